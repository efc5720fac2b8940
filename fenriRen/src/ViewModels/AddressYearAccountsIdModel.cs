/*
 * Loads the id and the field labelled Number from the same object id as AddressYearAccountModel,
 * and puts them into an AddressYearAccount. The Number value is stored in the item's Year
 * property. A null record gives a null item.
 */
using System.Collections.Generic;
using fenriRen.Models;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    public class AddressYearAccountsIdModel : BaseModel<AddressYearAccount>
    {
        protected override string ObjectId
        {
            get { return "207b3790-f62b-44f1-a797-c79987532081"; }
        }

        protected override string[] LoadingFieldIds
        {
            get
            {
                return new string[]
                {
                    "d0bb697a-dbfb-48fb-b86a-7ee6cda1d0c3", //Id
                    "ab39256e-5f4e-4be9-8375-3c6f72b1121f", //Number
                };
            }
        }

        protected override AddressYearAccount ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
                return null;

            AddressYearAccount item = new AddressYearAccount
            {
                Id = GetRecordValue(record, "d0bb697a-dbfb-48fb-b86a-7ee6cda1d0c3"),
                Year = GetRecordValue(record, "ab39256e-5f4e-4be9-8375-3c6f72b1121f"),
            };


            return item;
        }
    }
}
