using System;
using System.Collections.Generic;
using fenriRen.Models;
using Xamarin.Forms.Internals;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// Loading-model for TransactionPosition-ProductId Status
    /// </summary>
    [Preserve(AllMembers = true)]
    class TransactionPositionProductIdModel : BaseModel<TransactionPosition>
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
                "d6267d97-1d4f-47ec-9d85-a31fbd8de7c0"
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

            // Uses the same object id as the position list model but loads only the product id;
            // all other fields of the returned position stay unset.
            return new TransactionPosition
            {
                ProductId = GetRecordValue(record, "d6267d97-1d4f-47ec-9d85-a31fbd8de7c0")
            };
        }
    }
}
