/*
 * Maps records of one server object type into Transaction items, reading two fields by fixed id
 * into Id and Name.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.ViewModels.SelectModels;
using fenriRen.WebService;

namespace fenriRen.ViewModels.SelectModels
{
	public class SelectCustomerOrderModel : BaseModel<Transaction>
	{
        protected override string ObjectId { get => "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88"; }
        /// <summary>
        /// The ids are in the same order as the assignments in ConvertRecordToItem: Id first, then
        /// Name.
        /// </summary>
        protected override string[] LoadingFieldIds { get => new string[] { "e085efe9-349d-4b72-aeef-2453a4098bd2", "80007bff-9df2-4091-a1b3-349abe4f844b" }; }

        protected override Transaction ConvertRecordToItem(List<XElement> record)
        {
            return new Transaction
            {
                Id = GetRecordValue(record, "e085efe9-349d-4b72-aeef-2453a4098bd2"),
                Name = GetRecordValue(record, "80007bff-9df2-4091-a1b3-349abe4f844b")
            };
        }
	}
}
