/*
 * Pairs a filter comparison operator with the text shown for it.
 */
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Views.FilterViews.Models
{
    public class FilterOperator
    {
        public FilterComparisonOperator FilterComparisonOperator { get; set; }
        public string DisplayValue { get; set; }
    }
}
