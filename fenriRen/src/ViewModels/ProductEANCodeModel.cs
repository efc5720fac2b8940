/*
 * Turns each record of the EAN-code object into a ProductEANCode by overriding BaseModel's object
 * id, field-id list and converter. The dotted ids reach through the Article link, and their second
 * parts match ProductModel's Name and Number ids.
 */
using System.Collections.Generic;
using fenriRen.Models;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    class ProductEANCodeModel : BaseModel<ProductEANCode>
    {
        protected override string ObjectId => "0b607201-24c0-43f7-a86c-dfe985abe6f5";
        protected override string[] LoadingFieldIds => new string[]
        {
            "d6338967-664d-4f86-8027-5e8a11376537", // Article - Article
            "d6338967-664d-4f86-8027-5e8a11376537.de3879c7-9049-4d23-8871-64b716563a26", // Article.Name
            "d6338967-664d-4f86-8027-5e8a11376537.6050efec-cd58-476f-be07-74ec991ac489" // Article.Number
        };
        /// <summary>
        /// A null record gives null. ProductId holds the raw Article link value from index 0.
        /// </summary>
        protected override ProductEANCode ConvertRecordToItem(List<XElement> record)
        {
            if (record == null) return null;
            else return new ProductEANCode()
            {
                ProductId = GetRecordValue(record, LoadingFieldIds[0]),
                ProductName = GetRecordValue(record, LoadingFieldIds[1]),
                ProductNumber = GetRecordValue(record, LoadingFieldIds[2])
            };
        }
    }
}
