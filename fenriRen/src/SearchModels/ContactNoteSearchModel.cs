/*
 * Searches contact notes for free text and returns the notes that match every space-separated
 * word. For one word, GetItems2 runs five Contains queries, merges the hits by Id in the
 * dictionary field through AddItemsToDictionary, and clears that field again. For text with
 * spaces, GetItems runs that search once per word and keeps only the Ids found for each word. Any
 * exception makes either method return null instead of a list.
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
    class ContactNoteSearchModel
    {
        /// <summary>
        /// Scratch set for GetItems2, keyed by Id. It is filled from the five query results and
        /// cleared before each GetItems2 call that completes.
        /// </summary>
        private readonly Dictionary<String,ContactNote> dictionary = new Dictionary<String,ContactNote>();
        /// <summary>
        /// Text without a space returns the GetItems2 result directly. A null searchText makes
        /// Contains throw, and the catch turns that into null.
        /// </summary>
        public async Task<List<ContactNote>> GetItems(int limit, RecordFilter recordFilter, String searchText, LayoutSetting layoutSetting)
        {
            try
            {
                List<ContactNote> items = new List<ContactNote>();
                // Only the space character triggers the split. Null or empty entries from the
                // split are skipped below and never run a query.
                if (searchText.Contains(" "))
                {
                    string[] values = searchText.GetValuesAsArray(' ');
                    Dictionary<String, ContactNote> searchDictionary = new Dictionary<String, ContactNote>();
                    // Stays false until the first non-empty word has been searched. That word
                    // seeds searchDictionary, and every later word can only remove entries.
                    bool seeded = false;
                    foreach (String value in values)
                    {
                        if (!string.IsNullOrEmpty(value))
                        {
                            // If GetItems2 fails it returns null; reading Count then throws, and
                            // the catch below makes the whole search null.
                            List<ContactNote> tempList = await GetItems2(limit, recordFilter, value, layoutSetting);
                            if (tempList.Count != 0)
                            {
                                if (!seeded)
                                {
                                    foreach (ContactNote contact in tempList)
                                    {
                                        searchDictionary.Add(contact.Id, contact);
                                    }
                                }
                                else
                                {
                                    // Ids are collected first and removed afterwards, because
                                    // changing a Dictionary while enumerating it throws. Example:
                                    // the set {A, B, C} and a word hitting {B, D} leave only {B}.
                                    List<String> itemsToDelete = new List<string>();
                                    foreach (KeyValuePair<String, ContactNote> pair in searchDictionary)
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
                                // A word with no hits empties the set. Later words only intersect,
                                // so the result stays empty and every word must match.
                                searchDictionary.Clear();
                            }
                            // Also set after an empty hit list, so a later word cannot re-seed the
                            // emptied set.
                            seeded = true;
                        }
                    }

                    foreach (KeyValuePair<String, ContactNote> pair in searchDictionary)
                    {
                        items.Add(pair.Value);
                    }
                    searchDictionary.Clear();
                }
                else
                {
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
        /// Each of the five queries is capped at limit, so one word can return up to five times
        /// limit notes, e.g. 50 for a limit of 10.
        /// </summary>
        private async Task<List<ContactNote>> GetItems2(int limit, RecordFilter recordFilter, String searchText, LayoutSetting layoutSetting)
        {
            try
            {
                RecordSorting sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                ArchiveFilterType2 archiveFilter = layoutSetting.DefaultArchiveFilterType;


                // Each filter matches the same text with Contains on one field id. There is no
                // word splitting at this level.
                RecordFilter titleFilter = ConnectionHelper.GetFilter("161857f6-d44b-4bc8-9ee0-72d789ea9946", FilterComparisonOperator.Contains, searchText);
                RecordFilter nameFilter = ConnectionHelper.GetFilter("10e50fc2-d931-41e1-ad07-c07df8921b00", FilterComparisonOperator.Contains, searchText);
                RecordFilter descriptionFilter = ConnectionHelper.GetFilter("25554595-0a31-453a-8151-891618cbc4dd", FilterComparisonOperator.Contains, searchText);
                RecordFilter addressNumberFilter = ConnectionHelper.GetFilter("d2f5747c-9370-43b0-980e-ae444e330a9e.27136ac1-bed9-41ab-b483-50a2f232c5d5", FilterComparisonOperator.Contains, searchText);
                RecordFilter addressNameFilter = ConnectionHelper.GetFilter("d2f5747c-9370-43b0-980e-ae444e330a9e.5800e63b-1348-4a8f-856a-ed44bc6e1dba", FilterComparisonOperator.Contains, searchText);
                // A null recordFilter leaves the field filters unchanged; otherwise it is merged
                // into all five.
                if (recordFilter != null)
                {
                    titleFilter = ConnectionHelper.CombineRecordFilter(recordFilter, titleFilter);
                    nameFilter = ConnectionHelper.CombineRecordFilter(recordFilter, nameFilter);
                    descriptionFilter = ConnectionHelper.CombineRecordFilter(recordFilter, descriptionFilter);
                    addressNumberFilter = ConnectionHelper.CombineRecordFilter(recordFilter, addressNumberFilter);
                    addressNameFilter = ConnectionHelper.CombineRecordFilter(recordFilter, addressNameFilter);

                }

                // The queries run one after another, each with a new model built from
                // layoutSetting, the layout's default sorting and archive filter, and
                // ReadStateFilterType.All.
                List<ContactNote> titleList = await new ContactNoteModel(layoutSetting).GetItems(titleFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                List<ContactNote> nameList = await new ContactNoteModel(layoutSetting).GetItems(nameFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                List<ContactNote> descriptionList = await new ContactNoteModel(layoutSetting).GetItems(descriptionFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                List<ContactNote> addressNumberList = await new ContactNoteModel(layoutSetting).GetItems(addressNumberFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);
                List<ContactNote> addressNameList = await new ContactNoteModel(layoutSetting).GetItems(addressNameFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);


                // A note hit by several queries is kept once, as the first list holding its Id
                // returned it.
                AddItemsToDictionary(titleList);
                AddItemsToDictionary(nameList);
                AddItemsToDictionary(descriptionList);
                AddItemsToDictionary(addressNumberList);
                AddItemsToDictionary(addressNameList);

                List<ContactNote> resultList = new List<ContactNote>();

                foreach (KeyValuePair<String, ContactNote> pair in dictionary)
                {
                    resultList.Add(pair.Value);
                }

                dictionary.Clear();
                return resultList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds only items whose Id is not yet stored. This keeps GetItems from meeting a duplicate
        /// key when it seeds its set.
        /// </summary>
        private void AddItemsToDictionary(List<ContactNote> items)
        {
            foreach (ContactNote obj in items)
            {
                if (!dictionary.ContainsKey(obj.Id))
                {
                    dictionary.Add(obj.Id, obj);
                }

            }
        }


    }
}
