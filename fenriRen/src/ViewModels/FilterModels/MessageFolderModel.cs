/*
 * Maps records of one server object type into MessageFolder items by reading two fields, picked by
 * fixed id, into Id and Name.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.WebService;

namespace fenriRen.ViewModels.FilterModels
{
	public class MessageFolderModel : BaseModel<MessageFolder>
    {
        protected override string ObjectId { get => "85e4090c-2fc7-4b6b-b4cf-cc162ac61802"; }
        /// <summary>
        /// The getter builds a fresh array on each read. Both ids listed here are the ones
        /// ConvertRecordToItem looks up, so a change to one place must be made in the other.
        /// </summary>
        protected override string[] LoadingFieldIds { get => new string[] { "a5f96228-71c7-41b2-ac7f-93198331a0d8", "07f2fe1a-8568-4356-b6fa-77966be3ff12" }; }

        protected override MessageFolder ConvertRecordToItem(List<XElement> record)
        {
            return new MessageFolder
            {
                Id = GetRecordValue(record, "a5f96228-71c7-41b2-ac7f-93198331a0d8"),
                Name = GetRecordValue(record, "07f2fe1a-8568-4356-b6fa-77966be3ff12")
            };
        }
	}
}
