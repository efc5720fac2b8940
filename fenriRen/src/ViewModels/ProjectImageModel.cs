/*
 * Converts project image records into ProjectImage items carrying Id, Name and the Image field
 * value as a string.
 */
using System.Collections.Generic;
using fenriRen.Models;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    class ProjectImageModel : BaseModel<ProjectImage>
    {
        protected override string ObjectId => "64b83791-c786-42a2-9eeb-a899d08aaba3";
        protected override string[] LoadingFieldIds => new string[]
        {
            "4b8b11b1-27f2-48ac-b2d8-71393b9d6482",  // ID
            "b58de1a8-6a27-4091-a78e-8acb98bbeea2",  // Name
            "8b4aa4e4-afa0-4e79-840a-d1b291495171"  // Image
        };
        protected override ProjectImage ConvertRecordToItem(List<XElement> record)
        {
            // Unlike the product models, a null record returns an empty ProjectImage rather than
            // null. Its properties are left at their defaults.
            if (record == null) return new ProjectImage() { };
            else return new ProjectImage()
            {
                Id = GetRecordValue(record, LoadingFieldIds[0]),
                Name = GetRecordValue(record, LoadingFieldIds[1]),
                Image = GetRecordValue(record, LoadingFieldIds[2])
            };
        }
    }
}
