/*
 * Maps records of one server object type into ContactNotesStatus items, reading two fields by
 * fixed id into Id and Name.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.ViewModels.SelectModels;
using fenriRen.WebService;

namespace fenriRen.ViewModels.SelectModels
{
	internal class SelectContactNotesStatusModel : BaseModel<ContactNotesStatus>
	{
        protected override string ObjectId { get => "c8b4741d-299b-4719-8216-0fce1846568f"; }
        protected override string[] LoadingFieldIds { get => new string[] { "89e6a0df-c520-4e1f-aaa6-00c088b704f1", "51473aba-adc2-41f5-ba1d-925b8d99b525" }; }

        protected override ContactNotesStatus ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields a null item. SelectEMailAccountModel and SelectUserModel
            // instead return a default instance in this case.
            if (record == null)
            {
                return null;
            }

            return new ContactNotesStatus
            {
                Id = GetRecordValue(record, "89e6a0df-c520-4e1f-aaa6-00c088b704f1"),
                Name = GetRecordValue(record, "51473aba-adc2-41f5-ba1d-925b8d99b525")
            };
        }
	}
}
