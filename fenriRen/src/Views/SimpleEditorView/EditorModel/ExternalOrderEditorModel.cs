/*
 * Builds a Models.ExternalOrder from one external-order record, given as a list of XML elements.
 * LoadingFieldIds lists the fields declared for loading, and ConvertRecordToItem maps them by id.
 * The OrderNumber2 field feeds two properties: its raw text and a delivery date that GetDate
 * parses from that text.
 */
using fenriRen.Core;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    class ExternalOrderEditorModel : BaseRecordModel<Models.ExternalOrder>
    {
        protected override string ObjectId => TalraraConst.ExternalOrderObjectId;

        protected override string[] LoadingFieldIds => new string[] {
            TalraraConst.ExternalOrderRecordIdId,
            TalraraConst.ExternalOrderAssignedCustomerDisplayText,
            TalraraConst.ExternalOrderAssignedCustomerId,
            TalraraConst.ExternalOrderOrderTimeId,
            TalraraConst.ExternalOrderOrderNumberId,
            TalraraConst.ExternalOrderOrderNumber2Id,
            TalraraConst.ExternalOrderOrderRemarkId,
            TalraraConst.ExternalOrderShippingKindId,
            TalraraConst.ExternalOrderOrderStatus
        };


        /// <summary>
        /// Unlike the other editor models, a null record gives an empty ExternalOrder instead of
        /// null, so callers always receive an object whose properties keep their defaults.
        /// </summary>
        protected override Models.ExternalOrder ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
                return new Models.ExternalOrder();

            // OrderNumber2DeliveryDate is parsed from the OrderNumber2 text itself. If that text
            // is present but not a date, the delivery date is DateTime.MinValue.
            return new Models.ExternalOrder()
            {
                Id = GetRecordValue(record, TalraraConst.ExternalOrderRecordIdId),
                AssignedCustomerName = GetRecordValue(record, TalraraConst.ExternalOrderAssignedCustomerDisplayText),
                AssignedCustomerId = GetRecordValue(record, TalraraConst.ExternalOrderAssignedCustomerId),
                OrderTime = GetRecordValue<DateTime>(record, TalraraConst.ExternalOrderOrderTimeId),
                OrderNumber = GetRecordValue(record, TalraraConst.ExternalOrderOrderNumberId),
                OrderNumber2 = GetRecordValue(record, TalraraConst.ExternalOrderOrderNumber2Id),
                OrderNumber2DeliveryDate = GetDate(GetRecordValue(record, TalraraConst.ExternalOrderOrderNumber2Id)),
                OrderRemark = GetRecordValue(record, TalraraConst.ExternalOrderOrderRemarkId),
                ShippingKind = GetRecordValue(record, TalraraConst.ExternalOrderShippingKindId),
                OrderStatus = GetRecordValue(record, TalraraConst.ExternalOrderOrderStatus)
            };
        }

        /// <summary>
        /// Parses with DateTime.TryParse under the current culture, so which texts count as dates
        /// depends on the device settings. For null, empty, whitespace or non-date text the result
        /// is DateTime.MinValue, which callers can test for as a no-date value.
        /// </summary>
        DateTime GetDate(string date) 
        {
            if (!string.IsNullOrEmpty(date) && DateTime.TryParse(date, out DateTime parsed))
                return parsed;

            return DateTime.MinValue;
        }
    }
}
