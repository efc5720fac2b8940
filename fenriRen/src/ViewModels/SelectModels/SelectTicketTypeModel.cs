/*
 * Maps records of one server object type into TicketType items, reading two fields by fixed id
 * into Id and Name.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.ViewModels.SelectModels;

namespace fenriRen.ViewModels.SelectModels
{
	public class SelectTicketTypeModel : BaseModel<TicketType>
	{
        protected override string ObjectId { get => "17b2c50f-2e06-45ca-89a5-de8e01df1b3e"; }
        /// <summary>
        /// The order matches the assignments below: Id first, then Name. The getter returns a new
        /// array on each read.
        /// </summary>
        protected override string[] LoadingFieldIds { get => new string[] { "d7ac8f8a-6414-4e3d-965d-8e5fcea9f395", "eb11c91f-2953-41f6-ba67-d7e9e4f264ea" }; }

        protected override TicketType ConvertRecordToItem(List<XElement> record)
        {
            return new TicketType
            {
                Id = GetRecordValue(record, "d7ac8f8a-6414-4e3d-965d-8e5fcea9f395"),
                Name = GetRecordValue(record, "eb11c91f-2953-41f6-ba67-d7e9e4f264ea")
            };
        }
	}
}
