/*
 * Turns a record of XElement values into an ExternalOrder by reading six fields by id. OrderTime
 * is read typed as DateTime and the other fields as strings.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// ExternalOrdersModel for all external orders. 
    /// </summary>
    public class ExternalOrderModel : BaseModel<ExternalOrder>
    {
        protected override string ObjectId => "7800de5a-9e92-4fb8-9c85-265910da4aad";
        /// <summary>
        /// Each of these six ids is read exactly once in ConvertRecordToItem. The dotted id is
        /// passed to GetRecordValue unchanged.
        /// </summary>
        protected override string[] LoadingFieldIds => new [] { "a5d2d46f-b4bd-4657-9359-e78dac592b60", "16e44a0b-1db6-4420-ba30-1b38f0df1d9b", "ad55a9ee-deb2-4b42-9bf1-1aa2762b27b8", "31e22437-0a80-4aa3-ae66-65db9c3bdbab", "ffd2664a-3621-49a7-85ab-cd0642efb332", "fa8b4f7f-4905-4186-8fff-fe6fcf60ebba.5800e63b-1348-4a8f-856a-ed44bc6e1dba" };

        protected override ExternalOrder ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields a null item instead of an ExternalOrder.
            if (record == null)
            {
                return null;
            }

            // No value is derived or combined here; each property takes one field as it comes from
            // GetRecordValue.
            return new ExternalOrder
            {
                Id = GetRecordValue(record, "a5d2d46f-b4bd-4657-9359-e78dac592b60"),                   
                Number = GetRecordValue(record, "16e44a0b-1db6-4420-ba30-1b38f0df1d9b"),
                OrderNumber = GetRecordValue(record, "ad55a9ee-deb2-4b42-9bf1-1aa2762b27b8"),
                OrderTime = GetRecordValue<System.DateTime>(record, "31e22437-0a80-4aa3-ae66-65db9c3bdbab"),
                OrderStatus = GetRecordValue(record, "ffd2664a-3621-49a7-85ab-cd0642efb332"),
                AssignedCustomerName = GetRecordValue(record, "fa8b4f7f-4905-4186-8fff-fe6fcf60ebba.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
            };
        }
    }
}
