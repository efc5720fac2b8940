/*
 * Searches services for a text and returns the matches as one ObservableCollection of objects.
 * GetItems3 sends a text without a space straight to BaseSearching. A text with a space is split
 * into words, each word is searched alone, and only services found by every word survive.
 * BaseSearching runs five Contains queries of up to 50 services each, every one through a new
 * ServiceModel built from layoutSetting. UpdateItems then merges the hits by Id so that each
 * service appears once. A caught exception in either method yields null.
 */
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.Views.MenuViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Syncfusion.Data.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace fenriRen.SearchModels
{
    /// <summary>
    /// Has no fields; each call builds its own dictionaries, so nothing carries over between
    /// searches.
    /// </summary>
    public class ServiceSearchModel
    {

        /// <summary>
        /// Get service items with searching number, description, internal notes, customer
        /// </summary>
        public async Task<ObservableCollection<object>> GetItems3(RecordFilter filter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                // A null searchText makes Contains throw, which the catch below turns into null.
                // Only a space switches to the per-word search.
                if (searchText.Contains(" "))
                {
                    string[] words = FunctionHelper.GetValuesAsArray(searchText, ' ');
                    Dictionary<string, object> items = new Dictionary<string, object>();
                    // Set by the first word actually searched, since blank pieces are skipped
                    // before it is checked.
                    bool seeded = false;

                    for (int i = 0; i < words.Length; i++)
                    {
                        string word = words[i];
                        if (string.IsNullOrWhiteSpace(word))
                            continue;
                        ObservableCollection<object> list = await BaseSearching(filter, word, layoutSetting);
                        // A null result (a failed search) or an empty list is returned at once, as
                        // no service then matches every word.
                        if (list == null || list.Count == 0)
                            return list;
                        if (list != null && list.Count > 0)
                        {
                            // The first word fills the set. Each later word removes the
                            // Ids that it did not find.
                            if (!seeded)
                            {
                                seeded = true;
                                foreach (BaseItem item in list)
                                    items.Add(item.Id, item);
                            }
                            else
                            {
                                HashSet<string> foundIds = new HashSet<string>();
                                foreach (BaseItem item in list)
                                    foundIds.Add(item.Id);
                                // Iterating over a copy of the keys lets entries be removed inside
                                // the loop. Example: the set holds {A, B, C} and this word found
                                // {B, C, D}, so A goes, D is never added, and {B, C} remains.
                                foreach (string key in items.Keys.ToList())
                                {
                                    if (!foundIds.Contains(key))
                                        items.Remove(key);
                                }
                            }
                        }
                    }
                    // If every piece is blank, no search runs and an empty collection is returned.
                    return items.Values.ToObservableCollection();
                }
                else
                {
                    // A single word, or an empty text, is searched as one Contains term.
                    return await BaseSearching(filter, searchText, layoutSetting);
                }
            }
            catch (Exception ex)
            {
                // Callers must check for null as well as for an empty collection.
                return null;
            }
        }

        private async Task<ObservableCollection<object>> BaseSearching(RecordFilter filter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                // Sort order and archive filter come from layoutSetting's defaults and apply to
                // all five queries.
                RecordSorting recordSorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                ArchiveFilterType2 archiveFilter = layoutSetting.DefaultArchiveFilterType;

                // Each filter tests searchText with Contains against a different field id. The
                // union below means a service matches if any one of them contains the text.
                RecordFilter numberFilter = ConnectionHelper.GetFilter("8b072f7d-447f-464e-bcd0-228783ef847e", FilterComparisonOperator.Contains, searchText);
                RecordFilter descriptionFilter = ConnectionHelper.GetFilter("d51e25e2-a332-4893-8b4e-fc792e625695", FilterComparisonOperator.Contains, searchText);
                RecordFilter internalNotesFilter = ConnectionHelper.GetFilter("d26b6e03-d6b3-4786-a9af-156efc58f97a", FilterComparisonOperator.Contains, searchText);
                RecordFilter customerNumberFilter = ConnectionHelper.GetFilter("e2c6a93a-21bf-4378-a7cb-cb54d28cb674.27136ac1-bed9-41ab-b483-50a2f232c5d5", FilterComparisonOperator.Contains, searchText);
                RecordFilter customerNameFilter = ConnectionHelper.GetFilter("e2c6a93a-21bf-4378-a7cb-cb54d28cb674.5800e63b-1348-4a8f-856a-ed44bc6e1dba", FilterComparisonOperator.Contains, searchText);

                // A caller filter is merged into each text filter. With null, the text filters are
                // used on their own.
                if (filter != null)
                {
                    numberFilter = ConnectionHelper.CombineRecordFilter(filter, numberFilter);
                    descriptionFilter = ConnectionHelper.CombineRecordFilter(filter, descriptionFilter);
                    internalNotesFilter = ConnectionHelper.CombineRecordFilter(filter, internalNotesFilter);
                    customerNumberFilter = ConnectionHelper.CombineRecordFilter(filter, customerNumberFilter);
                    customerNameFilter = ConnectionHelper.CombineRecordFilter(filter, customerNameFilter);
                }

                // Queries are awaited in turn, each asking for up to 50 services from offset 0 in
                // any read state, so at most 250 distinct services come back. A match beyond a
                // query's first 50 is not seen.
                List<Service> numberList = await new ServiceModel(layoutSetting).GetItems(numberFilter, recordSorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                List<Service> descriptionList = await new ServiceModel(layoutSetting).GetItems(descriptionFilter, recordSorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                List<Service> internalNotesList = await new ServiceModel(layoutSetting).GetItems(internalNotesFilter, recordSorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                List<Service> customerNumberList = await new ServiceModel(layoutSetting).GetItems(customerNumberFilter, recordSorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                List<Service> customerNameList = await new ServiceModel(layoutSetting).GetItems(customerNameFilter, recordSorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);

                // The merge order differs from the query order: internalNotesList is merged last.
                // For a duplicate Id, the object kept comes from the earliest merged list,
                // starting with numberList.
                Dictionary<string, object> items = new Dictionary<string, object>();
                UpdateItems(items, new ObservableCollection<object>(numberList));
                UpdateItems(items, new ObservableCollection<object>(descriptionList));
                UpdateItems(items, new ObservableCollection<object>(customerNumberList));
                UpdateItems(items, new ObservableCollection<object>(customerNameList));
                UpdateItems(items, new ObservableCollection<object>(internalNotesList));
                return items.Values.ToObservableCollection();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds each item under its Id unless the Id is already present, so earlier entries are
        /// never replaced; each element is cast to BaseItem by the foreach.
        /// </summary>
        private void UpdateItems(Dictionary<string, object> items, ObservableCollection<object> newItems)
        {
            foreach (BaseItem item in newItems)
            {
                if (!items.ContainsKey(item.Id))
                {
                    items.Add(item.Id, item);
                }
            }
        }
    }
}
