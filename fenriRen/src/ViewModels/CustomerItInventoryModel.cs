/*
 * Defines customer IT inventory items for BaseModel: the object id, the fields to load and the
 * conversion of one row into a CustomerItInventory.
 */
using System.Collections.Generic;
using System.Xml.Linq;

using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    class CustomerItInventoryModel : BaseModel<CustomerItInventory>
    {
        protected override string ObjectId => "9c3b3518-baab-4e25-969e-9fc80314e2b8";

        /// <summary>
        /// Each id read below is in this list; the type value is loaded raw and turned into
        /// TypeName by ConnectionHelper.
        /// </summary>
        protected override string[] LoadingFieldIds => new[]
        {
            "56b4462e-3eb0-4c16-b202-78c33e653842", // Id
            "a3eaf370-b872-4752-89a3-77011b9d6494", // No
            "1bfe8c10-80fb-4c2a-9d66-580c6138f288", // Name
            "bb9d290b-ae04-4c29-b6fc-963ddb9c7a0a.5800e63b-1348-4a8f-856a-ed44bc6e1dba", // CustomerName
            "1278ea75-6f44-4590-bf25-7a412460381e.390e7cd0-3976-4017-acc6-48998c249ca9", // CustomerContact's name
            "b6bee642-0ec6-4aae-ba25-d94495cca2cd", // Type
            "82516803-7066-4e6f-9648-038cf23a106d", // Description
            "06fadc88-f1dd-4f29-8c78-79a72da87cb8" // Created on
        };

        protected override CustomerItInventory ConvertRecordToItem(List<XElement> record)
        {
            // A null row gives an empty CustomerItInventory rather than null, so unlike the
            // contact note and contract models, this item would not be dropped by BaseModel.
            if (record == null)
            {
                return new CustomerItInventory();
            }

            // NumberName joins number and name with " - ", so number "7" and name "X" give "7 -
            // X"; Number and Name also keep the two parts separately.
            return new CustomerItInventory
            {
                Id = GetRecordValue(record, "56b4462e-3eb0-4c16-b202-78c33e653842"),
                Number = GetRecordValue(record, "a3eaf370-b872-4752-89a3-77011b9d6494"),
                NumberName = GetRecordValue(record, "a3eaf370-b872-4752-89a3-77011b9d6494") + " - " + GetRecordValue(record, "1bfe8c10-80fb-4c2a-9d66-580c6138f288"),
                Name = GetRecordValue(record, "1bfe8c10-80fb-4c2a-9d66-580c6138f288"),
                CustomerName = GetRecordValue(record, "bb9d290b-ae04-4c29-b6fc-963ddb9c7a0a.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                CustomerContactName = GetRecordValue(record, "1278ea75-6f44-4590-bf25-7a412460381e.390e7cd0-3976-4017-acc6-48998c249ca9"),
                TypeName = ConnectionHelper.GetCustomerItInventoryTypeName(GetRecordValue(record, "b6bee642-0ec6-4aae-ba25-d94495cca2cd")),
                Description = GetRecordValue(record, "82516803-7066-4e6f-9648-038cf23a106d"),
                CreatedOn = GetRecordValue(record, "06fadc88-f1dd-4f29-8c78-79a72da87cb8"),
            };
        }
    }
}
