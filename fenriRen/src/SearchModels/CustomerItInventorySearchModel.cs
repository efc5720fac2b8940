/*
 * Searches customer IT inventory items for free text across five fields and returns the items that
 * match every space-separated word. For each word, GetItems2 runs five Contains queries through
 * CustomerItInventoryModel and merges them by Id in the dictionary field via AddItemsToDictionary.
 * It then clears that field again. GetItems intersects the per-word lists by Id in a local
 * dictionary of its own. Both methods return null when anything inside them throws.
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
    class CustomerItInventorySearchModel
    {
        /// <summary>
        /// Text with a space is searched word by word and intersected; text without one goes
        /// straight to GetItems2. A null searchText makes Contains throw and yields null.
        /// </summary>
        public async Task<List<CustomerItInventory>> GetItems(int limit, RecordFilter recordFilter, String searchText, LayoutSetting layoutSetting)
        {
            try
            {
                List<CustomerItInventory> items = new List<CustomerItInventory>();
                if (searchText.Contains(" "))
                {
                    string[] values = searchText.GetValuesAsArray(' ');
                    Dictionary<String, CustomerItInventory> searchDictionary = new Dictionary<String, CustomerItInventory>();
                    // Becomes true once the first non-empty word has been searched. From then on a
                    // word can only remove items.
                    bool seeded = false;
                    foreach (String value in values)
                    {
                        if (!string.IsNullOrEmpty(value))
                        {
                            // A null result from a failed GetItems2 makes the Count check throw,
                            // so the catch returns null for the whole search.
                            List<CustomerItInventory> tempList = await GetItems2(limit, recordFilter, value, layoutSetting);
                            // The guard skips only the case that changes nothing: an empty hit
                            // list after the first word while the set is already empty. A first
                            // word with no hits still enters and seeds an empty set, so the final
                            // result is empty. An empty list against a non-empty set reaches the
                            // narrowing branch and removes every item.
                            if (tempList.Count != 0 || !seeded || searchDictionary.Count != 0)
                            {
                                // The first word seeds the set; every later word can
                                // only drop items.
                                if (!seeded)
                                {
                                    seeded = true;
                                    foreach (CustomerItInventory item in tempList)
                                    {
                                        searchDictionary.Add(item.Id, item);
                                    }
                                }
                                else
                                {
                                    // Ids to drop are gathered before removal because the
                                    // dictionary is being enumerated. Example: the set {7, 8} and
                                    // word hits {8, 9} leave {8}; hit 9 is never added.
                                    List<String> itemsToDelete = new List<string>();
                                    foreach (KeyValuePair<String, CustomerItInventory> pair in searchDictionary)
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
                        }
                    }

                    foreach (KeyValuePair<String, CustomerItInventory> pair in searchDictionary)
                    {
                        items.Add(pair.Value);
                    }
                    searchDictionary.Clear();
                }
                else
                {
                    // Single-word text is searched exactly as given, without trimming.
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
        /// Holds only the hits of the word being searched. It is separate from the local
        /// searchDictionary in GetItems and is cleared by GetItems2 before a normal return.
        /// </summary>
        private readonly Dictionary<String, CustomerItInventory> dictionary = new Dictionary<String, CustomerItInventory>();

        /// <summary>
        /// Each of the five queries is capped at limit, so one word can yield up to five times
        /// limit items, e.g. 25 for a limit of 5.
        /// </summary>
        private async Task<List<CustomerItInventory>> GetItems2(int limit, RecordFilter recordFilter, String searchText, LayoutSetting layoutSetting)
        {
            try
            {
                RecordSorting sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                ArchiveFilterType2 archiveFilter = layoutSetting.DefaultArchiveFilterType;


                // Every filter applies a Contains match of the same text to one field id.
                RecordFilter titleFilter = ConnectionHelper.GetFilter("a3eaf370-b872-4752-89a3-77011b9d6494", FilterComparisonOperator.Contains, searchText);
                RecordFilter nameFilter = ConnectionHelper.GetFilter("1bfe8c10-80fb-4c2a-9d66-580c6138f288", FilterComparisonOperator.Contains, searchText);
                RecordFilter descriptionFilter = ConnectionHelper.GetFilter("82516803-7066-4e6f-9648-038cf23a106d", FilterComparisonOperator.Contains, searchText);
                RecordFilter customerNumberFilter = ConnectionHelper.GetFilter("bb9d290b-ae04-4c29-b6fc-963ddb9c7a0a.27136ac1-bed9-41ab-b483-50a2f232c5d5", FilterComparisonOperator.Contains, searchText);
                RecordFilter customerNameFilter = ConnectionHelper.GetFilter("bb9d290b-ae04-4c29-b6fc-963ddb9c7a0a.5800e63b-1348-4a8f-856a-ed44bc6e1dba", FilterComparisonOperator.Contains, searchText);
                // When given, the caller's recordFilter is merged into all five field filters, so
                // its restriction applies to each query.
                if (recordFilter != null)
                {
                    titleFilter = ConnectionHelper.CombineRecordFilter(recordFilter, titleFilter);
                    nameFilter = ConnectionHelper.CombineRecordFilter(recordFilter, nameFilter);
                    descriptionFilter = ConnectionHelper.CombineRecordFilter(recordFilter, descriptionFilter);
                    customerNumberFilter = ConnectionHelper.CombineRecordFilter(recordFilter, customerNumberFilter);
                    customerNameFilter = ConnectionHelper.CombineRecordFilter(recordFilter, customerNameFilter);

                }

                // The queries run sequentially, each with a fresh model instance and the same
                // sorting, limit, archive filter and ReadStateFilterType.All.
                List<CustomerItInventory> titleList = await new CustomerItInventoryModel().GetItems(titleFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                List<CustomerItInventory> nameList = await new CustomerItInventoryModel().GetItems(nameFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                List<CustomerItInventory> descriptionList = await new CustomerItInventoryModel().GetItems(descriptionFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                List<CustomerItInventory> customerNumberList = await new CustomerItInventoryModel().GetItems(customerNumberFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                List<CustomerItInventory> customerNameList = await new CustomerItInventoryModel().GetItems(customerNameFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);


                // An item hit by several fields is kept once, as found in the first list here that
                // contains it.
                AddItemsToDictionary(titleList);
                AddItemsToDictionary(nameList);
                AddItemsToDictionary(descriptionList);
                AddItemsToDictionary(customerNumberList);
                AddItemsToDictionary(customerNameList);

                List<CustomerItInventory> resultList = new List<CustomerItInventory>();

                foreach (KeyValuePair<String, CustomerItInventory> pair in dictionary)
                {
                    resultList.Add(pair.Value);
                }

                // Clearing before returning keeps this word's hits out of the next word's union.
                dictionary.Clear();
                return resultList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds only items whose Id is not already present and silently drops repeats. GetItems
        /// relies on this when it seeds its set with Add.
        /// </summary>
        private void AddItemsToDictionary(List<CustomerItInventory> items)
        {
            foreach (CustomerItInventory obj in items)
            {
                if (!dictionary.ContainsKey(obj.Id))
                {
                    dictionary.Add(obj.Id, obj);
                }

            }
        }
    }
}
