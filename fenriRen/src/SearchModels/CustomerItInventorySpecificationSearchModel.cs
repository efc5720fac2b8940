/*
 * Searches customer IT inventory specifications for free text and keeps those that match every
 * space-separated word. Each word goes to GetItems2, which runs two Contains queries through
 * CustomerItInventorySpecificationModel and merges their hits by Id in the dictionary field with
 * AddItemsToDictionary. It then clears that field. GetItems intersects the per-word lists in a
 * local dictionary. Any exception makes either method return null.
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
    class CustomerItInventorySpecificationSearchModel
    {
        /// <summary>
        /// The caller's recordFilter and layoutSetting pass unchanged to every word's search. Null
        /// is returned on any failure, including a null searchText.
        /// </summary>
        public async Task<List<CustomerItInventorySpecification>> GetItems(int limit, RecordFilter recordFilter, String searchText, LayoutSetting layoutSetting)
        {
            try
            {
                List<CustomerItInventorySpecification> items = new List<CustomerItInventorySpecification>();
                if (searchText.Contains(" "))
                {
                    string[] values = searchText.GetValuesAsArray(' ');
                    Dictionary<String, CustomerItInventorySpecification> searchDictionary = new Dictionary<String, CustomerItInventorySpecification>();
                    // Cleared after every non-empty word, with or without hits, so only the first
                    // word can seed the set.
                    bool firstWord = true;
                    foreach (String value in values)
                    {
                        if (!string.IsNullOrEmpty(value))
                        {
                            // If GetItems2 fails and returns null, the Count check throws and the
                            // whole search returns null.
                            List<CustomerItInventorySpecification> tempList = await GetItems2(limit, recordFilter, value, layoutSetting);
                            // The block is skipped only when the first word has no hits. The set
                            // then stays empty, every later word intersects with nothing, and the
                            // result is empty. After the first word, an empty hit list still
                            // enters and removes every entry.
                            if (tempList.Count != 0 || !firstWord)
                            {
                                // The first searched word fills the set, and later words narrow
                                // it by Id.
                                if (firstWord)
                                {
                                    foreach (CustomerItInventorySpecification item in tempList)
                                    {
                                        searchDictionary.Add(item.Id, item);
                                    }
                                }
                                else
                                {
                                    // Removal waits until enumeration ends, since the Dictionary
                                    // cannot change inside the foreach. Example: the set {S1, S2}
                                    // and hits {S2} leave {S2}.
                                    List<String> itemsToDelete = new List<string>();
                                    foreach (KeyValuePair<String, CustomerItInventorySpecification> pair in searchDictionary)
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
                            firstWord = false;
                        }
                    }

                    foreach (KeyValuePair<String, CustomerItInventorySpecification> pair in searchDictionary)
                    {
                        items.Add(pair.Value);
                    }
                    searchDictionary.Clear();
                }
                else
                {
                    // Text with no space is searched as one term and returned as the two-query
                    // union.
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
        /// Scratch set for one word's search. AddItemsToDictionary fills it and GetItems2 empties
        /// it before returning normally.
        /// </summary>
        private readonly Dictionary<String, CustomerItInventorySpecification> dictionary = new Dictionary<String, CustomerItInventorySpecification>();

        /// <summary>
        /// Runs two Contains queries per word, each capped at limit, so at most two times limit
        /// specifications come back, e.g. 20 for a limit of 10.
        /// </summary>
        private async Task<List<CustomerItInventorySpecification>> GetItems2(int limit, RecordFilter recordFilter, String searchText, LayoutSetting layoutSetting)
        {
            try
            {
                RecordSorting sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                ArchiveFilterType2 archiveFilter = layoutSetting.DefaultArchiveFilterType;


                // Both filters match the same text with Contains on their field ids.
                RecordFilter valueFilter = ConnectionHelper.GetFilter("ff88dd55-9f18-4b79-b0ac-4c6126804695", FilterComparisonOperator.Contains, searchText);
                RecordFilter specificationNameFilter = ConnectionHelper.GetFilter("98789fe0-3a36-4c55-89be-313fcd3e0b97.1aa70abe-c469-4d6b-a27e-6f5fdaf3238c", FilterComparisonOperator.Contains, searchText);
                // A null recordFilter leaves both filters as built; otherwise it is merged into
                // each.
                if (recordFilter != null)
                {
                    valueFilter = ConnectionHelper.CombineRecordFilter(recordFilter, valueFilter);
                    specificationNameFilter = ConnectionHelper.CombineRecordFilter(recordFilter, specificationNameFilter);

                }

                // Both queries share the layout's default sorting and archive filter and read with
                // ReadStateFilterType.All.
                List<CustomerItInventorySpecification> valueList = await new CustomerItInventorySpecificationModel().GetItems(valueFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                List<CustomerItInventorySpecification> specificationNameList = await new CustomerItInventorySpecificationModel().GetItems(specificationNameFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);


                // A specification hit by both queries is kept once, as the first query returned
                // it.
                AddItemsToDictionary(valueList);
                AddItemsToDictionary(specificationNameList);

                List<CustomerItInventorySpecification> resultList = new List<CustomerItInventorySpecification>();

                foreach (KeyValuePair<String, CustomerItInventorySpecification> pair in dictionary)
                {
                    resultList.Add(pair.Value);
                }

                // Emptied so the next word's search starts from an empty set.
                dictionary.Clear();
                return resultList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Keeps the first instance per Id and ignores repeats. This also guarantees unique keys
        /// when GetItems seeds its set.
        /// </summary>
        private void AddItemsToDictionary(List<CustomerItInventorySpecification> items)
        {
            foreach (CustomerItInventorySpecification obj in items)
            {
                if (!dictionary.ContainsKey(obj.Id))
                {
                    dictionary.Add(obj.Id, obj);
                }

            }
        }
    }
}
