/*
 * Turns one record, given as a list of XML elements, into a TimeTrackingEntry, following the same
 * pattern as the ticket model. It names an object id and the field ids to load, and
 * ConvertRecordToItem reads each of those ids back through the inherited GetRecordValue. Every id
 * read during conversion appears in LoadingFieldIds, and every listed id is read, so fields must
 * be added or removed in both places together.
 */
using fenriRen.BusinessObjects;
using fenriRen.Models;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    /// <summary>
    /// Has no access modifier, so as a top-level class it is internal to its assembly, unlike the
    /// public ticket model.
    /// </summary>
    class TimeTrackingEntryRecordModel : BaseRecordModel<TimeTrackingEntry>
    {
        /// <summary>
        /// Names the kind of object whose records this model reads. It is a fixed string that
        /// differs from the ticket model's id.
        /// </summary>
        protected override string ObjectId => "c33e3275-a2f8-4393-a13a-488d71dcbc20";

        /// <summary>
        /// Fields to request for each time tracking record. Three dotted entries pair with the
        /// category, employee and project ids to fill the matching Name properties. The project
        /// suffix is the same one the ticket model uses for ticket projects, and the employee
        /// suffix matches the one it uses for customers and employees in charge.
        /// </summary>
        protected override string[] LoadingFieldIds =>
            new[]
               {
"e8a89405-f7dc-4bb4-9020-7bd2c327aabd",
"d8b65b52-43cd-499f-beeb-43c8e84c66bf",
"f01c169e-62d7-49c0-be78-51a42454d8de",
"55843ced-874f-4f90-b027-12bfe3d058e3",
"4d24d5c3-0052-4cbc-8754-71d84bab8560",
"547c4e2a-3e71-4e4b-8b62-48dbe0a07d5c",
"9d8e72c4-51f1-4b80-b8a6-37afba791fa3",
"9d8e72c4-51f1-4b80-b8a6-37afba791fa3.f3a57555-f8ec-457a-add7-36c9ae766ad9",
"78f3a629-6068-4440-bafc-a17b212e76c2",
"b6287ea9-a343-41d7-ad4f-c57f952d4acc",
"b260148d-5075-424a-a843-ce496f055645",
"5ac912f3-e52d-42f1-b66b-e16c0407d01d",
"4802e196-41a4-49e3-ae60-d7256b3982b4",
"41315c21-9c6d-462f-98c7-422c272d8ed1",
"cd7399f3-d288-46a4-ba8b-e2211f8419c4",
"cd7399f3-d288-46a4-ba8b-e2211f8419c4.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
"296182ad-a2c9-402b-a01b-1df67a1240a3",
"827198e3-cfe0-4ca0-8977-736356f0e961",
"0ee39b32-3c53-4869-852a-67db281835d4",
"7bc7ec05-be1d-48e7-807b-da9f86eb11e3",
"4b8d2efe-8112-413d-b8e9-0868d7f1f454",
"a8f33745-924f-4f91-a972-5ec50a18acbd",
"4c25a7c1-33df-4455-a881-e513336e3a4f",
"4c25a7c1-33df-4455-a881-e513336e3a4f.ae40d51c-30ad-4823-bb7e-0c523e115816",
"ec6e5872-3846-4d05-b24a-a7931030c025",
"4d4f5c65-ba3d-4b56-8b98-3562f17ed4bc",
"8d30a59d-3aca-4cb1-81cc-13311f92666e",
"c1068d19-8351-4cd1-976c-5bed86f0403f",
"fcce89a8-cdef-4933-a09d-3282fc0894ed",
"5fd9b5b6-3416-4dfd-84e6-12aff681ee2d"
                };

        /// <summary>
        /// Fills each entry property from the field with the matching id, in the same order as
        /// LoadingFieldIds.
        /// </summary>
        protected override TimeTrackingEntry ConvertRecordToItem(List<XElement> record)
        {
            // A null record gives a new, unfilled entry instead of null, so callers can use the
            // result without a null check. This differs from the ticket model, which returns null.
            if (record == null)
                return new TimeTrackingEntry();
            // Most amounts and hours are read as float, Break and Year as int, Begin, Date and End
            // as DateTime, and BeginTime and EndTime as TimeSpan. The status id is read twice, so
            // StatusName, produced by TimeTrackingEntriesBo.GetStatusName, is always derived from
            // the same raw value stored in Status.
            return new TimeTrackingEntry
            {
                AccommodationAllowance = GetRecordValue<float>(record, "e8a89405-f7dc-4bb4-9020-7bd2c327aabd"),
                AppliedHoursForCosts = GetRecordValue<float>(record, "d8b65b52-43cd-499f-beeb-43c8e84c66bf"),
                ApprovedHours = GetRecordValue<float>(record, "f01c169e-62d7-49c0-be78-51a42454d8de"),
                Begin = GetRecordValue<DateTime>(record, "55843ced-874f-4f90-b027-12bfe3d058e3"),
                BeginTime = GetRecordValue<TimeSpan>(record, "4d24d5c3-0052-4cbc-8754-71d84bab8560"),
                Break = GetRecordValue<int>(record, "547c4e2a-3e71-4e4b-8b62-48dbe0a07d5c"),
                CategoryId = GetRecordValue(record, "9d8e72c4-51f1-4b80-b8a6-37afba791fa3"),
                CategoryName =
                    GetRecordValue(record, "9d8e72c4-51f1-4b80-b8a6-37afba791fa3.f3a57555-f8ec-457a-add7-36c9ae766ad9"),
                CostCentreId = GetRecordValue(record, "78f3a629-6068-4440-bafc-a17b212e76c2"),
                Date = GetRecordValue<DateTime>(record, "b6287ea9-a343-41d7-ad4f-c57f952d4acc"),
                Description = GetRecordValue(record, "b260148d-5075-424a-a843-ce496f055645"),
                EmployeeCalculatedHourlyRate = GetRecordValue<float>(record, "5ac912f3-e52d-42f1-b66b-e16c0407d01d"),
                EmployeeCosts = GetRecordValue<float>(record, "4802e196-41a4-49e3-ae60-d7256b3982b4"),
                EmployeeHourlyWage = GetRecordValue<float>(record, "41315c21-9c6d-462f-98c7-422c272d8ed1"),
                EmployeeId = GetRecordValue(record, "cd7399f3-d288-46a4-ba8b-e2211f8419c4"),
                EmployeeName =
                    GetRecordValue(record, "cd7399f3-d288-46a4-ba8b-e2211f8419c4.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                EmployeeWage = GetRecordValue<float>(record, "296182ad-a2c9-402b-a01b-1df67a1240a3"),
                End = GetRecordValue<DateTime>(record, "827198e3-cfe0-4ca0-8977-736356f0e961"),
                EndTime = GetRecordValue<TimeSpan>(record, "0ee39b32-3c53-4869-852a-67db281835d4"),
                Hours = GetRecordValue<float>(record, "7bc7ec05-be1d-48e7-807b-da9f86eb11e3"),
                Name = GetRecordValue(record, "4b8d2efe-8112-413d-b8e9-0868d7f1f454"),
                Number = GetRecordValue(record, "a8f33745-924f-4f91-a972-5ec50a18acbd"),
                ProjectId = GetRecordValue(record, "4c25a7c1-33df-4455-a881-e513336e3a4f"),
                ProjectName =
                    GetRecordValue(record, "4c25a7c1-33df-4455-a881-e513336e3a4f.ae40d51c-30ad-4823-bb7e-0c523e115816"),
                Region = GetRecordValue(record, "ec6e5872-3846-4d05-b24a-a7931030c025"),
                Status = GetRecordValue(record, "4d4f5c65-ba3d-4b56-8b98-3562f17ed4bc"),
                StatusName =
                    TimeTrackingEntriesBo.GetStatusName(GetRecordValue(record, "4d4f5c65-ba3d-4b56-8b98-3562f17ed4bc")),
                TargetHours = GetRecordValue<float>(record, "8d30a59d-3aca-4cb1-81cc-13311f92666e"),
                TimeAccountHours = GetRecordValue<float>(record, "c1068d19-8351-4cd1-976c-5bed86f0403f"),
                WorkingTimeSchedule = GetRecordValue(record, "fcce89a8-cdef-4933-a09d-3282fc0894ed"),
                Year = GetRecordValue<int>(record, "5fd9b5b6-3416-4dfd-84e6-12aff681ee2d")
            };
        }
    }
}
