/*
 * Searches products for a text and returns the matches as one ObservableCollection of objects.
 * GetItems3 passes a text without a space straight to BaseSearching. A text with a space is split
 * into words, each word is searched on its own, and only products found by every word are kept.
 * BaseSearching runs five Contains queries of up to 50 products each, and UpdateItems merges them
 * by Id so that a product hit by several queries appears once. A caught exception in either method
 * yields null.
 */
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.Views.MenuViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Syncfusion.Data.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace fenriRen.SearchModels
{
    class ProductSearchModel
    {

        /// <summary>
        /// Get product items with searching artikelnummer, artiklname, herstellerartikelnummer,kurztext
        /// </summary>
        public async Task<ObservableCollection<object>> GetItems3(RecordFilter filter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                // A null searchText makes Contains throw, and the catch below turns that into
                // null. Only a space switches to the per-word search; any other text, an empty one
                // included, is sent as a single term.
                if (searchText.Contains(" "))
                {
                    string[] words = FunctionHelper.GetValuesAsArray(searchText, ' ');
                    Dictionary<string, object> items = new Dictionary<string, object>();
                    // Set by the first word that is actually searched, since blank pieces are
                    // skipped before it is checked.
                    bool seeded = false;

                    for (int i = 0; i < words.Length; i++)
                    {
                        string word = words[i];
                        if (string.IsNullOrWhiteSpace(word))
                            continue;
                        // A null result (a failed search) or an empty one is returned at once, as
                        // no product then matches every word.
                        ObservableCollection<object> list = await BaseSearching(filter, word, layoutSetting);
                        if (list == null || list.Count == 0)
                            return list;
                        if (list != null && list.Count > 0)
                        {
                            // The first word seeds the set. Each later word then removes
                            // every Id it did not also find. For "red bolt", the result holds only
                            // products that match both words.
                            if (!seeded)
                            {
                                seeded = true;
                                foreach (BaseItem item in list)
                                    items.Add(item.Id, item);
                            }
                            else
                            {
                                HashSet<string> foundIds = new HashSet<string>();
                                foreach (BaseItem item in list)
                                    foundIds.Add(item.Id);
                                // Looping over a copy of the keys lets entries be removed inside
                                // the loop. Example: the set holds {A, B, C} and this word found
                                // {B, C, D}. A is removed, D is never added, and the set becomes
                                // {B, C}.
                                foreach (string key in items.Keys.ToList())
                                {
                                    if (!foundIds.Contains(key))
                                        items.Remove(key);
                                }
                            }
                        }
                    }
                    // When every piece is blank, no search runs and an empty collection is
                    // returned.
                    return items.Values.ToObservableCollection();
                }
                else
                {
                    return await BaseSearching(filter, searchText, layoutSetting);
                }
            }
            catch (Exception ex)
            {
                // Callers must check for null as well as for an empty collection.
                return null;
            }
        }

        private async Task<ObservableCollection<object>> BaseSearching(RecordFilter filter, string searchText, LayoutSetting layoutSetting)
        {
            try
            {
                // Sort order and archive filter come from layoutSetting's defaults and are the
                // same for all five queries.
                RecordSorting recordSorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
                ArchiveFilterType2 archiveFilter = layoutSetting.DefaultArchiveFilterType;

                // Each filter tests searchText with Contains against a different field id. Because
                // the results are merged as a union, a product matches if any one of these fields
                // contains the text.
                RecordFilter filter1 = ConnectionHelper.GetFilter("6050efec-cd58-476f-be07-74ec991ac489", FilterComparisonOperator.Contains, searchText);
                RecordFilter filter2 = ConnectionHelper.GetFilter("de3879c7-9049-4d23-8871-64b716563a26", FilterComparisonOperator.Contains, searchText);
                RecordFilter filter3 = ConnectionHelper.GetFilter("55cd6c65-a8a7-4c1a-9554-83feffc19551", FilterComparisonOperator.Contains, searchText);
                RecordFilter filter4 = ConnectionHelper.GetFilter("3ab76625-d27c-40bf-a9e5-5b922dbec1c1", FilterComparisonOperator.Contains, searchText);
                RecordFilter filter5 = ConnectionHelper.GetFilter("c3c6ce6a-b109-4add-ad47-31f5f57de513", FilterComparisonOperator.Contains, searchText);

                // A caller filter is merged into each of the five text filters. With null, the
                // text filters are used alone.
                if (filter != null)
                {
                    filter1 = ConnectionHelper.CombineRecordFilter(filter, filter1);
                    filter2 = ConnectionHelper.CombineRecordFilter(filter, filter2);
                    filter3 = ConnectionHelper.CombineRecordFilter(filter, filter3);
                    filter4 = ConnectionHelper.CombineRecordFilter(filter, filter4);
                    filter5 = ConnectionHelper.CombineRecordFilter(filter, filter5);
                }

                // The queries are awaited one after another, each asking for up to 50 products
                // from offset 0 in any read state. The merged result therefore holds at most 250
                // distinct products, and a match beyond a query's first 50 is not seen.
                List<Product> numberList = await new ProductModel().GetItems(filter1, recordSorting, 50, 0,  archiveFilter, ReadStateFilterType.All, false);
                List<Product> nameList = await new ProductModel().GetItems(filter2, recordSorting, 50, 0,  archiveFilter, ReadStateFilterType.All, false);
                List<Product> manufacturerArticleNumberList = await new ProductModel().GetItems(filter3, recordSorting, 50, 0,  archiveFilter, ReadStateFilterType.All, false);
                List<Product> shortTextList = await new ProductModel().GetItems(filter4, recordSorting, 50, 0, archiveFilter, ReadStateFilterType.All, false);
                List<Product> longTextList = await new ProductModel().GetItems(filter5, recordSorting, 50, 0,  archiveFilter, ReadStateFilterType.All, false);

                // Merge order decides which object is kept for a duplicate Id: the one from the
                // earliest list.
                Dictionary<string, object> items = new Dictionary<string, object>();
                UpdateItems(items, new ObservableCollection<object>(numberList));
                UpdateItems(items, new ObservableCollection<object>(nameList));
                UpdateItems(items, new ObservableCollection<object>(manufacturerArticleNumberList));
                UpdateItems(items, new ObservableCollection<object>(shortTextList));
                UpdateItems(items, new ObservableCollection<object>(longTextList));

                return items.Values.ToObservableCollection();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds each item under its Id unless the Id is already present, so earlier entries are
        /// never replaced; each element is cast to BaseItem by the foreach.
        /// </summary>
        private void UpdateItems(Dictionary<string, object> items, ObservableCollection<object> newItems)
        {
            foreach (BaseItem item in newItems)
            {
                if (!items.ContainsKey(item.Id))
                {
                    items.Add(item.Id, item);
                }
            }
        }
    }
}
