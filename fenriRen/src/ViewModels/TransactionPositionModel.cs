/*
 * Builds TransactionPosition list entries from loaded position records. Quantity, unit price and
 * total price become floats and also display texts, and GetDisplayValue condenses them into a
 * single Name line. Each display text is empty when its raw field is empty. Otherwise it is the
 * float with two decimals followed by the unit text or a euro sign, so GetDisplayValue only needs
 * to test for empty strings. The voucher date is read through a dotted ID prefixed with another
 * field's ID and formatted by ConnectionHelper.
 */
using System;
using System.Collections.Generic;
using fenriRen.BusinessObjects;
using fenriRen.Helper;
using fenriRen.Models;
using Xamarin.Forms.Internals;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// Loading-model for TransactionPosition-List-Entries within the Transaction-Master-Detail-Page
    /// </summary>
    [Preserve(AllMembers = true)]
    class TransactionPositionModel : BaseModel<TransactionPosition>
    {
        /// <summary>
        /// Gets the ID of the TransactionPosition in generictable for transaction positions 
        /// </summary>
        protected override string ObjectId => "740859fa-9016-4227-923c-e28125dbb185";

        /// <summary>
        /// loadingFields for the query load
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
            {
                "56c66e59-7baf-4d86-a14d-d5865c858af5",
                "67d4aa13-4907-4017-9bfa-fe0595d0de4e",
                "78249a1a-5cbb-44f7-8c1a-a0d02a1e95df", 
                "8a5f6f04-b046-4c3d-a68f-326633a399a3",
                "ec48f72d-02a1-4e59-8206-7f6ed3915340.5068af75-6cff-4826-8163-c4c6828eb5c5",
                "4fab1809-94ed-43da-bb12-fe24f4d4a006",
                "7b9e4b5c-90c6-4bb5-b910-96bc2692a6d4",
                "f40e08e0-85a0-4a26-83ea-3f9eb59ddb68.a334098d-90af-4194-9a9a-d813e9c64b8f"
            };

        /// <summary>
        /// Convert the loaded "record" to a <see cref="TransactionPosition"/>-item
        /// </summary>
        /// <param name="record">Record to convert</param>
        /// <returns><see cref="TransactionPosition"/>-item if the record is valid</returns>
        protected override TransactionPosition ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // A null record returns an empty TransactionPosition instead of null, leaving every
            // property at its default.
            if (record == null)
                return new TransactionPosition();

            // Quantity, unit price and total price are tested on their raw text before being read
            // as floats, so an empty field gives an empty display string. For example, quantity
            // "2" with unit text "pcs" gives "2.00 pcs", and total "10" gives "10.00 €". Name
            // rebuilds the quantity and total texts inline, builds the unit price the same way,
            // and passes all three to GetDisplayValue. TotalPrice comes from its own field and is
            // not computed from quantity and unit price.
            return new TransactionPosition
            {
                Id = GetRecordValue(record, "56c66e59-7baf-4d86-a14d-d5865c858af5"), 
                Position = GetRecordValue(record, "67d4aa13-4907-4017-9bfa-fe0595d0de4e"),
                ShortText = GetRecordValue(record, "78249a1a-5cbb-44f7-8c1a-a0d02a1e95df"),
                Quantity = GetRecordValue<float>(record, "8a5f6f04-b046-4c3d-a68f-326633a399a3"),
                UnitPrice = GetRecordValue<float>(record, "7b9e4b5c-90c6-4bb5-b910-96bc2692a6d4"),
                TotalPrice = GetRecordValue<float>(record, "4fab1809-94ed-43da-bb12-fe24f4d4a006"),
                VoucherDateDisplayValue = ConnectionHelper.GetDateStringByDateTime(GetRecordValue<DateTime>(record, "f40e08e0-85a0-4a26-83ea-3f9eb59ddb68.a334098d-90af-4194-9a9a-d813e9c64b8f")),
                QuantityDisplayValue = string.IsNullOrEmpty(GetRecordValue(record, "8a5f6f04-b046-4c3d-a68f-326633a399a3")) ? string.Empty : GetRecordValue<float>(record, "8a5f6f04-b046-4c3d-a68f-326633a399a3").ToString("F2") + " " + GetRecordValue(record, "ec48f72d-02a1-4e59-8206-7f6ed3915340.5068af75-6cff-4826-8163-c4c6828eb5c5"),
                TotalPriceDisplayValue = string.IsNullOrEmpty(GetRecordValue(record, "4fab1809-94ed-43da-bb12-fe24f4d4a006")) ? string.Empty : GetRecordValue<float>(record, "4fab1809-94ed-43da-bb12-fe24f4d4a006").ToString("F2") + " €",
                Name = GetDisplayValue(string.IsNullOrEmpty(GetRecordValue(record, "8a5f6f04-b046-4c3d-a68f-326633a399a3")) ? string.Empty : GetRecordValue<float>(record, "8a5f6f04-b046-4c3d-a68f-326633a399a3").ToString("F2") + " " + GetRecordValue(record, "ec48f72d-02a1-4e59-8206-7f6ed3915340.5068af75-6cff-4826-8163-c4c6828eb5c5"), string.IsNullOrEmpty(GetRecordValue(record, "7b9e4b5c-90c6-4bb5-b910-96bc2692a6d4")) ? string.Empty : GetRecordValue<float>(record, "7b9e4b5c-90c6-4bb5-b910-96bc2692a6d4").ToString("F2") + " €", string.IsNullOrEmpty(GetRecordValue(record, "4fab1809-94ed-43da-bb12-fe24f4d4a006")) ? string.Empty : GetRecordValue<float>(record, "4fab1809-94ed-43da-bb12-fe24f4d4a006").ToString("F2") + " €")
            };
        }

        /// <summary>
        /// Values for the display name
        /// </summary>
        /// <param name="quantity"></param>
        /// <param name="unitPrice"></param>
        /// <param name="totalPrice"></param>
        /// <returns></returns>
        private string GetDisplayValue(string quantity, string unitPrice, string totalPrice)
        {
            // Joins the parts from left to right and adds a label only after something is already
            // present. Quantity "2.00 pcs", unit price "5.00 €" and total "10.00 €" give "2.00 pcs
            // | EP: 5.00 € | GP: 10.00 €".
            string displayValue = "";

            if (!string.IsNullOrEmpty(quantity))
                displayValue = quantity;

            // When quantity is empty, the unit price starts the text without its EP label, so the
            // result becomes "5.00 € | GP: 10.00 €".
            if (!string.IsNullOrEmpty(unitPrice))
            {
                if (string.IsNullOrEmpty(displayValue))
                    displayValue = unitPrice;
                else
                    displayValue += " | EP: " + unitPrice;

            }

            // The total gets the GP label only when quantity or unit price came first; with both
            // of those empty the result is just "10.00 €".
            if (!string.IsNullOrEmpty(totalPrice))
            {
                if (string.IsNullOrEmpty(displayValue))
                    displayValue = totalPrice;
                else
                    displayValue += " | GP: " + totalPrice;
            }
            // If all three inputs are empty, the result is an empty string, not null.
            return displayValue;
        }
    }
}
