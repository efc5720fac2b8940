/*
 * Reads an id and a name from each record into an ItInventoryLocation. A null record gives null.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    internal class ItInventoryLocationModel : BaseModel<ItInventoryLocation>
    {
        protected override string ObjectId => "765e4ef0-32ba-4c27-8123-46ed5b640b74";
        protected override string[] LoadingFieldIds => new [] { "f15a6f62-b435-481e-9467-9fad1cfc1bb9", "28b9d6d3-d4c4-4928-b1f3-52894989386b" };

        protected override ItInventoryLocation ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
            {
                return null;
            }
		    
            // Id and Name come straight from the two loaded fields, with no conversion.
            return new ItInventoryLocation
            {
                Id = GetRecordValue(record, "f15a6f62-b435-481e-9467-9fad1cfc1bb9"),
                Name = GetRecordValue(record, "28b9d6d3-d4c4-4928-b1f3-52894989386b")
            };
        }
    }
}
