using System;
using System.Collections.Generic;
using fenriRen.Models;
using Xamarin.Forms.Internals;

namespace fenriRen.ViewModels.SelectModels
{
    /// <summary>
    /// Loading-Model for Select Address-Contact-Model
    /// </summary>
    [Preserve(AllMembers = true)]
    public class SelectAddressContactModel : BaseModel<AddressContact>
    {
        /// <summary>
        /// Gets the ID of the function in generictable for Select Address Contact Model
        /// </summary>
        protected override string ObjectId => "302ea54b-9286-4972-bc89-9821fdd70a1f";

        /// <summary>
        /// loadingFields for the query load
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
            {
                "b6a5ad40-9cd9-4e0e-92e8-fbef09469eaa",
                "390e7cd0-3976-4017-acc6-48998c249ca9",
                "663ebc55-51f8-4cd1-a038-279009bdc64f",
                "9df2cdcc-bac4-4072-9adb-fbcd749c9cbc",
                "7cca0bfc-21e3-4efd-848c-f9933e88ec36"
            };

        /// <summary>
        /// Convert the loaded "record" to a <see cref="AddressContact"/>-item
        /// </summary>
        /// <param name="record">Record to convert</param>
        /// <returns><see cref="AddressContact"/>-item if the record is valid</returns>
        protected override AddressContact ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // Maps the record field by field; Id, AddressLocationId, ContactType and AddressType
            // are passed on as raw strings without conversion.
            return new AddressContact
            {
                Id = GetRecordValue(record, "b6a5ad40-9cd9-4e0e-92e8-fbef09469eaa"),
                Name = GetRecordValue(record, "390e7cd0-3976-4017-acc6-48998c249ca9"),
                AddressLocationId = GetRecordValue(record, "663ebc55-51f8-4cd1-a038-279009bdc64f"),
                ContactType = GetRecordValue(record, "9df2cdcc-bac4-4072-9adb-fbcd749c9cbc"),
                AddressType = GetRecordValue(record, "7cca0bfc-21e3-4efd-848c-f9933e88ec36")

            };
        }
    }
}
