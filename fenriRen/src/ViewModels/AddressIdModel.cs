/*
 * Converts records of the same object id that AddressModel uses into Address items with only Id
 * filled, and a null record gives null. It loads just the Id field id, which is the same one
 * AddressModel reads, so Id values from both models come from one field.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    public class AddressIdModel : BaseModel<Address>
    {
        protected override string ObjectId
        {
            get { return "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"; }
        }

        protected override string[] LoadingFieldIds
        {
            get
            {
                return new string[]
                {
                    "6cd38ff7-386a-4b31-a0f6-02268296a775", //Id
                };
            }
        }

        protected override Address ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
                return null;

            Address item = new Address
            {
                Id = GetRecordValue(record, "6cd38ff7-386a-4b31-a0f6-02268296a775"),

            };


            return item;
        }
    }
}
