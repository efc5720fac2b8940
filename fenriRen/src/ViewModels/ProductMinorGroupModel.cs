/*
 * Loads product minor groups into ProductMinorGroup items. Besides Id and Name, each item keeps
 * the raw value of the major-group field as MajorGroupId.
 */
using System.Collections.Generic;
using fenriRen.Models;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    class ProductMinorGroupModel : BaseModel<ProductMinorGroup>
    {
        protected override string ObjectId => "9df6d7b4-7c3b-4b0a-be0f-0e1ff6da6235";
        protected override string[] LoadingFieldIds => new string[]
        {
            "f735015b-5148-4c91-83dd-a6944d28263b", // ID
            "06335733-c016-49ef-81ad-8ec22d8eef3a", // Name
            "7e484c03-7972-4a7e-8be9-24cab4232a29"  // Major group
        };
        /// <summary>
        /// A null record maps to null. The id at index 2 feeds MajorGroupId, so it must stay third
        /// in LoadingFieldIds.
        /// </summary>
        protected override ProductMinorGroup ConvertRecordToItem(List<XElement> record)
        {
            if (record == null) return null;
            else return new ProductMinorGroup()
            {
                Id = GetRecordValue(record, LoadingFieldIds[0]),
                Name = GetRecordValue(record, LoadingFieldIds[1]),
                MajorGroupId = GetRecordValue(record, LoadingFieldIds[2])
            };
        }
    }
}
