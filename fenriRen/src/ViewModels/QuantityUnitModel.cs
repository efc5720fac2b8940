/*
 * Loads quantity units into QuantityUnit items with an Id, a Name and a numeric QuantityFactor.
 */
using System.Collections.Generic;
using fenriRen.Models;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    class QuantityUnitModel : BaseModel<QuantityUnit>
    {
        protected override string ObjectId => "aafa5b4d-4465-4119-8dd3-5f776cd5d716";
        protected override string[] LoadingFieldIds => new string[]
        {
            "29231901-7795-45a5-adc1-ffe35bb5c966",  // ID
            "5068af75-6cff-4826-8163-c4c6828eb5c5",  // Name
            "4e4b6d0c-add3-4ef1-b16c-ae5909ba7043"  // QuantityFactor
        };
        protected override QuantityUnit ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields null. The factor at index 2 is read through
            // GetRecordValue<float>, so QuantityFactor holds a float rather than the raw text.
            if (record == null) return null;
            else return new QuantityUnit()
            {
                Id = GetRecordValue(record, LoadingFieldIds[0]),
                Name = GetRecordValue(record, LoadingFieldIds[1]),
                QuantityFactor = GetRecordValue<float>(record, LoadingFieldIds[2])
            };
        }
    }
}
