/*
 * Maps article records into Product items by reading seven fields by index. The id, name, number
 * and two texts are read as strings, while stock and the serial-number flag use typed reads.
 */
using System.Collections.Generic;
using fenriRen.Models;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    class ProductModel : BaseModel<Product>
    {
        protected override string ObjectId => "4c7b25d1-c362-4719-a91b-9282db9a3c85";
        /// <summary>
        /// This is an expression-bodied property, so each read builds a new array.
        /// ConvertRecordToItem reads it once per field.
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
        {
            "27113448-4a6e-4597-aa09-aaa6ea5abed2", // ID
            "de3879c7-9049-4d23-8871-64b716563a26", // Name
            "6050efec-cd58-476f-be07-74ec991ac489", // Number
            "3ab76625-d27c-40bf-a9e5-5b922dbec1c1", // Text 1
            "c3c6ce6a-b109-4add-ad47-31f5f57de513",  // Text 2
            "85019fd8-0423-401e-939c-e2c005d3aed6",  // Stock
            "0e3ab16e-982c-4c68-9aa3-a807fd141eb8",  // ManageSerialNumber
        };
        /// <summary>
        /// A null record gives null. Text 1 and Text 2 land in ShortText1 and LongText1, while
        /// GetRecordValue&lt;float&gt; and GetRecordValue&lt;bool&gt; convert Stock and
        /// ManageSerialNumbers.
        /// </summary>
        protected override Product ConvertRecordToItem(List<XElement> record)
        {
            if (record == null) return null;
            else return new Product()
            {
                Id = GetRecordValue(record, LoadingFieldIds[0]),
                Name = GetRecordValue(record, LoadingFieldIds[1]),
                Number = GetRecordValue(record, LoadingFieldIds[2]),
                ShortText1 = GetRecordValue(record, LoadingFieldIds[3]),
                LongText1 = GetRecordValue(record, LoadingFieldIds[4]),
                Stock = GetRecordValue<float>(record, LoadingFieldIds[5]),
                ManageSerialNumbers = GetRecordValue<bool>(record, LoadingFieldIds[6])
            };
        }
    }
}
