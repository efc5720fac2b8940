/*
 * Searches contacts through AddressContactModel with three Contains queries per term and merges
 * the hits by Id. GetItems sends a text without spaces straight to GetItems2; with spaces it runs
 * GetItems2 for each non-empty word and keeps only the Ids every word found. GetItems2 fills the
 * instance field dictionary through AddItemsToDictionary and clears it before returning, so the
 * field holds data only during one GetItems2 call. The caller's limit is passed to every query.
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

    internal class AddressContactSearchModel
    {
        /// <summary>
        /// Shared by GetItems2 and AddItemsToDictionary; it has to be empty when GetItems2 starts,
        /// or Ids from an earlier search would appear in the result.
        /// </summary>
        private readonly Dictionary<string, AddressContact> dictionary = new Dictionary<string, AddressContact>();

        /// <summary>
        /// With spaces in the text, only contacts found for every non-empty word are kept. A word
        /// with no hits makes the list empty, not null.
        /// </summary>
        public async Task<List<AddressContact>> GetItems(int limit, RecordFilter recordFilter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                var addressContacts = new List<AddressContact>();

                // Only a literal space splits the text.
                if (searchText.Contains(" "))
                {
                    var words = FunctionHelper.GetValuesAsArray(searchText, ' ');

                    var searchDictionary = new Dictionary<string, AddressContact>();
                    var isSeeded = false;
                    foreach (var word in words)
                    {
                        // Only empty words are skipped, so a word made of other whitespace, such
                        // as a tab, is still searched.
                        if (!string.IsNullOrEmpty(word))
                        {
                            var items = await GetItems2(limit, recordFilter, word, layoutSetting);
                            // A null from GetItems2 makes Count throw here, and the catch returns
                            // null for the whole search.
                            if (items.Count == 0)
                            {
                                // Clearing the set and marking it seeded makes every later word
                                // intersect with an empty set, so later hits cannot refill it; the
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
                                    // FirstOrDefault scans the new list once per kept key, so the
                                    // cost grows with both sizes. Example: kept {1,2,3} and hits
                                    // {2,5} mark 1 and 3 for removal.
                                    var existingItem = items.FirstOrDefault(x => x.Id == keyValuePair.Key);
                                    if (existingItem == null)
                                    {
                                        keysToBeDeleted.Add(keyValuePair.Key);
                                    }
                                }
                                // Removal runs after the scan, because changing a Dictionary while
                                // enumerating it throws.
                                foreach (var keyToDelete in keysToBeDeleted)
                                {
                                    searchDictionary.Remove(keyToDelete);
                                }
                            }
                        }
                    }

                    foreach (var item in searchDictionary)
                    {
                        addressContacts.Add(item.Value);
                    }
                    searchDictionary.Clear();
                }
                else
                {
                    addressContacts = await GetItems2(limit, recordFilter, searchText, layoutSetting);
                }

                return addressContacts;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Runs three queries with offset 0, the caller's limit and all read states, so up to three
        /// times limit contacts can come back before repeated Ids are dropped. The merged list is
        /// not re-sorted.
        /// </summary>
        private async Task<List<AddressContact>> GetItems2(int limit, RecordFilter recordFilter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                var sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                var archiveFilter = layoutSetting.DefaultArchiveFilterType;
                var emailTextFilter = ConnectionHelper.GetFilter("390e7cd0-3976-4017-acc6-48998c249ca9", FilterComparisonOperator.Contains, searchText);
                var companyLastNamFilter = ConnectionHelper.GetFilter("db415c5b-e9d9-4e00-bd40-a01b4c98fef7", FilterComparisonOperator.Contains, searchText);
                var nameAdditionFirstNameFilter = ConnectionHelper.GetFilter("ac0180fe-feae-4ce6-9745-8b08e3acc063", FilterComparisonOperator.Contains, searchText);

                if (recordFilter != null)
                {
                    emailTextFilter = ConnectionHelper.CombineRecordFilter(recordFilter, emailTextFilter);
                    companyLastNamFilter = ConnectionHelper.CombineRecordFilter(recordFilter, companyLastNamFilter);
                    nameAdditionFirstNameFilter = ConnectionHelper.CombineRecordFilter(recordFilter, nameAdditionFirstNameFilter);
                }

                // The requests are awaited one after another.
                var emailTextList = await new AddressContactModel().GetItems(emailTextFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                var companyLastNameList = await new AddressContactModel().GetItems(companyLastNamFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                var nameAdditionFirstNameList = await new AddressContactModel().GetItems(nameAdditionFirstNameFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);

                // to prevent dublettes
                AddItemsToDictionary(companyLastNameList);
                // companyLastNameList is merged before emailTextList and
                // nameAdditionFirstNameList, so for a repeated Id the object from the earlier list
                // is kept.
                AddItemsToDictionary(emailTextList);
                AddItemsToDictionary(nameAdditionFirstNameList);

                var addressContacts = new List<AddressContact>();
                foreach (var item in dictionary)
                {
                    addressContacts.Add(item.Value);
                }
                // Clearing resets the shared field for the next call; the returned list keeps its
                // own references.
                dictionary.Clear();

                return addressContacts;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds each contact under its Id unless the Id is already present; a null list throws in
        /// the foreach.
        /// </summary>
        private void AddItemsToDictionary(List<AddressContact> items)
        {
            foreach (AddressContact item in items)
            {
                if (!dictionary.ContainsKey(item.Id))
                {
                    dictionary.Add(item.Id, item);
                }
            }
        }
    }
}
