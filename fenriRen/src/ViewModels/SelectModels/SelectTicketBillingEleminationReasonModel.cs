/*
 * Maps records of one server object type into TicketBillingEleminationReason items, reading two
 * fields by fixed id into Id and Name.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.WebService;

namespace fenriRen.ViewModels.SelectModels
{
    public class SelectTicketBillingEleminationReasonModel : BaseModel<TicketBillingEleminationReason>
	{
        protected override string ObjectId { get => "dd10cdc4-0f70-417b-8dac-e9eaf1cecee6"; }
        /// <summary>
        /// The first id feeds Id and the second feeds Name. Any id read in ConvertRecordToItem also
        /// appears in this list, so the two must be kept in step.
        /// </summary>
        protected override string[] LoadingFieldIds { get => new string[] { "b4c02c9c-50ad-4652-b5f9-5d466cd492f2", "a1a751bc-7bd3-4882-ae8f-ca8daa66c647" }; }

        protected override TicketBillingEleminationReason ConvertRecordToItem(List<XElement> record)
        {
            return new TicketBillingEleminationReason
            {
                Id = GetRecordValue(record, "b4c02c9c-50ad-4652-b5f9-5d466cd492f2"),
                Name = GetRecordValue(record, "a1a751bc-7bd3-4882-ae8f-ca8daa66c647")
            };
        }
	}
}
