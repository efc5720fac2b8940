/*
 * Turns records of its object type into AddressLocation items that carry only an id and a name.
 * The two field ids in LoadingFieldIds are exactly the two that ConvertRecordToItem reads. A null
 * record gives a null item.
 */
using System.Collections.Generic;
using fenriRen.Models;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    class AddressLocationModel : BaseModel<AddressLocation>
    {
        protected override string ObjectId
        {
            get { return "632e4bf0-7781-4d92-a9d2-fbb3c8715d0f"; }
        }

        protected override string[] LoadingFieldIds
        {
            get
            {
                return new string[]
                {
                    "bc1fcf2d-65f2-43d6-b703-2284804e29cc", //Id
                    "9b0ff1b6-1caf-460e-83db-867d945e595d", //Name
                };
            }
        }

        protected override AddressLocation ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
                return null;

            AddressLocation item = new AddressLocation
            {
                Id = GetRecordValue(record, "bc1fcf2d-65f2-43d6-b703-2284804e29cc"),
                Name = GetRecordValue(record, "9b0ff1b6-1caf-460e-83db-867d945e595d"),
            };


            return item;
        }
    }
}
