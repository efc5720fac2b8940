/*
 * Reads a TaskCategory from one loaded record, taking Id from the second listed field id and Name
 * from the first. The order in LoadingFieldIds therefore does not have to follow the properties. A
 * null record gives null.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    internal class TaskCategoryModel : BaseModel<TaskCategory>
    {
        protected override string ObjectId => "d4dcf818-9529-43af-b019-64b1b7bb8663";

        protected override string[] LoadingFieldIds => new string[] {
            "09e8bf5f-bc81-4ec5-87fc-5d5eca761308",
            "e1e57112-e90e-4e7b-bc6f-1a2d081ccc08"
        };

        protected override TaskCategory ConvertRecordToItem(List<XElement> record)
        {
            if (record is null) return null;

            return new TaskCategory
            {
                Id = GetRecordValue(record, "e1e57112-e90e-4e7b-bc6f-1a2d081ccc08"),
                Name = GetRecordValue(record, "09e8bf5f-bc81-4ec5-87fc-5d5eca761308")
            };
        }
    }
}
