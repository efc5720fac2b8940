/*
 * Describes one line of a transaction as plain properties: the parent transaction by TransactionId
 * with its name, type and price declaration, the product and its types, texts, and float
 * quantities and prices beside preformatted display strings.
 */
using SQLite;

namespace fenriRen.Models
{
    internal class TransactionPosition : BaseItem
    {
        public string TransactionName { get; set; }
        public string TransactionTypeName { get; set; }
        public string TransactionPriceDeclarationName { get; set; }
        public string Number { get; set; }
        public string PositionTypeName { get; set; }
        public string ProductName { get; set; }
        public string ProductTypeName { get; set; }
        public string ArticleTypeName { get; set; }
        public string ShortText { get; set; }
        public string LongText { get; set; }
        public string AdditionalText { get; set; }
        public float Quantity { get; set; }
        public float QuantityReal { get; set; }
        public float TransferedQuantity { get; set; }
        public float ListPrice { get; set; }
        public float UnitPrice { get; set; }
        /// <summary>
        /// TotalPrice is stored, not computed from Quantity and UnitPrice, so code changing either
        /// must set it too.
        /// </summary>
        public float TotalPrice { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Position is a string, so sorting on it orders as text, for example "10" before "9".
        /// </summary>
        public string Position { get; set; }
        public string QuantityDisplayValue { get; set; }
        public string TotalPriceDisplayValue { get; set; }
        public string ProductId { get; set; }
        public string VoucherDateDisplayValue { get; set; }
        public string TransactionId { get; set; }
        public string TransactionType { get; set; }
        public string TransactionPriceDeclaration { get; set; }
        public string PositionType { get; set; }
        public string ProductType { get; set; }
        public string ArticleType { get; set; }
    }
}
