/*
 * Loads service billing correction reasons into ServiceBillingCorrectionReason items, each a plain
 * Id and Name pair read by index from LoadingFieldIds.
 */
using System.Collections.Generic;
using fenriRen.Models;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    class ServiceBillingCorrectionReasonModel : BaseModel<ServiceBillingCorrectionReason>
    {
        protected override string ObjectId => "9e3fb9d8-be1c-41c4-8762-85d1cd5d9dc7";
        protected override string[] LoadingFieldIds => new string[]
        {
            "4f8eabae-2f0f-48dc-a5d6-9b68263bd416", // ID
            "a522cf6c-e9f0-4e08-99b4-9d69d4fec09c"  // Name
        };
        protected override ServiceBillingCorrectionReason ConvertRecordToItem(List<XElement> record)
        {
            // A null record returns null. Both properties stay as the strings returned by
            // GetRecordValue.
            if (record == null) return null;
            else return new ServiceBillingCorrectionReason()
            {
                Id = GetRecordValue(record, LoadingFieldIds[0]),
                Name = GetRecordValue(record, LoadingFieldIds[1])
            };
        }
    }
}
