using System;
using System.Collections.Generic;
using fenriRen.BusinessObjects;
using fenriRen.Models;
using Xamarin.Forms.Internals;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// Loading-Model for the working-time-logging-entries
    /// </summary>
    [Preserve(AllMembers = true)]
    class WorkingTimeLoggingEntryModel : BaseModel<WorkingTimeLoggingEntry>
    {
        /// <summary>
        /// Gets the ID of the WorkingTimeLoggingEntry in generictable for working time logging Entries
        /// </summary>
        protected override string ObjectId => "792cc2eb-4582-4605-9ff8-a6006c143fa7";

        /// <summary>
        /// loadingFields for the query load
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
            {
                "66e23282-b785-4e4c-8126-09ca10353560",
                "e849d6c9-2035-4953-bdb9-0155ddfa3c67"
            };

        /// <summary>
        /// Convert the loaded "record" to a <see cref="WorkingTimeLoggingEntry"/>-item
        /// </summary>
        /// <param name="record">Record to convert</param>
        /// <returns><see cref="WorkingTimeLoggingEntry"/>-item if the record is valid</returns>
        protected override WorkingTimeLoggingEntry ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // A null record yields no entry.
            if (record == null)
                return null;

            // ActionType stays the raw string value; Time is read as a DateTime from the second
            // field.
            return new WorkingTimeLoggingEntry
            {
                ActionType = GetRecordValue(record, "66e23282-b785-4e4c-8126-09ca10353560"),
                Time = GetRecordValue<DateTime>(record, "e849d6c9-2035-4953-bdb9-0155ddfa3c67")
            };
        }
    }
}
