/*
 * Searches bill book entries through BillBookEntriesModel with four Contains queries per term and
 * merges the hits by Id. GetItems splits a text with spaces into words, runs GetItems2 for every
 * non-empty word and keeps only the Ids all words found; otherwise it calls GetItems2 once.
 * GetItems2 gathers results into the instance field dictionary through AddItemsToDictionary,
 * copies them into a new list and clears the field before returning. Any exception in either
 * method ends in null.
 */
namespace fenriRen.SearchModels
{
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

    internal class BillBookEntrySearchModel
    {
        /// <summary>
        /// Used only during one GetItems2 call and cleared before GetItems2 returns, so the next
        /// term starts with it empty.
        /// </summary>
        private readonly Dictionary<string, BillBookEntry> dictionary = new Dictionary<string, BillBookEntry>();

        /// <summary>
        /// A null searchText throws on Contains, so the result is null. Example: "12 ab" keeps
        /// entries found for both "12" and "ab"; if "ab" finds nothing, the result is empty even
        /// when later words have hits.
        /// </summary>
        public async Task<List<BillBookEntry>> GetItems(int limit, RecordFilter recordFilter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                var billBookEntrys = new List<BillBookEntry>();

                // Only a literal space splits the text.
                if (searchText.Contains(" "))
                {
                    var words = FunctionHelper.GetValuesAsArray(searchText, ' ');

                    var searchDictionary = new Dictionary<string, BillBookEntry>();
                    var isSeeded = false;
                    foreach (var word in words)
                    {
                        // Only empty words are skipped; whitespace-only words are still searched.
                        if (!string.IsNullOrEmpty(word))
                        {
                            var items = await GetItems2(limit, recordFilter, word, layoutSetting);
                            // A null from GetItems2 throws on Count, and the catch returns null.
                            if (items.Count == 0)
                            {
                                // Emptying the set and marking it seeded makes every later word
                                // intersect with nothing, so the result stays empty while the
                                // remaining words are still queried.
                                searchDictionary.Clear();
                                isSeeded = true;
                                continue;
                            }

                            if (!isSeeded)
                            {
                                isSeeded = true;
                                foreach (var item in items)
                                {
                                    searchDictionary.Add(item.Id, item);
                                }
                            }
                            else
                            {
                                var keysToBeDeleted = new List<string>();

                                foreach (var keyValuePair in searchDictionary)
                                {
                                    // Linear search of the new list for each kept key; an Id
                                    // absent from it is marked for removal.
                                    var existingItem = items.FirstOrDefault(x => x.Id == keyValuePair.Key);
                                    if (existingItem == null)
                                    {
                                        keysToBeDeleted.Add(keyValuePair.Key);
                                    }
                                }
                                // Removal runs after the enumeration, since changing a Dictionary
                                // while enumerating it throws.
                                foreach (var keyToDelete in keysToBeDeleted)
                                {
                                    searchDictionary.Remove(keyToDelete);
                                }
                            }
                        }
                    }

                    foreach (var item in searchDictionary)
                    {
                        billBookEntrys.Add(item.Value);
                    }
                    searchDictionary.Clear();
                }
                else
                {
                    billBookEntrys = await GetItems2(limit, recordFilter, searchText, layoutSetting);
                }

                return billBookEntrys;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends four queries, each with offset 0, the caller's limit and all read states, so up to
        /// four times limit entries can arrive before repeated Ids are dropped. The merged list is
        /// not re-sorted.
        /// </summary>
        private async Task<List<BillBookEntry>> GetItems2(int limit, RecordFilter recordFilter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                var sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                var archiveFilter = layoutSetting.DefaultArchiveFilterType;
                var numberFilter = ConnectionHelper.GetFilter("0162f37e-2041-4948-8276-dbeba0f8f321", FilterComparisonOperator.Contains, searchText);
                var nameFilter = ConnectionHelper.GetFilter("4f4182ad-851b-4349-909d-b813bc13992b", FilterComparisonOperator.Contains, searchText);
                var voucherNumberFilter = ConnectionHelper.GetFilter("bd7adecb-cffb-4135-b456-affdd28bbbea", FilterComparisonOperator.Contains, searchText);
                // This id is two ids joined by a dot; the second is the one AddressSearchModel
                // uses for its nameFilter.
                var addressNameFilter = ConnectionHelper.GetFilter("c5eb3a5d-30eb-4dfd-bc62-dd6a61eeb49d.5800e63b-1348-4a8f-856a-ed44bc6e1dba", FilterComparisonOperator.Contains, searchText);

                if (recordFilter != null)
                {
                    numberFilter = ConnectionHelper.CombineRecordFilter(recordFilter, numberFilter);
                    nameFilter = ConnectionHelper.CombineRecordFilter(recordFilter, nameFilter);
                    voucherNumberFilter = ConnectionHelper.CombineRecordFilter(recordFilter, voucherNumberFilter);
                    addressNameFilter = ConnectionHelper.CombineRecordFilter(recordFilter, addressNameFilter);
                }

                // The requests are awaited one after another.
                var numberList = await new BillBookEntriesModel().GetItems(numberFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                var nameList = await new BillBookEntriesModel().GetItems(nameFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                var voucherNumberList = await new BillBookEntriesModel().GetItems(voucherNumberFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                var addressNameList = await new BillBookEntriesModel().GetItems(addressNameFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);

                // to prevent dublettes
                AddItemsToDictionary(numberList);
                // Merge order fixes which object is kept for a repeated Id: numberList first, then
                // nameList, voucherNumberList and addressNameList.
                AddItemsToDictionary(nameList);
                AddItemsToDictionary(voucherNumberList);
                AddItemsToDictionary(addressNameList);

                var billBookEntrys = new List<BillBookEntry>();
                foreach (var item in dictionary)
                {
                    billBookEntrys.Add(item.Value);
                }
                // Clearing resets the shared field; the returned list keeps its own references to
                // the entries.
                dictionary.Clear();

                return billBookEntrys;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds each entry under its Id unless the Id is already present; a null list throws in the
        /// foreach, and the caller's catch returns null.
        /// </summary>
        private void AddItemsToDictionary(List<BillBookEntry> items)
        {
            foreach (BillBookEntry item in items)
            {
                if (!dictionary.ContainsKey(item.Id))
                {
                    dictionary.Add(item.Id, item);
                }
            }
        }
    }
}
