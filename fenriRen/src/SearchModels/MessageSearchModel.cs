/*
 * Runs a free-text search over message records, honouring a read-state filter supplied by the
 * caller. GetItems3 sends single-word text to BaseSearching. For text with spaces, it searches
 * each word separately and intersects the results by Id, so a message must match all words.
 * BaseSearching builds four "Contains" filters over four fields and creates a layout-aware
 * MessageModel for each query. It merges the hits into one dictionary by Id through UpdateItems.
 * Exceptions become null, a failed word search makes the whole result null, and a word without
 * hits makes it empty.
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
    class MessageSearchModel
    {
        /// <summary>
        /// The readStateFilterType is passed unchanged to every query. Example: "invoice march",
        /// where invoice finds {1,2,3} and march finds {2,4}, returns {2}.
        /// </summary>
        public async Task<ObservableCollection<object>> GetItems3(RecordFilter filter, string searchText, LayoutSetting layoutSetting, ReadStateFilterType readStateFilterType)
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
                        // Whitespace-only pieces from the split are ignored, so they do not reset
                        // or narrow the set.
                        if (string.IsNullOrWhiteSpace(itemResult))
                            continue;
                        // Each word means four more awaited service calls, made in sequence.
                        ObservableCollection<object> list = await BaseSearching(filter, itemResult, layoutSetting, readStateFilterType);
                        // Null signals that this word's search failed, and it is propagated as
                        // null. An empty list instead returns an empty collection, because no
                        // message can then match every word.
                        if (list == null)
                            return null;
                        if (list.Count == 0)
                            return new ObservableCollection<object>();
                        if (list != null && list.Count != 0)
                        {
                            // The first word's result seeds the set. Later ones narrow it
                            // down.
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
                                // A HashSet gives constant-time membership checks. ToList
                                // snapshots the keys so entries can be removed without modifying
                                // the collection being enumerated.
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
                    return await BaseSearching(filter, searchText, layoutSetting, readStateFilterType);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The four filter fields here are plain paths, none dotted. Each query returns up to 50
        /// rows from offset 0, so the union holds at most 200 distinct messages.
        /// </summary>
        private async Task<ObservableCollection<object>> BaseSearching(RecordFilter filter, string searchText, LayoutSetting layoutSetting, ReadStateFilterType readStateFilterType)
        {
            try
            {

                RecordSorting sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                var archiveFilter = layoutSetting.DefaultArchiveFilterType;
                var filterResult = ConnectionHelper.GetFilter("0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f", FilterComparisonOperator.Contains, searchText);
                var filterResult2 = ConnectionHelper.GetFilter("bd687160-f695-44ae-b7cf-45dcaf9fb295", FilterComparisonOperator.Contains, searchText);
                var filterResult3 = ConnectionHelper.GetFilter("81e54f36-5e28-4168-a1b0-199fd1ecdc5a", FilterComparisonOperator.Contains, searchText);
                var filterResult4 = ConnectionHelper.GetFilter("ec4bec2d-891f-4301-bfb1-4a1fd0846940", FilterComparisonOperator.Contains, searchText);
                // The caller's filter is combined into each of the four text filters, so every
                // query is restricted by both.
                if (filter != null)
                {
                    filterResult = ConnectionHelper.CombineRecordFilter(filter, filterResult);
                    filterResult2 = ConnectionHelper.CombineRecordFilter(filter, filterResult2);
                    filterResult3 = ConnectionHelper.CombineRecordFilter(filter, filterResult3);
                    filterResult4 = ConnectionHelper.CombineRecordFilter(filter, filterResult4);
                }
              
                // Each query gets a MessageModel built from the layout, the caller's read-state
                // filter, and true as the last argument. The queries run one after another.
                var result = await new MessageModel(layoutSetting).GetItems(filterResult, sorting, 50, 0, archiveFilter, readStateFilterType, true);
                var result2 = await new MessageModel(layoutSetting).GetItems(filterResult2, sorting, 50, 0, archiveFilter, readStateFilterType, true);
                var result3 = await new MessageModel(layoutSetting).GetItems(filterResult3, sorting, 50, 0, archiveFilter, readStateFilterType, true);
                var result4 = await new MessageModel(layoutSetting).GetItems(filterResult4, sorting, 50, 0, archiveFilter, readStateFilterType, true);
                Dictionary<string, object> items = new Dictionary<string, object>();
                // When an Id appears in several result sets, the first one in this order supplies
                // the kept object.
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
        /// Inserts items by Id, ignoring Ids already present. A non-BaseItem element throws at the
        /// cast, and BaseSearching returns null.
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
