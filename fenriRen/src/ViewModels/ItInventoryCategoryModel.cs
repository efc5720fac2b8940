/*
 * Reads an id and a name from each record into an ItInventoryCategory. A null record gives null.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// ViewModel for all IT inventory categories
    /// </summary>
    internal class ItInventoryCategoryModel : BaseModel<ItInventoryCategory>
    {
        protected override string ObjectId => "958a0438-f8da-4f9a-a99e-aed404d140a0";
        protected override string[] LoadingFieldIds => new [] { "4cc57348-bf30-40b5-902b-fe55ed8a14d7", "ec1c2828-30b7-4f5d-b7f6-eca3e8a93caa" };

        protected override ItInventoryCategory ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
            {
                return null;
            }

            // Both properties are plain strings taken from the two ids in LoadingFieldIds.
            return new ItInventoryCategory
            {
                Id = GetRecordValue(record, "4cc57348-bf30-40b5-902b-fe55ed8a14d7"),
                Name = GetRecordValue(record, "ec1c2828-30b7-4f5d-b7f6-eca3e8a93caa")
            };
        }
    }
}
