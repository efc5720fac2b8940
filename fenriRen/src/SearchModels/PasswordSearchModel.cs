/*
 * Runs a free-text search over password records with a caller-chosen row limit per query, and
 * returns a typed list. GetItems sends single-word text to GetItems2. For text with spaces, it
 * searches each word and keeps only Ids found by every word. GetItems2 runs four "Contains"
 * queries and merges their hits through AddItemsToDictionary into the instance field dictionary.
 * That field is shared state: GetItems2 copies its values out and clears it after a successful
 * run, so each call starts empty.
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
    public class PasswordSearchModel
    {
        /// <summary>
        /// Scratch buffer filled by AddItemsToDictionary and emptied at the end of GetItems2. First
        /// insert wins for each Id.
        /// </summary>
        readonly Dictionary<string, Password> dictionary = new Dictionary<string, Password>();

        /// <summary>
        /// An exception, including a null searchText, makes this return null. A null result from
        /// GetItems2 in the multi-word path also ends up as null, because result.Count then throws
        /// and is caught.
        /// </summary>
        public async Task<List<Password>> GetItems(int limit, RecordFilter recordFilter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                List<Password> list = new List<Password>();
                if (searchText.Contains(" "))
                {
                    var resultSearch = FunctionHelper.GetValuesAsArray(searchText, ' ');
                    Dictionary<string, Password> searchDictionary = new Dictionary<string, Password>();
                    bool seeded = false;
                    foreach (var item in resultSearch)
                    {
                        // Only null or empty pieces are skipped; a whitespace-only piece would
                        // still be searched.
                        if (!string.IsNullOrEmpty(item))
                        {
                            // Every word costs four sequential service calls, each limited to
                            // limit rows.
                            var result = await GetItems2(limit, recordFilter, item, layoutSetting);
                            if (result.Count != 0)
                            {
                                // The first word seeds the set. Later words keep only
                                // Ids also in their own result.
                                if (!seeded)
                                {
                                    seeded = true;
                                    foreach (var newItem in result)
                                    {
                                        searchDictionary.Add(newItem.Id, newItem);
                                    }
                                }
                                else
                                {
                                    List<string> deleteIds = new List<string>();
                                    foreach (KeyValuePair<string, Password> entry in searchDictionary)
                                    {
                                        // For each kept Id, FirstOrDefault scans the current
                                        // result linearly. Ids to drop are collected first,
                                        // because removing entries while enumerating
                                        // searchDictionary would throw.
                                        var abc = result.FirstOrDefault(x => x.Id == entry.Key);
                                        if (abc == null)
                                        {
                                            deleteIds.Add(entry.Key);
                                        }
                                    }

                                    foreach (var id in deleteIds)
                                    {
                                        searchDictionary.Remove(id);
                                    }
                                }
                            }
                            else
                            {
                                // A word with no hits empties the set. Setting seeded stops a
                                // later word from refilling it. Example: "a b c" where b finds
                                // nothing: after a the set is {1,2}, b clears it, and c only
                                // intersects with an empty set, so the result is empty. The loop
                                // still runs the queries for c.
                                searchDictionary.Clear();
                                seeded = true;
                            }
                        }
                    }

                    foreach (KeyValuePair<string, Password> entry in searchDictionary)
                    {
                        list.Add(entry.Value);
                    }

                    searchDictionary.Clear();
                }
                else
                {
                    // Single-word text returns GetItems2's list directly, including null if that
                    // call failed.
                    list = await GetItems2(limit, recordFilter, searchText, layoutSetting);
                }

                return list;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Searches one word over four fields, two of them dotted paths with a shared prefix,
        /// combining each with recordFilter when given. Each query takes up to limit rows from
        /// offset 0, so the merged list holds at most 4 × limit distinct passwords.
        /// </summary>
        private async Task<List<Password>> GetItems2(int limit, RecordFilter recordFilter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                RecordSorting sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                var archiveFilter = layoutSetting.DefaultArchiveFilterType;
                var filterNumber = ConnectionHelper.GetFilter("876c13b3-70ff-49b2-aa1c-3a48b35a6eb7", FilterComparisonOperator.Contains, searchText);
                var filterNameResult2 = ConnectionHelper.GetFilter("88a834d5-632f-4645-ae48-0c10be9a0134", FilterComparisonOperator.Contains, searchText);
                var filterCustomerNumber = ConnectionHelper.GetFilter("7a58cb3d-6253-4882-a82f-021bab4c2fcd.27136ac1-bed9-41ab-b483-50a2f232c5d5", FilterComparisonOperator.Contains, searchText);
                var filterCustomerName = ConnectionHelper.GetFilter("7a58cb3d-6253-4882-a82f-021bab4c2fcd.5800e63b-1348-4a8f-856a-ed44bc6e1dba", FilterComparisonOperator.Contains, searchText);
                if (recordFilter != null)
                {
                    filterNumber = ConnectionHelper.CombineRecordFilter(recordFilter, filterNumber);
                    filterNameResult2 = ConnectionHelper.CombineRecordFilter(recordFilter, filterNameResult2);
                    filterCustomerNumber = ConnectionHelper.CombineRecordFilter(recordFilter, filterCustomerNumber);
                    filterCustomerName = ConnectionHelper.CombineRecordFilter(recordFilter, filterCustomerName);
                }

                var result = await new PasswordModel().GetItems(filterNumber, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                var result2 = await new PasswordModel().GetItems(filterNameResult2, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                var result3 = await new PasswordModel().GetItems(filterCustomerNumber, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                var result4 = await new PasswordModel().GetItems(filterCustomerName, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                // The merge order is result, result2, result4, then result3. For an Id present in
                // both of the last two, the result4 copy is kept.
                AddItemsToDictionary(result);
                AddItemsToDictionary(result2);
                AddItemsToDictionary(result4);
                AddItemsToDictionary(result3);
                List<Password> list = new List<Password>();
                foreach (KeyValuePair<string, Password> entry in dictionary)
                {
                    list.Add(entry.Value);
                }
                // Clearing here leaves the shared dictionary empty for the next call; the list
                // already holds the values.
                dictionary.Clear();
                return list;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds each password under its Id unless that Id is already present. A null list throws at
        /// the foreach, and GetItems2 catches it and returns null.
        /// </summary>
        private void AddItemsToDictionary(List<Password> items)
        {
            foreach (Password item in items)
            {
                if (!dictionary.ContainsKey(item.Id))
                {
                    dictionary.Add(item.Id, item);
                }
            }
        }
    }
}
