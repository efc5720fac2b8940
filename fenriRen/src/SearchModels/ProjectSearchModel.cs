/*
 * Searches projects for a text and returns the matches as a List<Project>. GetItems sends a text
 * without a space to GetItems2 as one term. A text with a space is split into words, each word is
 * searched on its own, and only projects found by every word remain. GetItems2 runs four Contains
 * queries, each capped at limit. It collects their hits in the shared field dictionary through
 * AddItemsToDictionary and empties that field before returning. A caught exception in either
 * method yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.Views.MenuViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.SearchModels
{
    class ProjectSearchModel
    {
        /// <summary>
        /// Scratch map shared by GetItems2 and AddItemsToDictionary to drop duplicate Ids. After a
        /// completed GetItems2 call it is empty again.
        /// </summary>
        readonly Dictionary<string, Project> dictionary = new Dictionary<string, Project>();

        public async Task<List<Project>> GetItems(int limit, RecordFilter recordFilter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                List<Project> filteredList = new List<Project>();
                // A null searchText makes Contains throw, and the catch below returns null.
                if (searchText.Contains(" "))
                {
                    string[] words = FunctionHelper.GetValuesAsArray(searchText, ' ');
                    Dictionary<string, Project> searchDictionary = new Dictionary<string, Project>();
                    // Becomes true once any non-empty word has been searched, whether or not that
                    // word found anything.
                    bool searchStarted = false;

                    foreach (var word in words)
                    {
                        if (!string.IsNullOrEmpty(word))
                        {
                            List<Project> dictionaryListOfValues = await GetItems2(limit, recordFilter, word, layoutSetting);
                            if (dictionaryListOfValues.Count > 0)
                            {
                                // The first word fills the set. Each later word removes
                                // the Ids that it did not return.
                                if (!searchStarted)
                                {
                                    searchStarted = true;
                                    foreach (Project value in dictionaryListOfValues)
                                    {
                                        searchDictionary.Add(value.Id, value);
                                    }
                                }
                                else
                                {
                                    List<string> removeableIndiceList = new List<string>();
                                    foreach (var keyValueAtLastDictionary in searchDictionary)
                                    {
                                        // Keeps a project only if the current word's results
                                        // contain its Id. Example: the set holds {A, B, C} and the
                                        // word found {B, C, D}, so A is queued for removal and D
                                        // is never added. Removal waits until after this loop, so
                                        // the dictionary is not changed while it is enumerated.
                                        if (dictionaryListOfValues.FirstOrDefault(x => x.Id == keyValueAtLastDictionary.Key) == null)
                                            removeableIndiceList.Add(keyValueAtLastDictionary.Key);
                                    }
                                    foreach (var indice in removeableIndiceList)
                                    {
                                        searchDictionary.Remove(indice);
                                    }
                                }
                            }
                            else
                            {
                                // A word with no hits empties the set. Marking the search as
                                // started keeps a later word from seeding it afresh. For "x y z"
                                // with no hit on y, the result is empty even if z finds projects.
                                searchDictionary.Clear();
                                searchStarted = true;
                            }
                        }
                    }
                    // If every word was empty, nothing was searched and the list stays empty.
                    foreach (var item in searchDictionary)
                    {
                        filteredList.Add(item.Value);
                    }
                    searchDictionary.Clear();
                }
                else
                {
                    // Without a space, the whole text, even an empty one, is one search term.
                    filteredList = await GetItems2(limit, recordFilter, searchText, layoutSetting);
                }
                return filteredList;
            }
            catch (Exception ex)
            {
                // Callers must handle null as well as an empty list.
                return null;
            }
        }
        private async Task<List<Project>> GetItems2(int limit, RecordFilter recordFilter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                // Sorting and the archive filter come from layoutSetting's defaults and apply to
                // all four queries.
                RecordSorting recordSorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                ArchiveFilterType2 archiveFilter = layoutSetting.DefaultArchiveFilterType;

                // Each filter tests searchText with Contains against a different field id. The
                // union below means a project matches if any one of them contains the text.
                RecordFilter filter1 = ConnectionHelper.GetFilter("094418ad-9d64-42f0-8d7d-90be7f37e327", FilterComparisonOperator.Contains, searchText);
                RecordFilter filter2 = ConnectionHelper.GetFilter("ae40d51c-30ad-4823-bb7e-0c523e115816", FilterComparisonOperator.Contains, searchText);
                RecordFilter filter3 = ConnectionHelper.GetFilter("8428f033-4b1c-4221-a0de-1e641443efa5.27136ac1-bed9-41ab-b483-50a2f232c5d5", FilterComparisonOperator.Contains, searchText);
                RecordFilter filter4 = ConnectionHelper.GetFilter("8428f033-4b1c-4221-a0de-1e641443efa5.5800e63b-1348-4a8f-856a-ed44bc6e1dba", FilterComparisonOperator.Contains, searchText);

                // A caller filter is merged into each text filter. With null, the text filters are
                // used on their own.
                if (recordFilter != null)
                {
                    filter1 = ConnectionHelper.CombineRecordFilter(recordFilter, filter1);
                    filter2 = ConnectionHelper.CombineRecordFilter(recordFilter, filter2);
                    filter3 = ConnectionHelper.CombineRecordFilter(recordFilter, filter3);
                    filter4 = ConnectionHelper.CombineRecordFilter(recordFilter, filter4);
                }

                // The queries are awaited in turn, each returning up to limit projects from offset
                // 0 in any read state. The merged result holds at most four times limit; for
                // example, limit 20 gives up to 80 distinct projects.
                List<Project> numberList = await new ProjectModel().GetItems(filter1, recordSorting, limit, 0,  archiveFilter, ReadStateFilterType.All, false);
                List<Project> nameList = await new ProjectModel().GetItems(filter2, recordSorting, limit, 0,  archiveFilter, ReadStateFilterType.All, false);
                List<Project> customerNumberList = await new ProjectModel().GetItems(filter3, recordSorting, limit, 0,  archiveFilter, ReadStateFilterType.All, false);
                List<Project> customerNameList = await new ProjectModel().GetItems(filter4, recordSorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);

                // A project matched by several queries is kept once, as the object from the
                // earliest list.
                AddItemsToDictionary(numberList);
                AddItemsToDictionary(nameList);
                AddItemsToDictionary(customerNumberList);
                AddItemsToDictionary(customerNameList);

                List<Project> itemList = new List<Project>();
                foreach (var item in dictionary)
                {
                    itemList.Add(item.Value);
                }
                // Clearing the shared field lets the next call start with an empty map.
                dictionary.Clear();
                return itemList;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Adds each project to the shared field under its Id unless that Id is already present, so
        /// the first object stored for an Id is kept.
        /// </summary>
        private void AddItemsToDictionary(List<Project> items)
        {
            foreach (Project data in items)
            {
                if (!dictionary.ContainsKey(data.Id))
                {
                    dictionary.Add(data.Id, data);
                }
            }
        }
    }
}
