using System;
using System.Collections.Generic;
using fenriRen.Models;
using Xamarin.Forms.Internals;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// Loading-model for time tracking 
    /// </summary>
    [Preserve(AllMembers = true)]
    class TimeTrackingCategoryModel : BaseModel<TimeTrackingCategory>
    {
        /// <summary>
        /// Gets the ID of the TimeTrackingCategory in generictable for Time Tracking Category
        /// </summary>
        protected override string ObjectId => "cbf104d5-a429-4291-8fec-7094cc298fa0";

        /// <summary>
        /// loadingFields for the query load
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
            {
                "eb1fdf48-b913-4679-9536-14bb07e8fb41",
                "f3a57555-f8ec-457a-add7-36c9ae766ad9"
            };

        /// <summary>
        /// Convert the loaded "record" to a <see cref="TimeTrackingCategory"/>-item
        /// </summary>
        /// <param name="record">Record to convert</param>
        /// <returns><see cref="TimeTrackingCategory"/>-item if the record is valid</returns>
        protected override TimeTrackingCategory ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // A null record yields no category.
            if (record == null)
                return null;

            // Only the id and name are loaded; both stay raw strings.
            return new TimeTrackingCategory
            {
                Id = GetRecordValue(record, "eb1fdf48-b913-4679-9536-14bb07e8fb41"),
                Name = GetRecordValue(record, "f3a57555-f8ec-457a-add7-36c9ae766ad9")
            };
        }
    }
}
