/*
 * Searches tickets by text and returns them as an ObservableCollection of objects. GetItems3
 * either passes the whole text to BaseSearching or, when the text holds a space, searches each
 * word separately and keeps only the tickets whose Id appears for every word. BaseSearching runs
 * six TicketModel queries with the same text and merges them by Id through UpdateItems, which
 * treats every element as a BaseItem. No state is kept between calls; each merge uses a local
 * dictionary. Any exception makes a method return null.
 */
using Syncfusion.Data.Extensions;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace fenriRen.SearchModels
{
    /// <summary>
    /// Has no fields, so calls on one instance do not affect each other.
    /// </summary>
    public class TicketSearchModel
    {
        /// <summary>
        /// Returns the matches, or null if a search fails or anything throws; a null searchText
        /// throws at Contains and so yields null. The result size is not limited by the caller;
        /// BaseSearching caps each query at 50.
        /// </summary>
        public async Task<ObservableCollection<object>> GetItems3(RecordFilter filter, string searchText, Views.MenuViews.LayoutSetting layoutSetting)
        {
            try
            {
                // Only a literal space selects the per-word path; other text is searched as one
                // term.
                if (searchText.Contains(" ")) //For Gernaral Search
                {
                    var words = FunctionHelper.GetValuesAsArray(searchText, ' ');
                    // Running intersection keyed by Id. Example: "foo bar" where "foo" finds
                    // {1,2,5} and "bar" finds {2,5,7} returns tickets 2 and 5.
                    var items = new Dictionary<string, object>();
                    var seeded = false;
                    for (int i = 0; i < words.Length; i++)
                    {
                        // Whitespace-only pieces are skipped; if every piece is skipped, the empty
                        // dictionary gives an empty collection.
                        if (string.IsNullOrWhiteSpace(words[i]))
                            continue;
                        var searchItems = await BaseSearching(filter, words[i], layoutSetting);
                        // A word with no hits leaves no ticket matching every word, so the empty
                        // result is returned. A failed search returns null.
                        if (searchItems == null || searchItems.Count == 0)                        
                            return searchItems;
                        
                        // The first word seeds the set. Later words only narrow it.
                        if (!seeded)
                        {
                            seeded = true;
                            foreach (BaseItem item in searchItems)
                            {
                                items.Add(item.Id, item);
                            }
                            continue;
                        }
                        // Ids of this word's hits go into a set, so each membership test below
                        // takes constant time.
                        var foundIds = new HashSet<string>();
                        foreach (BaseItem item in searchItems)
                        {
                            foundIds.Add(item.Id);
                        }
                        // Keys are copied with ToList so entries can be removed while looping.
                        foreach (var id in items.Keys.ToList())
                        {
                            if (!foundIds.Contains(id))
                            {
                                items.Remove(id);
                            }
                        }
                    }
                    // ToObservableCollection comes from Syncfusion.Data.Extensions and wraps the
                    // surviving tickets.
                    return items.Values.ToObservableCollection();
                }
                // One term: the union from BaseSearching is returned as is, null included.
                return await BaseSearching(filter, searchText, layoutSetting);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Searches one term in six fields and returns their union deduplicated by Id. Each query
        /// is capped at 50, so at most 300 tickets come back.
        /// </summary>
        async Task<ObservableCollection<object>> BaseSearching(RecordFilter filter, string searchText, Views.MenuViews.LayoutSetting layoutSetting)
        {
            try
            {
                //Get layoutSetting properties
                var sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                var archiveFilter = layoutSetting.DefaultArchiveFilterType;
                RecordFilter ticketNumberFilter = ConnectionHelper.GetFilter("f4e5be88-c195-48b2-beb0-89baaec77a2d", FilterComparisonOperator.Contains, searchText);
                RecordFilter ticketNameFilter = ConnectionHelper.GetFilter("3bd6580e-3526-44de-9836-c15c7963a6e6", FilterComparisonOperator.Contains, searchText);
                RecordFilter ticketDescriptionFilter = ConnectionHelper.GetFilter("59cd835b-51e0-4214-8870-cf09fef46e92", FilterComparisonOperator.Contains, searchText);
                RecordFilter customerNumberFilter = ConnectionHelper.GetFilter("ebe88f7e-1d68-493a-b253-f04e4aff5649.27136ac1-bed9-41ab-b483-50a2f232c5d5", FilterComparisonOperator.Contains, searchText);
                RecordFilter customerNameFilter = ConnectionHelper.GetFilter("ebe88f7e-1d68-493a-b253-f04e4aff5649.5800e63b-1348-4a8f-856a-ed44bc6e1dba", FilterComparisonOperator.Contains, searchText);
                RecordFilter employeeNameFilter = ConnectionHelper.GetFilter("0a85107f-20a2-42db-98a9-384c9c96555f.5800e63b-1348-4a8f-856a-ed44bc6e1dba", FilterComparisonOperator.Contains, searchText);
                // When a caller filter exists, every text filter is combined with it, so all six
                // queries respect the caller's scope.
                if (filter != null)
                {
                    ticketNumberFilter = ConnectionHelper.CombineRecordFilter(filter, ticketNumberFilter);
                    ticketNameFilter = ConnectionHelper.CombineRecordFilter(filter, ticketNameFilter);
                    ticketDescriptionFilter = ConnectionHelper.CombineRecordFilter(filter, ticketDescriptionFilter);
                    customerNumberFilter = ConnectionHelper.CombineRecordFilter(filter, customerNumberFilter);
                    customerNameFilter = ConnectionHelper.CombineRecordFilter(filter, customerNameFilter);
                    employeeNameFilter = ConnectionHelper.CombineRecordFilter(filter, employeeNameFilter);
                }
                // Six separate queries, each at offset 0 with ReadStateFilterType.All and the same
                // trailing true argument, run one after another.
                List<Ticket> numberList = await new TicketModel(layoutSetting).GetItems(ticketNumberFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, true);
                List<Ticket> nameList = await new TicketModel(layoutSetting).GetItems(ticketNameFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, true);
                List<Ticket> descriptionList = await new TicketModel(layoutSetting).GetItems(ticketDescriptionFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, true);
                List<Ticket> customerNumberList = await new TicketModel(layoutSetting).GetItems(customerNumberFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, true);
                List<Ticket> customerNameList = await new TicketModel(layoutSetting).GetItems(customerNameFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, true);
                List<Ticket> employeeNameList = await new TicketModel(layoutSetting).GetItems(employeeNameFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, true);
                // Local merge map, so no state outlives the call.
                Dictionary<string, object> tempItems = new Dictionary<string, object>();
                // The lists are merged in query order, so for a duplicate Id the object from the
                // earliest list is kept.
                UpdateItems(tempItems, new ObservableCollection<object>(numberList));
                UpdateItems(tempItems, new ObservableCollection<object>(nameList));
                UpdateItems(tempItems, new ObservableCollection<object>(descriptionList));
                UpdateItems(tempItems, new ObservableCollection<object>(customerNumberList));
                UpdateItems(tempItems, new ObservableCollection<object>(customerNameList));
                UpdateItems(tempItems, new ObservableCollection<object>(employeeNameList));
                return tempItems.Values.ToObservableCollection();
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds each element under its Id unless the Id is present, so duplicates are dropped
        /// rather than making Dictionary.Add throw. The foreach casts each element to BaseItem, and
        /// an element of another type throws.
        /// </summary>
        void UpdateItems(Dictionary<string, object> items, ObservableCollection<object> newItems)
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
