/*
 * Maps one loaded record, given as a list of XML elements, into an Absence. It overrides the
 * object id and the ordered field-id list that BaseRecordModel<Absence> declares.
 * ConvertRecordToItem picks each value by its index in that list. Type, timeframe and status codes
 * are stored raw and also turned into names through helper lookups. Date, day-count and year
 * fields are read through the typed GetRecordValue overload.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.BusinessObjects;
using fenriRen.Helper;
using fenriRen.Models;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    public class AbsenceEditorModel : BaseRecordModel<Absence>
    {
        protected override string ObjectId { get;} = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272";
        /// <summary>
        /// Order matters: ConvertRecordToItem reads values by index, so inserting or reordering ids
        /// shifts every later property. The dotted entries at indexes 4 and 6 fill the names that
        /// pair with the ids read from indexes 3 and 5.
        /// </summary>
        protected override string[] LoadingFieldIds { get;} = {
            "47b6bf92-3e18-415f-aa44-27fd06cd343d",
            "75ac0c15-75cb-413b-8bdc-b2719889ba0f",
            "6ebba83a-c3f5-4545-afae-30e09d13dfa1",
            "2b1195d5-b544-4f98-9a09-235c66811025",
            "2b1195d5-b544-4f98-9a09-235c66811025.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "12a764ee-19dc-4f96-a22d-126c39335b7a",
            "12a764ee-19dc-4f96-a22d-126c39335b7a.98d09723-c963-4a22-94f8-7417e1c866bb",
            "039e8130-0907-4224-933e-19b4658497e4",
            "0b926680-0f27-4fca-932c-6e52416e0019",
            "97893172-b673-498d-a2f1-6189fb8a8cdd",
            "a05bb361-3743-401c-955e-55e2ea16d9af",
            "e494c67b-073b-4204-a70e-4889c5f7d470",
            "8473740b-2b8f-4d8e-8a39-3c0d9b9b1382",
            "ca40bfc3-fbe0-4f1e-a1a4-9af6ba103534",
            "a16d51d4-6a5c-45ee-b161-c66a3c32d13c",
            "8e7f19cd-c252-4b29-835d-43f2fc5e4f3e",
            "323d5a71-0c39-4836-8043-3fb61099880a"
        };

        
        /// <summary>
        /// A null record yields null rather than an empty Absence, so callers must check the
        /// result.
        /// </summary>
        protected override Absence ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
            {
                return null;
            }

            // Property order does not follow index order. For example, Dates reads index 13 while
            // Begin and End read indexes 9 and 10. Indexes 7, 8 and 12 are each read twice: once
            // for the stored code and once for the display name from AbsencesBo or
            // ConnectionHelper.
            var item = new Absence
            {
                Number = GetRecordValue(record,  LoadingFieldIds[1]),
                Name = GetRecordValue(record, LoadingFieldIds[2]),
                EmployeeId = GetRecordValue(record, LoadingFieldIds[3]),
                EmployeeName = GetRecordValue(record, LoadingFieldIds[4]),
                CategoryId = GetRecordValue(record, LoadingFieldIds[5]),
                CategoryName = GetRecordValue(record, LoadingFieldIds[6]),
                AbsenceTypeName =  AbsencesBo.GetAbsenceTypeName(GetRecordValue(record, LoadingFieldIds[7])),
                AbsenceType = GetRecordValue(record, LoadingFieldIds[7]),
                TimeframeTypeName = ConnectionHelper.GetAbsenceTimeFrameTypeName(GetRecordValue(record, LoadingFieldIds[8])),
                TimeframeType = GetRecordValue(record, LoadingFieldIds[8]),
                Dates = GetRecordValue(record, LoadingFieldIds[13]),
                Begin = GetRecordValue<DateTime>(record, LoadingFieldIds[9]),
                End = GetRecordValue<DateTime>(record, LoadingFieldIds[10]),
                AbsenceDays = GetRecordValue<float>(record, LoadingFieldIds[11]),
                StatusName = ConnectionHelper.GetAbsenceStatusName(GetRecordValue(record, LoadingFieldIds[12])),
                Status = GetRecordValue(record, LoadingFieldIds[12]),
                Description = GetRecordValue(record, LoadingFieldIds[14]),
                WorkingTimeScheduleId = GetRecordValue(record, LoadingFieldIds[15]),
                Year = GetRecordValue<int>(record, LoadingFieldIds[16]),
            };
            return item;
        }
    }
}
