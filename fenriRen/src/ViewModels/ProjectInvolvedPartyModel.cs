/*
 * Loads the parties involved in a project and pulls the linked address's name and number through
 * dotted ids. It joins them into one Address string and also keeps the address link itself as
 * AddressId.
 */
using System.Xml.Linq;
using System.Collections.Generic;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    class ProjectInvolvedPartyModel : BaseModel<ProjectInvolvedParty>
    {
        protected override string ObjectId => "0ad5cd27-ca52-4c4b-9ae4-a0bd9e97dc45";
        protected override string[] LoadingFieldIds => new string[]
        {
            "a3481ac3-526c-4912-a026-8fb09147ad7a", // ID
            "151ac8d6-c95a-4af2-9b45-2a580588dd05.5800e63b-1348-4a8f-856a-ed44bc6e1dba", //address name
            "151ac8d6-c95a-4af2-9b45-2a580588dd05.27136ac1-bed9-41ab-b483-50a2f232c5d5", //address number
            "151ac8d6-c95a-4af2-9b45-2a580588dd05" //address id
        };
        protected override ProjectInvolvedParty ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields an empty ProjectInvolvedParty instead of null.
            if (record == null) return new ProjectInvolvedParty();
            return new ProjectInvolvedParty()
            {
                Id = GetRecordValue(record, LoadingFieldIds[0]),
                Address = GetRecordValue(record, LoadingFieldIds[2]) + " - " + GetRecordValue(record, LoadingFieldIds[1]),
                AddressId = GetRecordValue(record, LoadingFieldIds[3])
            };
        }
    }
}
