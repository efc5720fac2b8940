using System;
using System.Collections.Generic;
using fenriRen.BusinessObjects;
using fenriRen.Models;
using Xamarin.Forms.Internals;

namespace fenriRen.ViewModels.SelectModels
{
    /// <summary>
    /// Loading-model for selecting absence categories
    /// </summary>
    [Preserve(AllMembers = true)]
    public class SelectAbsenceCategoryModel : BaseModel<AbsenceCategory>
    {

        /// <summary>
        /// Gets the ID of the absence category in generictable for load input help
        /// </summary>
        protected override string ObjectId => "a2a1ad4f-ddf9-4dae-ba15-e7d516e6fa09";

        /// <summary>
        /// loadingFields for the query load
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
            {
                "98d09723-c963-4a22-94f8-7417e1c866bb",
                "6c478619-19d2-4cdd-b9df-7b12a7a99515",
                "879eab59-a524-4660-88e3-0ae3022f0920"
            };

        /// <summary>
        /// Convert the loaded "record" to a <see cref="AbsenceCategory"/>-item
        /// </summary>
        /// <param name="record">Record to convert</param>
        /// <returns><see cref="AbsenceCategory"/>-item if the record is valid</returns>
        protected override AbsenceCategory ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // A null record yields no item rather than an empty category.
            if (record == null)
                return null;

            // AbsenceType keeps the raw value while AbsenceTypeName is the readable caption that
            // AbsencesBo derives from that same field, so both must read the same id.
            return new AbsenceCategory
            {
                Id = GetRecordValue(record, "6c478619-19d2-4cdd-b9df-7b12a7a99515"),
                Name = GetRecordValue(record, "98d09723-c963-4a22-94f8-7417e1c866bb"),
                AbsenceType = GetRecordValue(record, "879eab59-a524-4660-88e3-0ae3022f0920"),
                AbsenceTypeName = AbsencesBo.GetAbsenceTypeName(GetRecordValue(record, "879eab59-a524-4660-88e3-0ae3022f0920"))
            };
        }
    }
}
