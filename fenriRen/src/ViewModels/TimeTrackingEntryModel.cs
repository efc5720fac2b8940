/*
 * Builds TimeTrackingEntry items from loaded records, pairing raw values with display strings.
 * These are a caption joined from number and name, a short date text, and a status name resolved
 * through TimeTrackingEntriesBo. Employee, project and category names come from dotted field IDs
 * prefixed with another field's ID. ConvertRecordToItem looks each value up by the same ID strings
 * that LoadingFieldIds lists.
 */
using System;
using System.Collections.Generic;
using fenriRen.BusinessObjects;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using Xamarin.Forms.Internals;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// Loading-model for time tracking entries
    /// </summary>
    [Preserve(AllMembers = true)]
    class TimeTrackingEntryModel : BaseModel<TimeTrackingEntry>
    {
        /// <summary>
        /// Gets the ID of the TimeTrackingEntry in generictable for Time Tracking Entry 
        /// </summary>
        protected override string ObjectId => "c33e3275-a2f8-4393-a13a-488d71dcbc20";

        /// <summary>
        /// loadingFields for the query load
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
            {
                "19cf59e9-5722-47aa-b031-e1be1927508d",
                "a8f33745-924f-4f91-a972-5ec50a18acbd",
                "4b8d2efe-8112-413d-b8e9-0868d7f1f454",
                "cd7399f3-d288-46a4-ba8b-e2211f8419c4.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                "b6287ea9-a343-41d7-ad4f-c57f952d4acc",
                "4d24d5c3-0052-4cbc-8754-71d84bab8560",
                "0ee39b32-3c53-4869-852a-67db281835d4",
                "4d4f5c65-ba3d-4b56-8b98-3562f17ed4bc",
                "4c25a7c1-33df-4455-a881-e513336e3a4f.ae40d51c-30ad-4823-bb7e-0c523e115816",
                "9d8e72c4-51f1-4b80-b8a6-37afba791fa3.f3a57555-f8ec-457a-add7-36c9ae766ad9"
            };

        /// <summary>
        /// Convert the loaded "record" to a <see cref="TimeTrackingEntry"/>-item
        /// </summary>
        /// <param name="record">Record to convert</param>
        /// <returns><see cref="TimeTrackingEntry"/>-item if the record is valid</returns>
        protected override TimeTrackingEntry ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // A null record gives null instead of an entry.
            if (record == null)
                return null;

            // Number and name are each read twice, once raw and once for Caption, so number "0042"
            // and name "Site visit" give the caption "0042 - Site visit". The date field fills
            // Date as a DateTime and DateDisplayValue through ConnectionHelper with
            // DisplayFormat.DateShort. StatusName is not the raw status field but the text that
            // TimeTrackingEntriesBo.GetStatusName returns for it.
            return new TimeTrackingEntry
            {
                Id = GetRecordValue(record, "19cf59e9-5722-47aa-b031-e1be1927508d"),
                Number = GetRecordValue(record, "a8f33745-924f-4f91-a972-5ec50a18acbd"), 
                Name = GetRecordValue(record, "4b8d2efe-8112-413d-b8e9-0868d7f1f454"),
                Caption = GetRecordValue(record, "a8f33745-924f-4f91-a972-5ec50a18acbd") + " - " + GetRecordValue(record, "4b8d2efe-8112-413d-b8e9-0868d7f1f454"),
                EmployeeName = GetRecordValue(record, "cd7399f3-d288-46a4-ba8b-e2211f8419c4.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                Date = GetRecordValue<DateTime>(record, "b6287ea9-a343-41d7-ad4f-c57f952d4acc"),
                DateDisplayValue = ConnectionHelper.GetDateDisplayValueByDateTime(GetRecordValue<DateTime>(record, "b6287ea9-a343-41d7-ad4f-c57f952d4acc"), DisplayFormat.DateShort),
                StatusName = TimeTrackingEntriesBo.GetStatusName(GetRecordValue(record, "4d4f5c65-ba3d-4b56-8b98-3562f17ed4bc")),
                ProjectName = GetRecordValue(record, "4c25a7c1-33df-4455-a881-e513336e3a4f.ae40d51c-30ad-4823-bb7e-0c523e115816"),
                CategoryName = GetRecordValue(record, "9d8e72c4-51f1-4b80-b8a6-37afba791fa3.f3a57555-f8ec-457a-add7-36c9ae766ad9")
            };
        }
    }
}
