/*
 * Searches tasks by text, either for the whole text or, when the text holds a space, word by word.
 * GetItems calls GetItems2 once per non-empty word and keeps only the tasks whose Id turns up for
 * every word. Without a space it returns GetItems2's result directly. GetItems2 runs three
 * TaskModel queries with the same text, merges them by Id through the dictionary field, and clears
 * that field before it returns. An exception in either method makes it return null.
 */
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace fenriRen.SearchModels
{
    class TaskSearchModel
    {
        /// <summary>
        /// Scratch map from Id to task, filled by AddItemsToDictionary and emptied at the end of
        /// GetItems2. A call expects it empty on entry, so two overlapping calls on one instance
        /// would mix their results.
        /// </summary>
        readonly Dictionary<string, Tasks> dictionary = new Dictionary<string, Tasks>();

        /// <summary>
        /// Returns the matching tasks, or null if anything throws; a null searchText throws at
        /// Contains and so also yields null. limit caps each backend query, not the merged list.
        /// </summary>
        public async Task<List<Tasks>> GetItems(int limit, RecordFilter recordFilter, string searchText, Views.MenuViews.LayoutSetting layoutSetting)
        {
            try
            {
                var items = new List<Tasks>();
                // Only a literal space switches to the per-word path; any other text goes to
                // GetItems2 as one term.
                if (searchText.Contains(" "))
                {
                    //For Gernaral Search
                    var values = FunctionHelper.GetValuesAsArray(searchText, ' ');
                    // Holds the running intersection by Id. Example: with "ab cd", "ab" finds Ids
                    // {1,2,3} and "cd" finds {2,3,4}, which leaves {2,3}.
                    var searchDictionary = new Dictionary<string, Tasks>();
                    var seeded = false;
                    foreach (var value in values)
                    {
                        // Empty pieces are skipped; if no piece remains, the result is an empty
                        // list.
                        if (string.IsNullOrEmpty(value))
                            continue;
                        // If GetItems2 fails it returns null, the Count check below then throws,
                        // and the outer catch returns null for the whole search.
                        var beList = await GetItems2(limit, recordFilter, value, layoutSetting);
                        // A word with no hits empties the result, so "abc zzz" returns nothing.
                        if (beList.Count == 0)
                        {
                            searchDictionary.Clear();
                            seeded = true;
                            continue;
                        }
                        // The first word seeds the set; later words only narrow it.
                        if (!seeded)
                        {
                            seeded = true;
                            foreach (var item in beList)
                            {
                                searchDictionary.Add(item.Id, item);
                            }
                            continue;
                        }
                        else
                        {
                            // Ids are collected first because removing entries from a Dictionary
                            // while enumerating it throws.
                            var removeNotInItems = new List<string>();
                            foreach (var item in searchDictionary)
                            {
                                // Linear scan of beList for each kept Id, so this step costs about
                                // kept count times beList count.
                                if (beList.FirstOrDefault(x => x.Id == item.Key) == null)
                                {
                                    removeNotInItems.Add(item.Key);
                                }
                            }
                            foreach (var id in removeNotInItems)
                            {
                                searchDictionary.Remove(id);
                            }
                        }
                    }
                    foreach (var item in searchDictionary)
                    {
                        items.Add(item.Value);
                    }
                    searchDictionary.Clear();
                }
                else
                {
                    // Single term: the merged result of GetItems2 is returned as is, null
                    // included.
                    items = await GetItems2(limit, recordFilter, searchText, layoutSetting);
                }
                return items;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Searches one term in three fields and returns their union, deduplicated by Id, so it
        /// holds at most three times limit tasks.
        /// </summary>
        async Task<List<Tasks>> GetItems2(int limit, RecordFilter recordFilter, string searchText, Views.MenuViews.LayoutSetting layoutSetting)
        {
            try
            {
                //Get layoutSetting properties
                var sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                var archiveFilter = layoutSetting.DefaultArchiveFilterType;
                //for Tasks
                RecordFilter filter = ConnectionHelper.GetFilter("6ffac770-8d1d-4b0e-93ad-92614a532bc2", FilterComparisonOperator.Contains, searchText);
                RecordFilter nameFilter = ConnectionHelper.GetFilter("8a180517-4891-4025-95e3-9a54b8c4518e", FilterComparisonOperator.Contains, searchText);
                RecordFilter descriptionFilter = ConnectionHelper.GetFilter("6e82e938-2441-45a4-8644-309d7f249665", FilterComparisonOperator.Contains, searchText);
                // Each text filter is combined with the caller's filter, so all three queries stay
                // inside the caller's scope.
                if (recordFilter != null)
                {
                    filter = ConnectionHelper.CombineRecordFilter(recordFilter, filter);
                    nameFilter = ConnectionHelper.CombineRecordFilter(recordFilter, nameFilter);
                    descriptionFilter = ConnectionHelper.CombineRecordFilter(recordFilter, descriptionFilter);
                }
                // All three queries start at offset 0 and use ReadStateFilterType.All, so read
                // state never narrows the search.
                var numberList = await new TaskModel(layoutSetting).GetItems(filter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All);
                var nameList = await new TaskModel(layoutSetting).GetItems(nameFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All);
                var descriptionList = await new TaskModel(layoutSetting).GetItems(descriptionFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All);
                // For an Id in several lists, the object from the first list added is kept.
                AddItemsToDictionary(numberList);
                AddItemsToDictionary(nameList);
                AddItemsToDictionary(descriptionList);
                var items = new List<Tasks>();
                foreach (var item in dictionary)
                {
                    items.Add(item.Value);
                }
                dictionary.Clear();
                return items;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds only Ids not yet present, so duplicates across lists are dropped instead of making
        /// Dictionary.Add throw.
        /// </summary>
        private void AddItemsToDictionary(List<Tasks> items)
        {
            foreach (var item in items)
            {
                if (!dictionary.ContainsKey(item.Id))
                {
                    dictionary.Add(item.Id, item);
                }
            }
        }
    }
}
