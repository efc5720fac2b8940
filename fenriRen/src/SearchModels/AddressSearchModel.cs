/*
 * Searches address records through AddressModel with five Contains queries per term and merges the
 * hits by Id. GetItems3 sends a text without spaces straight to BaseSearching; with spaces it
 * searches each non-blank word and keeps the Ids found by all of them. BaseSearching takes its
 * sorting and archive defaults from the LayoutSetting and combines each filter with the caller's
 * RecordFilter when one is given. It merges the lists through UpdateItems, where the first object
 * seen for an Id is kept. The class holds no fields, so calls share no state.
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

    internal class AddressSearchModel
    {
        /// <summary>
        /// A text with spaces must match every word. A word with no hits gives an empty result, a
        /// failed search or an exception null. Searching "a b" costs ten requests.
        /// </summary>
        public async Task<ObservableCollection<object>> GetItems3(RecordFilter filter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                // Only a literal space splits the text; other whitespace stays inside a single
                // term.
                if (searchText.Contains(" "))
                {
                    var words = FunctionHelper.GetValuesAsArray(searchText, ' ');
                    var items = new Dictionary<string, object>();
                    // A flag rather than items.Count, so a set emptied by intersection stays empty
                    // instead of being refilled by the next word.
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
                        // The first word seeds the set, and later words only intersect
                        // with it.
                        if (!seeded)
                        {
                            seeded = true;
                            foreach (BaseItem newItem in newItems)
                            {
                                items.Add(newItem.Id, newItem);
                            }
                            continue;
                        }
                        // A HashSet of this word's Ids keeps each membership check constant time.
                        var newIds = new HashSet<string>();
                        foreach (BaseItem newItem in newItems)
                        {
                            newIds.Add(newItem.Id);
                        }
                        // Keys are copied with ToList, because a Dictionary cannot be changed
                        // while its Keys are being enumerated. Example: kept {A,B,C} and hits
                        // {B,D} leave {B}.
                        foreach (var key in items.Keys.ToList())
                        {
                            if (!newIds.Contains(key))
                            {
                                items.Remove(key);
                            }
                        }
                    }

                    // If every entry was blank, the result is an empty collection.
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
        /// Each query asks for offset 0, at most 50 records and all read states, so up to 250
        /// results can arrive before repeated Ids collapse. The merged result is not re-sorted
        /// after each query's own sorting.
        /// </summary>
        private async Task<ObservableCollection<object>> BaseSearching(RecordFilter filter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                var sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                var archiveFilter = layoutSetting.DefaultArchiveFilterType;
                var searchNumber = ConnectionHelper.GetFilter("27136ac1-bed9-41ab-b483-50a2f232c5d5", FilterComparisonOperator.Contains, searchText);
                var nameFilter = ConnectionHelper.GetFilter("5800e63b-1348-4a8f-856a-ed44bc6e1dba", FilterComparisonOperator.Contains, searchText);
                var companyLastNameFilter = ConnectionHelper.GetFilter("976c6d19-7159-4e6b-955a-56b681e2d970", FilterComparisonOperator.Contains, searchText);
                var nameAdditionFirstNameFilter = ConnectionHelper.GetFilter("20a57510-05f9-41ee-acbe-ee13a9410721", FilterComparisonOperator.Contains, searchText);
                var cityFilter = ConnectionHelper.GetFilter("a67887b9-a576-4e2c-a73e-c8fbc5a2b523", FilterComparisonOperator.Contains, searchText);

                // With no caller filter the five text filters are used alone.
                if (filter != null)
                {
                    searchNumber = ConnectionHelper.CombineRecordFilter(filter, searchNumber);
                    nameFilter = ConnectionHelper.CombineRecordFilter(filter, nameFilter);
                    companyLastNameFilter = ConnectionHelper.CombineRecordFilter(filter, companyLastNameFilter);
                    nameAdditionFirstNameFilter = ConnectionHelper.CombineRecordFilter(filter, nameAdditionFirstNameFilter);
                    cityFilter = ConnectionHelper.CombineRecordFilter(filter, cityFilter);
                }
                // The five requests are awaited one after another.
                var numberList = await new AddressModel().GetItems(searchNumber, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                var nameList = await new AddressModel().GetItems(nameFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                var companyLastNameList = await new AddressModel().GetItems(companyLastNameFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                var nameAdditionFirstNameList = await new AddressModel().GetItems(nameAdditionFirstNameFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                var cityList = await new AddressModel().GetItems(cityFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);

                var items = new Dictionary<string, object>();
                // Merge order decides which object is kept for a repeated Id: numberList,
                // nameList, companyLastNameList, nameAdditionFirstNameList, then cityList. A null
                // list throws in the ObservableCollection constructor, and the catch returns null.
                UpdateItems(items, new ObservableCollection<object>(numberList));
                UpdateItems(items, new ObservableCollection<object>(nameList));
                UpdateItems(items, new ObservableCollection<object>(companyLastNameList));
                UpdateItems(items, new ObservableCollection<object>(nameAdditionFirstNameList));
                UpdateItems(items, new ObservableCollection<object>(cityList));

                return items.Values.ToObservableCollection();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Keeps the first item per Id; the foreach casts every element to BaseItem.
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
