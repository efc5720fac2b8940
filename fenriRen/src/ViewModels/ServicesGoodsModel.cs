/*
 * Builds a ServicesGood from one loaded record, reading each listed field id as a typed value via
 * GetRecordValue<T>. Most properties copy one field, while the dotted ids read the product number
 * and name, and the serial numbers, from linked records. Two display properties are derived: the
 * quantity text formatted by ConnectionHelper, and a serial-number line that exists only when
 * serial numbers are managed.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Helper;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    internal class ServicesGoodsModel : BaseModel<ServicesGood>
    {
        protected override string ObjectId => "31e4e532-ced6-4ecc-bf56-e909fc5136b5";

        /// <summary>
        /// Field ids that ConvertRecordToItem reads. A dotted id is a link field id, a dot, then a
        /// field id of the linked record, so product number and name hang off the id stored as
        /// ProductId.
        /// </summary>
        protected override string[] LoadingFieldIds => new string[] {
            "f8624fd8-81a6-4efa-8f1a-57358fc76463",
            "4faeb43f-e9f2-4e40-ae6c-7ce1b833c573",
            "e18a685e-2d6b-4ee0-88d2-a029f22ebac2",
            "82a7c6d9-5a83-4b0a-a6b5-73a6f297c247",
            "566e0414-53fc-4d49-bc89-35159cf98e3a",
            "a087970e-f090-423b-ac30-d04c719e6909",
            "53eddceb-071e-4d64-8371-342cd4b64268",
            "9fd51ce4-c0de-44a1-b4af-ee5f77b7e323",
            "521192ab-f9a3-451b-8348-e1ffc97ff2fa",
            "454aa593-bdf3-47bd-829f-41ed2a0299a8",
            "62daf644-40f9-4f8a-b7fa-68171fefc346",
            "75b6acfc-c289-4737-bee1-22405aa04683",
            "4c615731-8336-4f85-a9f6-40a6fa6dc4d1",
            "08d1d99a-16b2-4027-a5ae-4afd1a63d662",
            "08d1d99a-16b2-4027-a5ae-4afd1a63d662.6050efec-cd58-476f-be07-74ec991ac489",
            "08d1d99a-16b2-4027-a5ae-4afd1a63d662.de3879c7-9049-4d23-8871-64b716563a26",
            "5b2a9861-ed4e-49d6-8744-e4c8a45aa369",
            "2d6a9836-a4f7-4267-a474-478e34d959eb",
            "2d6a9836-a4f7-4267-a474-478e34d959eb.72afeb65-24ae-410a-a673-701c964a33b7",
            "e55e366f-b00b-458c-b5a4-01eea7692753",
            "83b93bec-e5cf-4c6d-ab78-b20468d10782"
        };

        protected override ServicesGood ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields a null item.
            if (record is null) return null;

            // Quantity is read twice: once as the raw float, and once passed with 3 to
            // GetFloatDisplayValue for its display text. SerialNumbersDisplayValue is "SN: " plus
            // the linked serial-number field when ManageSerialNumbers is true, and null otherwise,
            // so views must allow a null there. For example, the flag false gives null, and the
            // flag true with no serial-number value gives "SN: ".
            return new ServicesGood
            {
                AccessPermissionIds = GetRecordValue<string>(record, "f8624fd8-81a6-4efa-8f1a-57358fc76463"),
                AdditionalText = GetRecordValue<string>(record, "4faeb43f-e9f2-4e40-ae6c-7ce1b833c573"),
                Archived = GetRecordValue<bool>(record, "e18a685e-2d6b-4ee0-88d2-a029f22ebac2"),
                ClientId = GetRecordValue<string>(record, "82a7c6d9-5a83-4b0a-a6b5-73a6f297c247"),
                CreatedByUserId = GetRecordValue<string>(record, "566e0414-53fc-4d49-bc89-35159cf98e3a"),
                CreatedOn = GetRecordValue<DateTime>(record, "a087970e-f090-423b-ac30-d04c719e6909"),
                Id = GetRecordValue<string>(record, "53eddceb-071e-4d64-8371-342cd4b64268"),
                LastModifiedByUserId = GetRecordValue<string>(record, "9fd51ce4-c0de-44a1-b4af-ee5f77b7e323"),
                LastModifiedOn = GetRecordValue<DateTime>(record, "521192ab-f9a3-451b-8348-e1ffc97ff2fa"),
                LongText = GetRecordValue<string>(record, "454aa593-bdf3-47bd-829f-41ed2a0299a8"),
                ManageSerialNumbers = GetRecordValue<bool>(record, "62daf644-40f9-4f8a-b7fa-68171fefc346"),
                Notes = GetRecordValue<string>(record, "75b6acfc-c289-4737-bee1-22405aa04683"),
                Position = GetRecordValue<int>(record, "4c615731-8336-4f85-a9f6-40a6fa6dc4d1"),
                ProductId = GetRecordValue<string>(record, "08d1d99a-16b2-4027-a5ae-4afd1a63d662"),
                ProductNumber = GetRecordValue<string>(record, "08d1d99a-16b2-4027-a5ae-4afd1a63d662.6050efec-cd58-476f-be07-74ec991ac489"),
                ProductName = GetRecordValue<string>(record, "08d1d99a-16b2-4027-a5ae-4afd1a63d662.de3879c7-9049-4d23-8871-64b716563a26"),
                Quantity = GetRecordValue<float>(record, "5b2a9861-ed4e-49d6-8744-e4c8a45aa369"),
                SerialNumberIds = GetRecordValue<string>(record, "2d6a9836-a4f7-4267-a474-478e34d959eb"),
                ServiceId = GetRecordValue<string>(record, "e55e366f-b00b-458c-b5a4-01eea7692753"),
                ShortText = GetRecordValue<string>(record, "83b93bec-e5cf-4c6d-ab78-b20468d10782"),
                QuantityDisplayValue = ConnectionHelper.GetFloatDisplayValue(GetRecordValue<float>(record, "5b2a9861-ed4e-49d6-8744-e4c8a45aa369"), 3),
                SerialNumbersDisplayValue = GetRecordValue<bool>(record, "62daf644-40f9-4f8a-b7fa-68171fefc346") == true ? "SN: " + GetRecordValue(record, "2d6a9836-a4f7-4267-a474-478e34d959eb.72afeb65-24ae-410a-a673-701c964a33b7") : null
            };
        }
    }
}
