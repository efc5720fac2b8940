/*
 * Maps records into ProcessingStack items, reading two fields by fixed id into Id and Name. The
 * object and field ids match ProcessingStackModel, so both classes build the same items from the
 * same record.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.ViewModels.SelectModels;
using fenriRen.WebService;

namespace fenriRen.ViewModels.SelectModels
{
	public class SelectProcessingStackModel : BaseModel<ProcessingStack>
    {
        protected override string ObjectId { get => "431d5b63-a754-4c92-ba58-167ee0549491"; }
        /// <summary>
        /// The getter builds a new array on each read. The first id feeds Id and the second feeds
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
