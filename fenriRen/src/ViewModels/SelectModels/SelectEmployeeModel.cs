/*
 * Maps records into Address items with only Id and Name set. It uses the same object id and first
 * two field ids as SelectAddressModel, and the other Address properties keep their defaults.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.ViewModels.SelectModels;
using fenriRen.WebService;

namespace fenriRen.ViewModels.SelectModels
{
	public class SelectEmployeeModel : BaseModel<Address>
	{
        protected override string ObjectId { get => "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"; }
        protected override string[] LoadingFieldIds { get => new string[] { "6cd38ff7-386a-4b31-a0f6-02268296a775", "5800e63b-1348-4a8f-856a-ed44bc6e1dba" }; }

        protected override Address ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields null rather than an empty Address.
            if (record == null)
            {
                return null;
            }

            return new Address
            {
                Id = GetRecordValue(record, "6cd38ff7-386a-4b31-a0f6-02268296a775"),
                Name = GetRecordValue(record, "5800e63b-1348-4a8f-856a-ed44bc6e1dba")
            };
        }
	}
}
