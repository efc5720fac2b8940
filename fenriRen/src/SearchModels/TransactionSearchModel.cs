/*
 * Runs one server query for each of three search fields, each a Contains match on the search text
 * with the caller's filter added, and merges the hits in query order. All queries share the
 * layout's default sorting, archive filter and limit, so the result can hold up to three times
 * limit items.
 */
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.Views.MenuViews;
using fenriRen.WebService.WebServiceModels;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace fenriRen.SearchModels
{
    /// <summary>
    /// Searches transactions by number, name and the linked address's name; the hits are merged by Id.
    /// </summary>
    class TransactionSearchModel
    {
        public async Task<List<Transaction>> GetItems(int limit, RecordFilter recordFilter, string searchText, LayoutSetting layoutSetting)
        {
            RecordSorting sorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection);
            var items = new List<Transaction>();
            foreach (string field in new[] { "6d7e8389-f242-4b29-a234-117e49ba48e2", "80007bff-9df2-4091-a1b3-349abe4f844b",
                "63e8cf9c-4008-4792-a919-880bf0869915.5800e63b-1348-4a8f-856a-ed44bc6e1dba" })
            {
                RecordFilter filter = ConnectionHelper.GetFilter(field, FilterComparisonOperator.Contains, searchText);
                if (recordFilter != null)
                    filter = ConnectionHelper.CombineRecordFilter(recordFilter, filter);
                // Duplicates are dropped by Id with a linear scan, so a transaction matched by
                // several fields keeps the place of its first hit.
                foreach (Transaction transaction in await new TransactionModel().GetItems(filter, sorting, limit, 0, layoutSetting.DefaultArchiveFilterType))
                    if (items.All(x => x.Id != transaction.Id))
                        items.Add(transaction);
            }
            return items;
        }
    }
}
