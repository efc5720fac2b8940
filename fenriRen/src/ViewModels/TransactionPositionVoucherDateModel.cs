using System;
using System.Collections.Generic;
using fenriRen.Helper;
using fenriRen.Models;
using Xamarin.Forms.Internals;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// Loading-Model for the vouchertDate of a TransactionsPosition
    /// </summary>
    [Preserve(AllMembers = true)]
    class TransactionPositionVoucherDateModel : BaseModel<TransactionPosition>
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
                "f40e08e0-85a0-4a26-83ea-3f9eb59ddb68.a334098d-90af-4194-9a9a-d813e9c64b8f"
            };

        /// <summary>
        /// Convert the loaded "record" to a <see cref="TransactionPosition"/>-item
        /// </summary>
        /// <param name="record">Record to convert</param>
        /// <returns><see cref="TransactionPosition"/>-item if the record is valid</returns>
        protected override TransactionPosition ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // A null record yields no item.
            if (record == null)
                return null;

            // Only the voucher date of the linked transaction is loaded; it is formatted here with
            // GetDateDisplayValueByDateTime, not with GetDateStringByDateTime as in the position
            // list model.
            return new TransactionPosition
            {
                VoucherDateDisplayValue = ConnectionHelper.GetDateDisplayValueByDateTime(GetRecordValue<DateTime>(record, "f40e08e0-85a0-4a26-83ea-3f9eb59ddb68.a334098d-90af-4194-9a9a-d813e9c64b8f"))
            };
        }
    }
}
