/*
 * Searches sales opportunities for a text and returns the matches as a List<SalesOpportunity>.
 * GetItems hands a text without a space to GetItems2 unchanged. Otherwise it searches each word
 * separately and keeps only the opportunities whose Id every word returned. GetItems2 issues five
 * Contains queries capped at limit and funnels their hits through AddItemsToDictionary into the
 * shared field dictionary. That field removes duplicate Ids and is cleared before GetItems2
 * returns. A caught exception in either method turns the result into null.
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
    public class SalesOppertunitySearchModel
    {
        /// <summary>
        /// Scratch map shared by GetItems2 and AddItemsToDictionary. It holds the merged hits of
        /// one GetItems2 call and is empty again once that call completes.
        /// </summary>
        readonly Dictionary<string, SalesOpportunity> dictionary = new Dictionary<string, SalesOpportunity>();
        public async Task<List<SalesOpportunity>> GetItems(int limit, RecordFilter recordFilter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                // A null searchText makes the Contains check below throw, which ends in a null
                // result.
                List<SalesOpportunity> filteredList = new List<SalesOpportunity>();
                // A space switches to a per-word search in which every word narrows
                // the result.
                if (searchText.Contains(" "))
                {
                    string[] words = FunctionHelper.GetValuesAsArray(searchText, ' ');
                    Dictionary<string, SalesOpportunity> searchDictionary = new Dictionary<string, SalesOpportunity>();
                    // Turns true at the first non-empty word, whether or not that word found
                    // anything.
                    bool searchStarted = false;

                    foreach (var word in words)
                    {
                        if (!string.IsNullOrEmpty(word))
                        {
                            List<SalesOpportunity> dictionaryListOfValues = await GetItems2(limit, recordFilter, word, layoutSetting);
                            if (dictionaryListOfValues.Count > 0)
                            {
                                // The first word seeds the set. A later word with no
                                // hits empties the set.
                                if (!searchStarted)
                                {
                                    searchStarted = true;
                                    foreach (SalesOpportunity value in dictionaryListOfValues)
                                    {
                                        searchDictionary.Add(value.Id, value);
                                    }
                                }
                                else
                                {
                                    List<string> removeableIndiceList = new List<string>();
                                    foreach (var keyValueAtLastDictionary in searchDictionary)
                                    {
                                        // Keeps an opportunity only if the current word's results
                                        // hold its Id. Example: the set has {A, B, C} and the word
                                        // returned {B, C, D}, so A is queued and D is ignored,
                                        // leaving {B, C}. Removals are collected first and applied
                                        // after this loop so the dictionary is not changed while
                                        // it is enumerated.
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
                                // Marking the search as started here means the next word with hits
                                // goes through the removal branch against an empty set, so the
                                // result stays empty rather than being seeded again.
                                searchDictionary.Clear();
                                searchStarted = true;
                            }
                        }
                    }
                    // When every word was empty, no search ran and an empty list is returned.
                    foreach (var item in searchDictionary)
                    {
                        filteredList.Add(item.Value);
                    }
                    searchDictionary.Clear();
                }
                else
                {
                    // A text without a space, an empty one included, is searched as one term.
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
        private async Task<List<SalesOpportunity>> GetItems2(int limit, RecordFilter recordFilter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                // Sort order and archive filter come from layoutSetting's defaults and are shared
                // by all five queries.
                RecordSorting recordSorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                ArchiveFilterType2 archiveFilter = layoutSetting.DefaultArchiveFilterType;

                // Each filter tests searchText with Contains against a different field id. Because
                // the hits are merged as a union, an opportunity matches if any one of them
                // contains the text.
                RecordFilter filter1 = ConnectionHelper.GetFilter("6cc899fd-ff00-4ad0-8377-76a6302fe8c9", FilterComparisonOperator.Contains, searchText);
                RecordFilter filter2 = ConnectionHelper.GetFilter("8f6d6d5f-cfad-48e9-9be0-598d6c6ba6be", FilterComparisonOperator.Contains, searchText);
                RecordFilter filter3 = ConnectionHelper.GetFilter("5bc8ff82-61f1-461a-b301-0a30946be2dd", FilterComparisonOperator.Contains, searchText);
                RecordFilter filter4 = ConnectionHelper.GetFilter("0141cb10-93f8-4189-b0e9-a99d4603e429.27136ac1-bed9-41ab-b483-50a2f232c5d5", FilterComparisonOperator.Contains, searchText);
                RecordFilter filter5 = ConnectionHelper.GetFilter("0141cb10-93f8-4189-b0e9-a99d4603e429.5800e63b-1348-4a8f-856a-ed44bc6e1dba", FilterComparisonOperator.Contains, searchText);

                // A caller filter is merged into each of the five text filters. With null, the
                // text filters stand alone.
                if (recordFilter != null)
                {
                    filter1 = ConnectionHelper.CombineRecordFilter(recordFilter, filter1);
                    filter2 = ConnectionHelper.CombineRecordFilter(recordFilter, filter2);
                    filter3 = ConnectionHelper.CombineRecordFilter(recordFilter, filter3);
                    filter4 = ConnectionHelper.CombineRecordFilter(recordFilter, filter4);
                    filter5 = ConnectionHelper.CombineRecordFilter(recordFilter, filter5);
                }

                // The five queries are awaited in turn, each returning up to limit items from
                // offset 0 in any read state. The merged list holds at most five times limit; for
                // example, limit 10 yields up to 50 distinct opportunities.
                List<SalesOpportunity> numberList = await new SalesOppertunityModel().GetItems(filter1, recordSorting, limit, 0,  archiveFilter, ReadStateFilterType.All, false);
                List<SalesOpportunity> nameList = await new SalesOppertunityModel().GetItems(filter2, recordSorting, limit, 0,  archiveFilter, ReadStateFilterType.All, false);
                List<SalesOpportunity> descriptionList = await new SalesOppertunityModel().GetItems(filter3, recordSorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                List<SalesOpportunity> customerNumberList = await new SalesOppertunityModel().GetItems(filter4, recordSorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                List<SalesOpportunity> customerNameList = await new SalesOppertunityModel().GetItems(filter5, recordSorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);

                // For a duplicate Id, the object from the earliest list is the one kept.
                AddItemsToDictionary(numberList);
                AddItemsToDictionary(nameList);
                AddItemsToDictionary(descriptionList);
                AddItemsToDictionary(customerNumberList);
                AddItemsToDictionary(customerNameList);

                List<SalesOpportunity> itemList = new List<SalesOpportunity>();
                foreach (var item in dictionary)
                {
                    itemList.Add(item.Value);
                }
                // Clearing the shared field before returning gives the next call an empty map to
                // fill.
                dictionary.Clear();
                return itemList;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Adds each opportunity to the shared field under its Id unless that Id is already
        /// present, so earlier entries are never replaced.
        /// </summary>
        private void AddItemsToDictionary(List<SalesOpportunity> items)
        {
            foreach (SalesOpportunity data in items)
            {
                if (!dictionary.ContainsKey(data.Id))
                {
                    dictionary.Add(data.Id, data);
                }
            }
        }
    }
}
