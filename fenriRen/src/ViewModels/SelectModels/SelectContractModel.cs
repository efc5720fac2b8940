/*
 * Maps records of one server object type into Contract items, reading two fields by fixed id into
 * Id and Name.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.ViewModels.SelectModels;
using fenriRen.WebService;
using Xamarin.Forms.Internals;

namespace fenriRen.ViewModels.SelectModels
{
	public class SelectContractModel : BaseModel<Contract>
	{
        protected override string ObjectId { get => "aae3fdc0-78eb-46ca-827a-0dfab20f88ff"; }
        /// <summary>
        /// The ids are in the same order as the assignments in ConvertRecordToItem: the first feeds
        /// Id and the second feeds Name.
        /// </summary>
        protected override string[] LoadingFieldIds { get => new string[] { "e69cf6f0-4a09-4cef-b8aa-0cec9e1d938a", "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39" }; }

        protected override Contract ConvertRecordToItem(List<XElement> record) {
            return new Contract
            {
                Id = GetRecordValue(record, "e69cf6f0-4a09-4cef-b8aa-0cec9e1d938a"),
                Name = GetRecordValue(record, "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39")
            };
        }
	}
}
