/*
 * Defines customer IT inventory password entries for BaseModel, loading four fields and copying
 * each into a CustomerItInventoryPassword as plain text, without any parsing.
 */
using System.Collections.Generic;
using System.Xml.Linq;

using fenriRen.Models;

namespace fenriRen.ViewModels
{
    class CustomerItInventoryPasswordModel : BaseModel<CustomerItInventoryPassword>
    {
        protected override string ObjectId => "eb4984fa-e4f3-47dd-bb41-e7469fe2ceeb";

        protected override string[] LoadingFieldIds => new[]
        {
            "2f954176-e4a7-4e58-b609-12f7ea67e642", // Id
            "7050c210-e7e4-488d-85f3-75cc65d7ad87", // No
            "1e64c609-4f75-43c2-8d47-d25e14fd5033", // Name
            "4c3fc1bd-e208-4bc3-9b2c-88be25613343" // Created on
        };

        protected override CustomerItInventoryPassword ConvertRecordToItem(List<XElement> record)
        {
            // A null row yields an empty object instead of null, so BaseModel would keep it in the
            // list.
            if (record == null)
            {
                return new CustomerItInventoryPassword();
            }

            return new CustomerItInventoryPassword
            {
                Id = GetRecordValue(record, "2f954176-e4a7-4e58-b609-12f7ea67e642"),
                Number = GetRecordValue(record, "7050c210-e7e4-488d-85f3-75cc65d7ad87"),
                Name = GetRecordValue(record, "1e64c609-4f75-43c2-8d47-d25e14fd5033"),
                CreatedOn = GetRecordValue(record, "4c3fc1bd-e208-4bc3-9b2c-88be25613343"),
            };
        }

    }
}
