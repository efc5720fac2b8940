/*
 * Searches ticket attachments by text, either for the whole text or, when the text holds a space,
 * word by word. GetItems calls GetItems2 once per non-empty word and keeps only the attachments
 * whose Id appears in every word's result. Without a space it returns GetItems2's result directly.
 * GetItems2 runs three TicketAttachmentsModel queries with the same text, unions them by Id
 * through the dictionary field, then clears it. An exception in either method makes it return
 * null.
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
    class TicketAttachmentSearchModel
    {
        /// <summary>
        /// Id-to-attachment scratch map shared by GetItems2 and AddItemsToDictionary. It is cleared
        /// before GetItems2 returns, so each call expects it empty and calls on one instance must
        /// not overlap.
        /// </summary>
        readonly Dictionary<string, TicketAttachment> dictionary = new Dictionary<string, TicketAttachment>();

        /// <summary>
        /// Returns the matching attachments, or null on any exception; a null searchText throws at
        /// Contains and ends the same way. limit caps each backend query, not the result.
        /// </summary>
        public async Task<List<TicketAttachment>> GetItems(int limit, RecordFilter recordFilter, string searchText, Views.MenuViews.LayoutSetting layoutSetting)
        {
            try
            {
                var items = new List<TicketAttachment>();
                // Only a literal space selects the per-word path.
                if (searchText.Contains(" "))
                {
                    //For Gernaral Search
                    var values = FunctionHelper.GetValuesAsArray(searchText, ' ');
                    // Holds the Ids matched by every word so far. Example: "x y" where "x" finds
                    // {A,B} and "y" finds {B,C} leaves {B}.
                    var searchDictionary = new Dictionary<string, TicketAttachment>();
                    var seeded = false;
                    foreach (var value in values)
                    {
                        // Empty pieces are skipped; if none remain, an empty list is returned.
                        if (string.IsNullOrEmpty(value))
                            continue;
                        // A null result from GetItems2 throws at Count below, so the outer catch
                        // returns null.
                        var beList = await GetItems2(limit, recordFilter, value, layoutSetting);
                        // A word with no hits clears what earlier words found.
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
                            // Ids are gathered before removal because a Dictionary cannot be
                            // changed while it is enumerated.
                            var removeNotInItems = new List<string>();
                            foreach (var item in searchDictionary)
                            {
                                // Scans beList once per kept Id, so cost grows with both sizes.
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
                    // One term: GetItems2's union, or its null, is returned unchanged.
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
        /// Searches one term in three fields and returns the union by Id, at most three times limit
        /// attachments.
        /// </summary>
        async Task<List<TicketAttachment>> GetItems2(int limit, RecordFilter recordFilter, string searchText, Views.MenuViews.LayoutSetting layoutSetting)
        {
            try
            {
                //Get layoutSetting properties
                var sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                var archiveFilter = layoutSetting.DefaultArchiveFilterType;
                RecordFilter filter = ConnectionHelper.GetFilter("86a8cea4-59b7-4cdc-805b-37e8f8e09367", FilterComparisonOperator.Contains, searchText);
                RecordFilter serviceNumberFilter = ConnectionHelper.GetFilter("21d3c7e6-b316-4c28-b4b1-0f22722dd0bc.8b072f7d-447f-464e-bcd0-228783ef847e", FilterComparisonOperator.Contains, searchText);
                RecordFilter serviceDescriptionFilter = ConnectionHelper.GetFilter("21d3c7e6-b316-4c28-b4b1-0f22722dd0bc.d51e25e2-a332-4893-8b4e-fc792e625695", FilterComparisonOperator.Contains, searchText);
                // Combining with the caller's filter keeps each text query inside the caller's
                // scope.
                if (recordFilter != null)
                {
                    filter = ConnectionHelper.CombineRecordFilter(recordFilter, filter);
                    serviceNumberFilter = ConnectionHelper.CombineRecordFilter(recordFilter, serviceNumberFilter);
                    serviceDescriptionFilter = ConnectionHelper.CombineRecordFilter(recordFilter, serviceDescriptionFilter);
                }
                // Queries start at offset 0 with ReadStateFilterType.All. TicketAttachmentsModel
                // is built without the layout, which supplies only sorting and the archive filter
                // here.
                var nameList = await new TicketAttachmentsModel().GetItems(filter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All);
                var serviceNumberList = await new TicketAttachmentsModel().GetItems(serviceNumberFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All);
                var serviceDescriptionList = await new TicketAttachmentsModel().GetItems(serviceDescriptionFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All);
                // The lists are merged in an order other than the query order: serviceNumberList
                // goes first, so its object wins for a duplicate Id, then nameList, then
                // serviceDescriptionList.
                AddItemsToDictionary(serviceNumberList);
                AddItemsToDictionary(nameList);
                AddItemsToDictionary(serviceDescriptionList);
                var items = new List<TicketAttachment>();
                foreach (var item in dictionary)
                {
                    items.Add(item.Value);
                }
                // Resets the shared field for the next call; the returned list keeps its own
                // references.
                dictionary.Clear();
                return items;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Skips Ids already present, so an item found by several queries is stored once instead of
        /// making Dictionary.Add throw.
        /// </summary>
        private void AddItemsToDictionary(List<TicketAttachment> items)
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
