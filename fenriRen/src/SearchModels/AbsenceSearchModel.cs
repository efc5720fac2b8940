/*
 * Searches records fetched through AbsenceModel for a text and merges the hits by Id. GetItems3 is
 * the entry point: a text without spaces goes straight to BaseSearching, while a text with spaces
 * runs BaseSearching once per word and keeps only the Ids every word found. BaseSearching takes
 * its sorting and archive defaults from the LayoutSetting and builds three Contains filters. It
 * combines each filter with the caller's RecordFilter when one is given, and merges the lists
 * through UpdateItems, which keeps the first object seen for each Id.
 */
namespace fenriRen.SearchModels
{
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

    /// <summary>
    /// Holds no fields, so each call builds its own dictionaries and calls share no state.
    /// </summary>
    public class AbsenceSearchModel
    {
        /// <summary>
        /// A search text with spaces keeps only records found for every word; a word that finds
        /// nothing, or whose search fails, ends the search with that result. Any exception
        /// gives null, and a null searchText ends here as null.
        /// </summary>
        public async Task<ObservableCollection<object>> GetItems3(RecordFilter filter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                // Only a literal space splits the text; tabs or other whitespace stay inside a
                // single search term.
                if (searchText.Contains(" "))
                {
                    var words = FunctionHelper.GetValuesAsArray(searchText, ' ');
                    // Keyed by Id so the intersection below can drop entries by key instead of
                    // scanning a list.
                    var items = new Dictionary<string, object>();
                    // A flag rather than items.Count == 0, because a set emptied by intersection
                    // must stay empty instead of being refilled by the next word.
                    var seeded = false;

                    for (int i = 0; i < words.Length; i++)
                    {
                        var _searchText = words[i];
                        // Blank entries from the split are skipped without sending a request.
                        if (string.IsNullOrWhiteSpace(_searchText))
                        {
                            continue;
                        }

                        var newItems = await this.BaseSearching(filter, _searchText, layoutSetting);

                        // Once one word fails or finds nothing, any later words are not searched.
                        if (newItems == null || newItems.Count == 0)
                        {
                            return newItems;
                        }
                        // The first word seeds the result; later words only narrow it.
                        if (!seeded)
                        {
                            seeded = true;
                            foreach (BaseItem newItem in newItems)
                            {
                                items.Add(newItem.Id, newItem);
                            }
                            continue;
                        }
                        // This word's Ids go into a HashSet so each membership test below is
                        // constant time.
                        var newIds = new HashSet<string>();
                        foreach (BaseItem newItem in newItems)
                        {
                            newIds.Add(newItem.Id);
                        }
                        // ToList copies the keys first, because removing from a Dictionary while
                        // enumerating its Keys throws. Example: items {1,2,3} and newIds {2,4}
                        // leave items {2}; Id 4 is never added after seeding.
                        foreach (var key in items.Keys.ToList())
                        {
                            if (!newIds.Contains(key))
                            {
                                items.Remove(key);
                            }
                        }
                    }

                    // If every entry was blank, this returns an empty collection.
                    return items.Values.ToObservableCollection();
                }
                else
                {
                    return await BaseSearching(filter, searchText, layoutSetting);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Sends three queries, each asking for offset 0, at most 50 records and all read states,
        /// so up to 150 results can arrive before repeated Ids collapse. The merged result is not
        /// re-sorted after each query's own sorting.
        /// </summary>
        private async Task<ObservableCollection<object>> BaseSearching(RecordFilter filter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                var sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                var archiveFilter = layoutSetting.DefaultArchiveFilterType;
                var numberFilter = ConnectionHelper.GetFilter("75ac0c15-75cb-413b-8bdc-b2719889ba0f", FilterComparisonOperator.Contains, searchText);
                var nameFilter = ConnectionHelper.GetFilter("6ebba83a-c3f5-4545-afae-30e09d13dfa1", FilterComparisonOperator.Contains, searchText);
                var descriptionFilter = ConnectionHelper.GetFilter("a16d51d4-6a5c-45ee-b161-c66a3c32d13c", FilterComparisonOperator.Contains, searchText);

                // Without a caller filter the three text filters are used alone.
                if (filter != null)
                {
                    numberFilter = ConnectionHelper.CombineRecordFilter(filter, numberFilter);
                    nameFilter = ConnectionHelper.CombineRecordFilter(filter, nameFilter);
                    descriptionFilter = ConnectionHelper.CombineRecordFilter(filter, descriptionFilter);
                }
                // The requests are awaited one after another, not in parallel.
                var numberList = await new AbsenceModel().GetItems(numberFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                var nameList = await new AbsenceModel().GetItems(nameFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                var descriptionList = await new AbsenceModel().GetItems(descriptionFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);

                var items = new Dictionary<string, object>();
                // Merge order decides which object is kept for a repeated Id: numberList first,
                // then descriptionList, then nameList. A null list makes the ObservableCollection
                // constructor throw, and the catch turns that into null.
                UpdateItems(items, new ObservableCollection<object>(numberList));
                UpdateItems(items, new ObservableCollection<object>(descriptionList));
                UpdateItems(items, new ObservableCollection<object>(nameList));

                return items.Values.ToObservableCollection();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds each item under its Id unless that Id is already present, so earlier lists win; the
        /// foreach casts every element to BaseItem.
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
