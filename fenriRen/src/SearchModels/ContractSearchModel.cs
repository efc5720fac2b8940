/*
 * Searches contracts for free text and keeps only those found for every space-separated word.
 * GetItems2 handles one word: it runs five Contains queries through ContractModel, merges the hits
 * by Id into the dictionary field via AddItemsToDictionary, copies them out and clears the field.
 * GetItems calls it once per word and intersects the returned lists by Id in its own local
 * dictionary. Both methods return null when anything inside them throws.
 */
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.Views.MenuViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace fenriRen.SearchModels
{
    class ContractSearchModel
    {
        /// <summary>
        /// Per-word scratch store used only by GetItems2 and AddItemsToDictionary, keyed by
        /// contract Id. It is emptied at the end of every GetItems2 call that completes.
        /// </summary>
        private readonly Dictionary<String, Contract> dictionary = new Dictionary<String, Contract>();
        /// <summary>
        /// The optional recordFilter narrows every query, and layoutSetting supplies sorting and
        /// archive filter. Failures, including a null searchText, return null rather than throwing.
        /// </summary>
        public async Task<List<Contract>> GetItems(int limit, RecordFilter recordFilter, String searchText, LayoutSetting layoutSetting)
        {
            try
            {
                List<Contract> items = new List<Contract>();
                if (searchText.Contains(" "))
                {
                    // Splitting is done by the GetValuesAsArray extension on the space character.
                    // Null or empty entries are skipped below.
                    string[] values = searchText.GetValuesAsArray(' ');
                    Dictionary<String, Contract> searchDictionary = new Dictionary<String, Contract>();
                    // Turns false after the first searched word, whether or not that word had
                    // hits.
                    bool firstWord = true;
                    foreach (String value in values)
                    {
                        if (!string.IsNullOrEmpty(value))
                        {
                            // A null list from GetItems2 makes Count throw, so one failed word
                            // makes the whole search return null.
                            List<Contract> tempList = await GetItems2(limit, recordFilter, value, layoutSetting);
                            if (tempList.Count != 0)
                            {
                                // The first searched word fills the set; later words only narrow
                                // it.
                                if (firstWord)
                                {
                                    firstWord = false;
                                    foreach (Contract contract in tempList)
                                    {
                                        searchDictionary.Add(contract.Id, contract);
                                    }
                                }
                                else
                                {
                                    // Removals are collected first because a Dictionary cannot
                                    // change while it is enumerated. Example: "lease" hitting {1,
                                    // 2, 3} and "berlin" hitting {3, 4} drop 1 and 2, leaving
                                    // contract 3.
                                    List<String> itemsToDelete = new List<string>();
                                    foreach (KeyValuePair<String, Contract> pair in searchDictionary)
                                    {
                                        if (tempList.FirstOrDefault(x => x.Id == pair.Key) == null)
                                        {
                                            itemsToDelete.Add(pair.Key);
                                        }
                                    }

                                    foreach (String id in itemsToDelete)
                                    {
                                        searchDictionary.Remove(id);
                                    }
                                }
                            }
                            else
                            {
                                // A word without hits leaves no contract that matches every word.
                                searchDictionary.Clear();
                                // Marking the first word done here keeps a later word from
                                // re-seeding the emptied set.
                                firstWord = false;
                            }
                        }
                    }

                    foreach (KeyValuePair<String, Contract> pair in searchDictionary)
                    {
                        items.Add(pair.Value);
                    }
                    searchDictionary.Clear();
                }
                else
                {
                    // Text without a space skips the intersection and returns the union of the
                    // five field searches as is.
                    items = await GetItems2(limit, recordFilter, searchText, layoutSetting);
                }
                return items;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds five Contains filters for one word and queries them in turn, each with a new
        /// ContractModel. Each query is capped at limit, so the merged list holds at most five
        /// times limit contracts, e.g. 100 for a limit of 20.
        /// </summary>
        private async Task<List<Contract>> GetItems2(int limit, RecordFilter recordFilter, String searchText, LayoutSetting layoutSetting)
        {
            try
            {
                RecordSorting sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                ArchiveFilterType2 archiveFilter = layoutSetting.DefaultArchiveFilterType;


                RecordFilter titleFilter = ConnectionHelper.GetFilter("263343a6-30ce-4ef7-bf14-ac7dd4cd47dd", FilterComparisonOperator.Contains, searchText);
                RecordFilter nameFilter = ConnectionHelper.GetFilter("f6e2db01-44ff-44c9-acf1-e5dbf0a30a39", FilterComparisonOperator.Contains, searchText);
                RecordFilter contractNumberFilter = ConnectionHelper.GetFilter("d3462ff5-d72f-4c9e-957b-270abf30f32f", FilterComparisonOperator.Contains, searchText);
                RecordFilter addressNumberFilter = ConnectionHelper.GetFilter("c2dc56fe-fbce-4795-ae33-78baa109baa4.27136ac1-bed9-41ab-b483-50a2f232c5d5", FilterComparisonOperator.Contains, searchText);
                RecordFilter addressNameFilter = ConnectionHelper.GetFilter("c2dc56fe-fbce-4795-ae33-78baa109baa4.5800e63b-1348-4a8f-856a-ed44bc6e1dba", FilterComparisonOperator.Contains, searchText);

                // A null recordFilter leaves the field filters untouched; otherwise it is merged
                // into each of them.
                if (recordFilter != null)
                {
                    titleFilter = ConnectionHelper.CombineRecordFilter(recordFilter, titleFilter);
                    nameFilter = ConnectionHelper.CombineRecordFilter(recordFilter, nameFilter);
                    contractNumberFilter = ConnectionHelper.CombineRecordFilter(recordFilter, contractNumberFilter);
                    addressNumberFilter = ConnectionHelper.CombineRecordFilter(recordFilter, addressNumberFilter);
                    addressNameFilter = ConnectionHelper.CombineRecordFilter(recordFilter, addressNameFilter);

                }

                // Every query shares the layout's default sorting and archive filter and reads
                // with ReadStateFilterType.All.
                List<Contract> titleList = await new ContractModel().GetItems(titleFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                List<Contract> nameList = await new ContractModel().GetItems(nameFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                List<Contract> contractList = await new ContractModel().GetItems(contractNumberFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                List<Contract> addressNumberList = await new ContractModel().GetItems(addressNumberFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                List<Contract> addressNameList = await new ContractModel().GetItems(addressNameFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);


                // A contract hit by several fields is kept as the earliest of these lists returned
                // it.
                AddItemsToDictionary(titleList);
                AddItemsToDictionary(nameList);
                AddItemsToDictionary(contractList);
                AddItemsToDictionary(addressNumberList);
                AddItemsToDictionary(addressNameList);

                List<Contract> resultList = new List<Contract>();

                foreach (KeyValuePair<String, Contract> pair in dictionary)
                {
                    resultList.Add(pair.Value);
                }

                // Emptying the field before returning lets the next word start from an empty set.
                dictionary.Clear();
                return resultList;
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Skips any contract whose Id is already stored, so the first list containing it wins and
        /// Add never sees a duplicate key.
        /// </summary>
        private void AddItemsToDictionary(List<Contract> items)
        {
            foreach (Contract obj in items)
            {
                if (!dictionary.ContainsKey(obj.Id))
                {
                    dictionary.Add(obj.Id, obj);
                }

            }
        }

    }
}
