/*
 * Plain data holder for one webshop order position, with no logic. Every property is a public
 * auto-property, and number fields such as Quantity sit beside separate string fields such as
 * QuantityDisplayValue.
 */
namespace fenriRen.Models
{
    /// <summary>
    /// Webshop order position; the Assigned* fields are the linked article and unit.
    /// </summary>
    public class ExternalOrdersPosition : BaseItem
    {
        public string ShortText { get; set; }
        public string ArticleNumber { get; set; }
        public string ArticleNumberDisplayValue { get; set; }
        public string AssignedQuantityUnitId { get; set; }
        public string AssignedQuantityUnitName { get; set; }
        public float Quantity { get; set; }
        public string QuantityDisplayValue { get; set; }
        public float UnitPrice { get; set; }
        public float TotalPrice { get; set; }
        public string AssignedProductId { get; set; }
        public string AssignedProductName { get; set; }
        public string AssignedProductPicture { get; set; }
        public string Remark { get; set; }
        public float DiscountQuantity { get; set; }
    }
}
