/*
 * Searches time tracking entries by text and returns them as an ObservableCollection of objects.
 * GetItems either passes the whole text to BaseSearching or, when the text holds a space, searches
 * each non-blank word and keeps only the entries whose Id is found for every word. BaseSearching
 * runs four TimeTrackingEntryModel queries with the same text and unions them by Id through
 * UpdateItems. Each merge uses a local dictionary, so no state is shared between calls, and any
 * exception makes a method return null.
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
    class TimeTrackingEntrySearchModel
    {
        /// <summary>
        /// Returns the matching entries, or null when a search fails or anything throws; a null
        /// searchText throws at Contains and yields null too.
        /// </summary>
        public async Task<ObservableCollection<object>> GetItems(RecordFilter filter, string searchText, Views.MenuViews.LayoutSetting layoutSetting)
        {
            try
            {
                // Only a literal space selects the per-word path.
                if (searchText.Contains(" ")) //For Gernaral Search
                {
                    var words = FunctionHelper.GetValuesAsArray(searchText, ' ');
                    // Intersection keyed by Id. Example: "q r" where "q" finds {10,11} and "r"
                    // finds {11,12} returns entry 11.
                    var items = new Dictionary<string, object>();
                    var seeded = false;
                    // Each word is searched separately, and the set keeps only Ids found for every
                    // word.
                    for (int i = 0; i < words.Length; i++)
                    {
                        // Whitespace-only pieces are skipped; if all are skipped, the loop never
                        // seeds and an empty collection is returned.
                        if (string.IsNullOrWhiteSpace(words[i]))
                            continue;
                        var searchItems = await BaseSearching(filter, words[i], layoutSetting);
                        // A failed search returns null, and a word without hits empties the result.
                        if (searchItems == null)
                            return null;
                        // A fresh empty collection is returned here instead of the empty search
                        // result itself.
                        if (searchItems.Count == 0)
                            return new ObservableCollection<object>();

                        // The first word seeds the set.
                        if (!seeded)
                        {
                            seeded = true;
                            foreach (BaseItem item in searchItems)
                            {
                                items.Add(item.Id, item);
                            }
                            continue;
                        }
                        // Collecting this word's Ids into a set keeps each lookup below constant
                        // time.
                        var foundIds = new HashSet<string>();
                        foreach (BaseItem item in searchItems)
                        {
                            foundIds.Add(item.Id);
                        }
                        // ToList snapshots the keys, so removing entries inside the loop is
                        // allowed.
                        foreach (var id in items.Keys.ToList())
                        {
                            if (!foundIds.Contains(id))
                            {
                                items.Remove(id);
                            }
                        }
                    }
                    // The surviving entries are wrapped by Syncfusion's ToObservableCollection.
                    return items.Values.ToObservableCollection();
                }
                // One term: BaseSearching's union, or its null, is returned unchanged.
                return await BaseSearching(filter, searchText, layoutSetting);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Searches one term in four fields and returns their union deduplicated by Id. With each
        /// query capped at 50, at most 200 entries come back.
        /// </summary>
        async Task<ObservableCollection<object>> BaseSearching(RecordFilter filter, string searchText, Views.MenuViews.LayoutSetting layoutSetting)
        {
            try
            {
                //Get layoutSetting properties
                var sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                var archiveFilter = layoutSetting.DefaultArchiveFilterType;
                RecordFilter timeTrackingEntryNumberFilter = ConnectionHelper.GetFilter("a8f33745-924f-4f91-a972-5ec50a18acbd", FilterComparisonOperator.Contains, searchText);
                RecordFilter timeTrackingEntryNameFilter = ConnectionHelper.GetFilter("4b8d2efe-8112-413d-b8e9-0868d7f1f454", FilterComparisonOperator.Contains, searchText);
                RecordFilter projectNameFilter = ConnectionHelper.GetFilter("4c25a7c1-33df-4455-a881-e513336e3a4f.ae40d51c-30ad-4823-bb7e-0c523e115816", FilterComparisonOperator.Contains, searchText);
                RecordFilter projectNumberFilter = ConnectionHelper.GetFilter("4c25a7c1-33df-4455-a881-e513336e3a4f.094418ad-9d64-42f0-8d7d-90be7f37e327", FilterComparisonOperator.Contains, searchText);
                // Combining each text filter with the caller's filter keeps all four queries
                // inside the caller's scope.
                if (filter != null)
                {
                    timeTrackingEntryNumberFilter = ConnectionHelper.CombineRecordFilter(filter, timeTrackingEntryNumberFilter);
                    timeTrackingEntryNameFilter = ConnectionHelper.CombineRecordFilter(filter, timeTrackingEntryNameFilter);
                    projectNameFilter = ConnectionHelper.CombineRecordFilter(filter, projectNameFilter);
                    projectNumberFilter = ConnectionHelper.CombineRecordFilter(filter, projectNumberFilter);
                }
                // Each query starts at offset 0 with ReadStateFilterType.All, and the four run one
                // after another.
                List<TimeTrackingEntry> numberList = await new TimeTrackingEntryModel().GetItems(timeTrackingEntryNumberFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All);
                List<TimeTrackingEntry> nameList = await new TimeTrackingEntryModel().GetItems(timeTrackingEntryNameFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All);
                List<TimeTrackingEntry> projectNameList = await new TimeTrackingEntryModel().GetItems(projectNameFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All);
                List<TimeTrackingEntry> projectNumberList = await new TimeTrackingEntryModel().GetItems(projectNumberFilter, sorting, 50, 0, archiveFilter, ReadStateFilterType.All);
                // Merged in query order, so for a duplicate Id the object from the earliest list
                // is the one kept.
                Dictionary<string, object> tempItems = new Dictionary<string, object>();
                UpdateItems(tempItems, new ObservableCollection<object>(numberList));
                UpdateItems(tempItems, new ObservableCollection<object>(nameList));
                UpdateItems(tempItems, new ObservableCollection<object>(projectNameList));
                UpdateItems(tempItems, new ObservableCollection<object>(projectNumberList));
                return tempItems.Values.ToObservableCollection();
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Keeps the first object seen for each Id and drops later duplicates rather than making
        /// Dictionary.Add throw. Elements are cast to BaseItem, so an element of another type
        /// throws.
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
