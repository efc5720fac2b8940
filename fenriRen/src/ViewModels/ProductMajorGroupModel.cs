/*
 * Supplies the object id and two field ids for product major groups, and turns each XML record
 * into a ProductMajorGroup holding its Id and Name as strings.
 */
using System.Collections.Generic;
using fenriRen.Models;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    class ProductMajorGroupModel : BaseModel<ProductMajorGroup>
    {
        protected override string ObjectId => "9e892c4a-54d4-4852-9c99-8f1a02ff8af8";
        protected override string[] LoadingFieldIds => new string[]
        {
            "1d60a9dc-b50a-4322-90da-46ddd5792aad", // ID
            "43e4f6f0-2752-4d7e-b123-8f1fc9365674" // Name
        };
        /// <summary>
        /// A null record returns null, so a null item is possible here.
        /// </summary>
        protected override ProductMajorGroup ConvertRecordToItem(List<XElement> record)
        {
            if (record == null) return null;
            else return new ProductMajorGroup()
            {
                Id = GetRecordValue(record, LoadingFieldIds[0]),
                Name = GetRecordValue(record, LoadingFieldIds[1])
            };
        }
    }
}
