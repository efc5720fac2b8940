/*
 * Maps records of one server object type into User items, reading two fields by fixed id into Id
 * and Name.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.ViewModels.SelectModels;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.ViewModels.SelectModels
{
	internal class SelectUserModel : BaseModel<User>
	{
        protected override string ObjectId { get => "a6977267-27c7-4970-af9a-20410d618c95"; }
        protected override string[] LoadingFieldIds { get => new string[] { "3299d1ab-91a8-45d1-8514-25c1448f219a", "80d56354-9de7-4a73-b7a9-f2c1fa970952" }; }

        protected override User ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields a User with every property at its default instead of null.
            // SelectContactNotesStatusModel and SelectEmployeeModel return null in the same case.
            if (record == null)
            {
                return new User();
            }

            return new User
            {
                Id = GetRecordValue(record, "3299d1ab-91a8-45d1-8514-25c1448f219a"),
                Name = GetRecordValue(record, "80d56354-9de7-4a73-b7a9-f2c1fa970952")
            };
        }
	}
}
