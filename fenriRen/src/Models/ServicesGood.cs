using System;

namespace fenriRen.Models
{
    /// <summary>
    /// Good (article) used in a service; SerialNumberIds holds the ids as the server sends them.
    /// </summary>
    public class ServicesGood : BaseItem
    {
        public string AccessPermissionIds { get; set; }
        public string AdditionalText { get; set; }
        public bool Archived { get; set; }
        public string ClientId { get; set; }
        public string CreatedByUserId { get; set; }
        public DateTime CreatedOn { get; set; }
        public string LastModifiedByUserId { get; set; }
        public DateTime LastModifiedOn { get; set; }
        public string LongText { get; set; }
        public bool ManageSerialNumbers { get; set; }
        public string Notes { get; set; }
        public int Position { get; set; }
        public string ProductId { get; set; }
        public string ProductNumber { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// What the goods list shows under the name: the article number.
        /// </summary>
        public string ProductNumberDisplayValue => ProductNumber;
        public float Quantity { get; set; }
        public string SerialNumberIds { get; set; }
        public string ServiceId { get; set; }
        public string ShortText { get; set; }
        public string QuantityDisplayValue { get; set; }
        public string SerialNumbersDisplayValue { get; set; }
    }
}
