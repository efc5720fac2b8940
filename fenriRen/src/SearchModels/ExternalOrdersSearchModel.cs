/*
 * Runs a free-text search over external order records and returns the matches as one untyped
 * collection. GetItems3 sends text without a space straight to BaseSearching. Text with spaces is
 * split into words, each word is searched, and the word results are intersected by Id, so an order
 * must match every word. BaseSearching issues four "Contains" queries over different field paths
 * and unions their hits by Id through UpdateItems. Unlike the per-word null check used elsewhere,
 * a word whose search fails here yields an empty result rather than null.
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
    class ExternalOrdersSearchModel
    {
        /// <summary>
        /// Example: "12 smith", where 12 finds Ids {X,Y} and smith finds {Y,Z}, returns {Y}. A null
        /// searchText throws at Contains, and the catch returns null.
        /// </summary>
        public async Task<ObservableCollection<object>> GetItems3(RecordFilter filter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                if (searchText.Contains(" "))
                {
                    var resultSearch = FunctionHelper.GetValuesAsArray(searchText, ' ');
                    Dictionary<string, object> items = new Dictionary<string, object>();
                    bool seeded = false;
                    for (int i = 0; i < resultSearch.Length; i++)
                    {
                        var itemResult = resultSearch[i];
                        // Whitespace-only pieces are skipped, so several spaces in a row do not
                        // produce an empty search.
                        if (string.IsNullOrWhiteSpace(itemResult))
                            continue;
                        // The words are searched sequentially, each costing four service calls.
                        ObservableCollection<object> list = await BaseSearching(filter, itemResult, layoutSetting);
                        // Both a failed word search (null) and a word with no hits end the whole
                        // search with an empty collection. Once any word matches nothing, the
                        // intersection can only be empty.
                        if (list == null || list.Count == 0)
                            return new ObservableCollection<object>();
                        if (list != null && list.Count != 0)
                        {
                            // The first word seeds the set. Later words only remove Ids
                            // missing from their own results.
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
                                // The current word's Ids are collected into a HashSet for lookup.
                                // The keys are copied via ToList first, because removing from the
                                // dictionary while enumerating its Keys would throw.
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
        /// Searches one word across four field paths, two of them dotted paths with a shared
        /// prefix. Each query takes up to 50 rows from offset 0, with the layout's default sort and
        /// archive filter. The results are unioned by Id, giving at most 200 distinct orders.
        /// </summary>
        private async Task<ObservableCollection<object>> BaseSearching(RecordFilter filter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                RecordSorting sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                var archiveFilter = layoutSetting.DefaultArchiveFilterType;
                var filterResult = ConnectionHelper.GetFilter("16e44a0b-1db6-4420-ba30-1b38f0df1d9b", FilterComparisonOperator.Contains, searchText);
                var filterResult2 = ConnectionHelper.GetFilter("ad55a9ee-deb2-4b42-9bf1-1aa2762b27b8", FilterComparisonOperator.Contains, searchText);
                var filterResult3 = ConnectionHelper.GetFilter("fa8b4f7f-4905-4186-8fff-fe6fcf60ebba.27136ac1-bed9-41ab-b483-50a2f232c5d5", FilterComparisonOperator.Contains, searchText);
                var filterResult4 = ConnectionHelper.GetFilter("fa8b4f7f-4905-4186-8fff-fe6fcf60ebba.5800e63b-1348-4a8f-856a-ed44bc6e1dba", FilterComparisonOperator.Contains, searchText);
                // When a caller filter is given, it is combined into all four filters, so each
                // query is limited by it as well as by the text.
                if (filter != null)
                {
                    filterResult = ConnectionHelper.CombineRecordFilter(filter, filterResult);
                    filterResult2 = ConnectionHelper.CombineRecordFilter(filter, filterResult2);
                    filterResult3 = ConnectionHelper.CombineRecordFilter(filter, filterResult3);
                    filterResult4 = ConnectionHelper.CombineRecordFilter(filter, filterResult4);
                }

                // The queries are awaited in sequence with ReadStateFilterType.All. A field with
                // more than 50 matches contributes only its first 50.
                var result = await new ExternalOrderModel().GetItems(filterResult, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                var result2 = await new ExternalOrderModel().GetItems(filterResult2, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                var result3 = await new ExternalOrderModel().GetItems(filterResult3, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                var result4 = await new ExternalOrderModel().GetItems(filterResult4, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                Dictionary<string, object> items = new Dictionary<string, object>();
                // For an Id found by several queries, the object from the earliest result set in
                // this order is kept.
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
        /// Inserts each item by Id unless that Id is already present. A non-BaseItem element throws
        /// at the foreach cast, and BaseSearching turns that into null.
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
