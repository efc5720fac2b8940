/*
 * Converts product records of the article object id into Product items. The item holds number,
 * name, quantity unit, net and gross list price, a short text and a picture value. It also gets a
 * combined number text that shows the stock amount and unit. Each field id read in
 * ConvertRecordToItem is listed in LoadingFieldIds. A null record gives a null item.
 */
using fenriRen.Helper;
using fenriRen.Models;
using System.Collections.Generic;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    class ArticleModel : BaseModel<Product>
    {
        protected override string ObjectId
        {
            get { return "4c7b25d1-c362-4719-a91b-9282db9a3c85"; }
        }

        protected override string[] LoadingFieldIds
        {
            get
            {
                return new string[]
                {
                    "27113448-4a6e-4597-aa09-aaa6ea5abed2", //Id
                    "6050efec-cd58-476f-be07-74ec991ac489", //Number
                    "de3879c7-9049-4d23-8871-64b716563a26", //Name
                    "85019fd8-0423-401e-939c-e2c005d3aed6", //StockQuantityDisplayValue
                    "0d9a6433-94e8-42a1-94d8-1dbdb357f73e", //QuantityUnit Id (for LookupDocumentField)
                    "0d9a6433-94e8-42a1-94d8-1dbdb357f73e.5068af75-6cff-4826-8163-c4c6828eb5c5", //QuantityUnit Name
                    "2aa4389c-a027-475e-805e-40113c18b63c", //SalePriceNet
                    "56c45097-c233-4999-a06b-b28d5ea66b14", //SalePriceGross
                    "3ab76625-d27c-40bf-a9e5-5b922dbec1c1", //ShortText1
                    "c17cf399-1d05-4521-aecb-203041bf16a2", //Picture

                   

                };
            }
        }

        /// <summary>
        /// The stock value is read as a float and formatted by
        /// ConnectionHelper.GetFloatDisplayValue with the argument 3 before it reaches
        /// GetDisplayValue. The quantity unit name is read both for its own property and for that
        /// text.
        /// </summary>
        protected override Product ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
                return null;

            Product item = new Product
            {
                Id = GetRecordValue(record, "27113448-4a6e-4597-aa09-aaa6ea5abed2"),
                Name = GetRecordValue(record, "de3879c7-9049-4d23-8871-64b716563a26"),
                Number = GetRecordValue(record, "6050efec-cd58-476f-be07-74ec991ac489"),
                NumberDisplayValue = GetDisplayValue(GetRecordValue(record, "6050efec-cd58-476f-be07-74ec991ac489"), ConnectionHelper.GetFloatDisplayValue(GetRecordValue<float>(record, "85019fd8-0423-401e-939c-e2c005d3aed6"), 3), GetRecordValue(record, "0d9a6433-94e8-42a1-94d8-1dbdb357f73e.5068af75-6cff-4826-8163-c4c6828eb5c5")),
                QuantityUnitId = GetRecordValue(record, "0d9a6433-94e8-42a1-94d8-1dbdb357f73e"),
                QuantityUnitName = GetRecordValue(record, "0d9a6433-94e8-42a1-94d8-1dbdb357f73e.5068af75-6cff-4826-8163-c4c6828eb5c5"),
                NetListPrice = GetRecordValue<float>(record, "2aa4389c-a027-475e-805e-40113c18b63c"),
                GrossListPrice = GetRecordValue<float>(record, "56c45097-c233-4999-a06b-b28d5ea66b14"),
                ShortText1 = GetRecordValue(record, "3ab76625-d27c-40bf-a9e5-5b922dbec1c1"),
                Picture = GetRecordValue(record, "c17cf399-1d05-4521-aecb-203041bf16a2") 

            };

            return item;
        }

        /// <summary>
        /// Builds "Nr. &lt;number&gt; (&lt;stock&gt; &lt;unit&gt;)". For example, number "A1",
        /// stock "5,000" and unit "pcs" give "Nr. A1 (5,000 pcs)".
        /// </summary>
        private string GetDisplayValue(string number, string stock, string quantityUnit)
        {
            // A null or empty stock text is replaced by "0,000", so the brackets always hold a
            // number.
            stock = (string.IsNullOrEmpty(stock)) ? "0,000" : stock;
            return "Nr. " + number + " (" + stock + " " + quantityUnit + ")";
        }
    }
}
