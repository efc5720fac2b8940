/*
 * Runs a free-text search over document records and returns the matches as one untyped collection,
 * or null when the search fails. GetItems3 is the entry point: text without a space goes to a
 * single BaseSearching call. Text with spaces is split into words, and each word is searched on
 * its own. The per-word results are then intersected by Id, so a document must match every word.
 * BaseSearching sends four "Contains" queries, one per field path, and merges their hits through
 * UpdateItems into a dictionary keyed by Id. When an Id appears more than once, the first copy is
 * kept.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.Views.MenuViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Syncfusion.Data.Extensions;

namespace fenriRen.SearchModels
{
    class DocumentSearchModel
    {
        /// <summary>
        /// Multi-word example: "foo bar", where foo finds Ids {A,B,C} and bar finds {B,C,D}, gives
        /// {B,C}. A null searchText throws at Contains and the catch returns null.
        /// </summary>
        public async Task<ObservableCollection<object>> GetItems3(RecordFilter filter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                if (searchText.Contains(" "))
                {
                    var resultSearch = FunctionHelper.GetValuesAsArray(searchText,' ');
                    Dictionary<string, object> items = new Dictionary<string, object>();
                    bool seeded = false;
                    for (int i = 0; i < resultSearch.Length; i++)
                    {
                        var itemResult = resultSearch[i];
                        // Blank pieces produced by the split are skipped, so they neither seed nor
                        // narrow the set.
                        if (string.IsNullOrWhiteSpace(itemResult))
                            continue;
                        // Each word runs its own four-query search, and the words are awaited one
                        // after another, so N words make 4N service calls in sequence.
                        ObservableCollection<object> list = await BaseSearching(filter, itemResult, layoutSetting);
                        // A null list means that word's search failed, and the whole result
                        // becomes null. An empty list means no document can match every word, so
                        // the search stops early with an empty collection.
                        if (list == null)
                            return null;
                        if (list.Count == 0)
                            return new ObservableCollection<object>();
                        if (list != null && list.Count != 0)
                        {
                            // The first word seeds the set. Later words can only remove
                            // entries, never add them.
                            if (!seeded)
                            {
                                seeded = true;
                                foreach (BaseItem item in list)
                                {
                                    items.Add(item.Id, item);
                                }
                            }
                            else
                            {
                                // The HashSet gives fast lookups against this word's Ids. The keys
                                // are copied with ToList because removing entries while
                                // enumerating a dictionary's own Keys would throw.
                                var foundIds = new HashSet<string>(list.Cast<BaseItem>().Select(x => x.Id));
                                foreach (var key in items.Keys.ToList())
                                {
                                    if (!foundIds.Contains(key))
                                    {
                                        items.Remove(key);
                                    }
                                }
                            }
                        }
                    }
                    return items.Values.ToObservableCollection();
                }
                else
                    return await BaseSearching(filter, searchText, layoutSetting);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds four Contains filters on the same text, one per field path. Two of the paths are
        /// dotted and share a prefix. Each query returns at most 50 rows from offset 0, using the
        /// layout's default sort and archive filter. The union is therefore at most 200 distinct
        /// items, and a record matching several fields appears once.
        /// </summary>
        private async Task<ObservableCollection<object>> BaseSearching(RecordFilter filter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                RecordSorting sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                var archiveFilter = layoutSetting.DefaultArchiveFilterType;
                var filterResult = ConnectionHelper.GetFilter("cb355399-c053-4d3e-83d0-fe81f4b3aa78", FilterComparisonOperator.Contains, searchText);
                var filterResult2 = ConnectionHelper.GetFilter("2fcac857-6747-498c-8fdc-367b7f8f4839", FilterComparisonOperator.Contains, searchText);
                var filterResult3 = ConnectionHelper.GetFilter("08a6572e-c2cb-4b77-9ad0-18ae06df1365.27136ac1-bed9-41ab-b483-50a2f232c5d5", FilterComparisonOperator.Contains, searchText);
                var filterResult4 = ConnectionHelper.GetFilter("08a6572e-c2cb-4b77-9ad0-18ae06df1365.5800e63b-1348-4a8f-856a-ed44bc6e1dba", FilterComparisonOperator.Contains, searchText);
                // The caller's filter is combined into each of the four filters, so every query
                // honours it as well as the text match.
                if (filter != null)
                {
                    filterResult = ConnectionHelper.CombineRecordFilter(filter, filterResult);
                    filterResult2 = ConnectionHelper.CombineRecordFilter(filter, filterResult2);
                    filterResult3 = ConnectionHelper.CombineRecordFilter(filter, filterResult3);
                    filterResult4 = ConnectionHelper.CombineRecordFilter(filter, filterResult4);
                }

                // The four queries run one after another with ReadStateFilterType.All. A field
                // with more than 50 matches contributes only its first 50 in sort order.
                var result = await new DocumentModel().GetItems(filterResult, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                var result2 = await new DocumentModel().GetItems(filterResult2, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                var result3 = await new DocumentModel().GetItems(filterResult3, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                var result4 = await new DocumentModel().GetItems(filterResult4, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                Dictionary<string, object> items = new Dictionary<string, object>();
                // Merge order matters: for an Id found by several queries, the object from the
                // earliest result set is kept.
                UpdateItems(items, new ObservableCollection<object>(result));
                UpdateItems(items, new ObservableCollection<object>(result2));
                UpdateItems(items, new ObservableCollection<object>(result3));
                UpdateItems(items, new ObservableCollection<object>(result4));

                return items.Values.ToObservableCollection();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds each item under its Id, skipping Ids already present. An element that is not a
        /// BaseItem makes the foreach cast throw; the exception is caught by BaseSearching, which
        /// then returns null.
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
