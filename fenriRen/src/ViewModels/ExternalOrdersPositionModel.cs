/*
 * Builds an ExternalOrdersPosition from one record. It copies raw fields and derives display
 * strings for the article number and the quantity. Quantity, UnitPrice and TotalPrice are read as
 * float, the remaining fields as strings.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Helper;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// ExternalOrdersPositonModel for all external order positions. 
    /// </summary>
    internal class ExternalOrdersPositionModel : BaseModel<ExternalOrdersPosition>
    {
        protected override string ObjectId => "ea21b8fc-443b-44c9-8607-2a09deeb082f";
        /// <summary>
        /// Twelve ids. The quantity-unit id and the product id are listed on their own and also as
        /// the prefix of dotted ids, and each form is read into its own property.
        /// </summary>
        protected override string[] LoadingFieldIds => new [] { "cbcac745-35a1-4ed9-964b-12dada9f6175", "0b441f62-e6c6-4ec0-8c03-5b37f48d92a6", "29e2de09-38cd-4550-a148-101d45976ae0", "47d63b4e-7113-4b03-a78d-e848bcaddd0d", "04a88842-b449-457c-b366-a8b16bbf2255", "04a88842-b449-457c-b366-a8b16bbf2255.5068af75-6cff-4826-8163-c4c6828eb5c5", "55788f43-a3dd-4317-b267-2051789cc544", "fe0cb51e-7b59-4ffc-a98e-261a19b241be", "58070ef1-51d9-4480-b02b-b9f3b74dc0df", "58070ef1-51d9-4480-b02b-b9f3b74dc0df.de3879c7-9049-4d23-8871-64b716563a26", "58070ef1-51d9-4480-b02b-b9f3b74dc0df.c17cf399-1d05-4521-aecb-203041bf16a2", "7df350d8-cc68-449a-90be-e4523992084f" };

        protected override ExternalOrdersPosition ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields null rather than a partly filled position.
            if (record == null)
            {
                return null;
            }

            // ArticleNumberDisplayValue puts "Nr. " before the article number, so "4711" becomes
            // "Nr. 4711". QuantityDisplayValue passes the float quantity and 2 to
            // GetFloatDisplayValue, then appends a space and the unit name from the dotted unit
            // id. The quantity field is read twice, once for Quantity and once for this text.
            return new ExternalOrdersPosition
            {
                Id = GetRecordValue(record, "cbcac745-35a1-4ed9-964b-12dada9f6175"),                   
                ShortText = GetRecordValue(record, "0b441f62-e6c6-4ec0-8c03-5b37f48d92a6"),
                ArticleNumber = GetRecordValue(record, "29e2de09-38cd-4550-a148-101d45976ae0"),
                ArticleNumberDisplayValue = "Nr. " + GetRecordValue(record, "29e2de09-38cd-4550-a148-101d45976ae0"),
                AssignedQuantityUnitId = GetRecordValue(record, "04a88842-b449-457c-b366-a8b16bbf2255"),
                AssignedQuantityUnitName = GetRecordValue(record, "04a88842-b449-457c-b366-a8b16bbf2255.5068af75-6cff-4826-8163-c4c6828eb5c5"),
                Quantity = GetRecordValue<float>(record, "47d63b4e-7113-4b03-a78d-e848bcaddd0d"),
                QuantityDisplayValue = ConnectionHelper.GetFloatDisplayValue(GetRecordValue<float>(record, "47d63b4e-7113-4b03-a78d-e848bcaddd0d"), 2) + " " + GetRecordValue(record, "04a88842-b449-457c-b366-a8b16bbf2255.5068af75-6cff-4826-8163-c4c6828eb5c5"),
                UnitPrice = GetRecordValue<float>(record, "55788f43-a3dd-4317-b267-2051789cc544"),
                TotalPrice = GetRecordValue<float>(record, "fe0cb51e-7b59-4ffc-a98e-261a19b241be"),
                AssignedProductId = GetRecordValue(record, "58070ef1-51d9-4480-b02b-b9f3b74dc0df"),
                AssignedProductName = GetRecordValue(record, "58070ef1-51d9-4480-b02b-b9f3b74dc0df.de3879c7-9049-4d23-8871-64b716563a26"),
                AssignedProductPicture = GetRecordValue(record, "58070ef1-51d9-4480-b02b-b9f3b74dc0df.c17cf399-1d05-4521-aecb-203041bf16a2"),
                Remark = GetRecordValue(record, "7df350d8-cc68-449a-90be-e4523992084f")
                
            };
        }
        
        
    }
}
