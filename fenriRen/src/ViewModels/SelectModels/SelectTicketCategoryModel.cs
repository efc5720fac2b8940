/*
 * Maps records of one server object type into TicketCategory items, reading two fields by fixed id
 * into Id and Name.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.WebService;

namespace fenriRen.ViewModels.SelectModels
{
	public class SelectTicketCategoryModel : BaseModel<TicketCategory>
    {
        protected override string ObjectId { get => "5dc74d24-80ec-48e4-a803-8404c1d943ab"; }
        /// <summary>
        /// The order matches the assignments below: Id first, then Name. The getter returns a new
        /// array on each read.
        /// </summary>
        protected override string[] LoadingFieldIds { get => new string[] { "5ffbe6ac-a947-4dde-afa0-022f28557325", "26d7c2fb-fd73-43c2-ab61-ba982a7d28f7" }; }

        protected override TicketCategory ConvertRecordToItem(List<XElement> record)
        {
            return new TicketCategory
            {
                Id = GetRecordValue(record, "5ffbe6ac-a947-4dde-afa0-022f28557325"),
                Name = GetRecordValue(record, "26d7c2fb-fd73-43c2-ab61-ba982a7d28f7")
            };
        }
	}
}
