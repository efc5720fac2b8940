/*
 * Maps records of one server object type into TicketSource items, reading two fields by fixed id
 * into Id and Name.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.ViewModels.SelectModels;
using fenriRen.WebService;
using Xamarin.Forms.Xaml;

namespace fenriRen.ViewModels.SelectModels
{
    public class SelectTicketSourceModel : BaseModel<TicketSource>
	{
        protected override string ObjectId { get => "6c9ff7c6-de63-4fef-9b53-5bb6519e431d"; }
        /// <summary>
        /// The first id feeds Id and the second feeds Name. Every id read in ConvertRecordToItem
        /// appears in this list, so the two must change together.
        /// </summary>
        protected override string[] LoadingFieldIds { get => new string[] { "5af3ee97-2cd5-46d0-8a22-ffb13acf4e21", "0b7baeb4-5e64-4a31-963e-42eaf6f83ae6" }; }

        protected override TicketSource ConvertRecordToItem(List<XElement> record)
        {
            return new TicketSource
            {
                Id = GetRecordValue(record, "5af3ee97-2cd5-46d0-8a22-ffb13acf4e21"),
                Name = GetRecordValue(record, "0b7baeb4-5e64-4a31-963e-42eaf6f83ae6")
            };
        }
	}
}
