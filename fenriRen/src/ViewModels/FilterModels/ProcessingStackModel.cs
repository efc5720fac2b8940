/*
 * Maps records of one server object type into ProcessingStack items, reading two fields by fixed
 * id into Id and Name. SelectProcessingStackModel uses the same object id and field ids.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.WebService;

namespace fenriRen.ViewModels.FilterModels
{
	public class ProcessingStackModel : BaseModel<ProcessingStack>
	{
        protected override string ObjectId { get => "431d5b63-a754-4c92-ba58-167ee0549491"; }
        /// <summary>
        /// The order matches the assignments below: the first id feeds Id and the second feeds
        /// Name.
        /// </summary>
        protected override string[] LoadingFieldIds { get => new string[] { "b2390551-6672-485a-b444-5ef1be49e1fd", "3295ef06-3cdb-4667-a287-a5b13d04fb87" }; }

        protected override ProcessingStack ConvertRecordToItem(List<XElement> record)
        {
            return new ProcessingStack
            {
                Id = GetRecordValue(record, "b2390551-6672-485a-b444-5ef1be49e1fd"),
                Name = GetRecordValue(record, "3295ef06-3cdb-4667-a287-a5b13d04fb87")
            };
        }
	}
}
