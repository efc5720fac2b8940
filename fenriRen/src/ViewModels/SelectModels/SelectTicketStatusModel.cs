/*
 * Maps records of one server object type into TicketStatus items, reading two fields by fixed id
 * into Id and Name.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.WebService;

namespace fenriRen.ViewModels.SelectModels
{
	public class SelectTicketStatusModel : BaseModel<TicketStatus>
	{
        protected override string ObjectId { get => "ed08fdda-33f1-4abd-ac1a-2669a77800ae"; }
        /// <summary>
        /// The order matches the assignments below: Id first, then Name. The getter returns a new
        /// array on each read.
        /// </summary>
        protected override string[] LoadingFieldIds { get => new string[] { "da6b2221-f71a-4552-a249-20bb01df0142", "03059d12-5a33-4084-92a8-48c72b085bf0" }; }

        protected override TicketStatus ConvertRecordToItem(List<XElement> record)
        {
            return new TicketStatus
            {
                Id = GetRecordValue(record, "da6b2221-f71a-4552-a249-20bb01df0142"),
                Name = GetRecordValue(record, "03059d12-5a33-4084-92a8-48c72b085bf0")
            };
        }
	}
}
