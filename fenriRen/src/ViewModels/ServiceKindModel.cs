/*
 * Loads service kinds into ServiceKind items holding an Id and a Name, using the same id-by-index
 * reads as the other BaseModel subclasses here.
 */
using System.Collections.Generic;
using fenriRen.Models;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    class ServiceKindModel : BaseModel<ServiceKind>
    {
        protected override string ObjectId => "cf746641-9b4c-4cab-9b59-889bdce38f19";
        protected override string[] LoadingFieldIds => new string[]
        {
            "ec8d135b-0417-4d4b-aa07-53488dd86bf3", // ID
            "aabcde0c-9f4f-435e-9787-aee5011b45ee"  // Name
        };
        protected override ServiceKind ConvertRecordToItem(List<XElement> record)
        {
            // A null record returns null rather than an empty ServiceKind.
            if (record == null) return null;
            else return new ServiceKind()
            {
                Id = GetRecordValue(record, LoadingFieldIds[0]),
                Name = GetRecordValue(record, LoadingFieldIds[1])
            };
        }
    }
}
