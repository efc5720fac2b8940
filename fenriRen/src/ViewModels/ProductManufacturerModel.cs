/*
 * Converts manufacturer records into ProductManufacturer items, reading the ID and Name field ids
 * from LoadingFieldIds by their array index.
 */
using System.Collections.Generic;
using fenriRen.Models;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    class ProductManufacturerModel : BaseModel<ProductManufacturer>
    {
        protected override string ObjectId => "8e22c453-9ca2-489c-a9e5-a07d60dc2fe3";
        protected override string[] LoadingFieldIds => new string[]
        {
            "1ff9c23a-d25d-4a54-aff8-34f2aa85658f", // ID
            "5dfd593d-9cb3-4984-9c5f-2917ce06f580"  // Name
        };
        /// <summary>
        /// A null record yields null. Array positions 0 and 1 must stay in step with the Id and
        /// Name assignments.
        /// </summary>
        protected override ProductManufacturer ConvertRecordToItem(List<XElement> record)
        {
            if (record == null) return null;
            else return new ProductManufacturer()
            {
                Id = GetRecordValue(record, LoadingFieldIds[0]),
                Name = GetRecordValue(record, LoadingFieldIds[1])
            };
        }
    }
}
