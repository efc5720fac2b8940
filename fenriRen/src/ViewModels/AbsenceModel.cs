/*
 * Turns one server record, a list of XML elements, into an Absence for display. Each value is read
 * by the field id at a fixed position in LoadingFieldIds, so the array order and the indices in
 * ConvertRecordToItem must change together. Besides copying raw values, the conversion derives
 * display text: a German date summary, status name and colour from ConnectionHelper, a checked
 * category colour, and a "True"/"False" flag that compares category and type names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using fenriRen.BusinessObjects;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.ViewModels
{
    public class AbsenceModel : BaseModel<Absence>
    {
        /// <summary>
        /// Must match the object id used for the Create permission check on the scheduler page.
        /// </summary>
        protected override string ObjectId => "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272";
        //Fields for WebService Call - Load
        protected override string[] LoadingFieldIds => new[]
        {
            // 0                                                       1                                                       2
            "47b6bf92-3e18-415f-aa44-27fd06cd343d",/*id*/              "75ac0c15-75cb-413b-8bdc-b2719889ba0f",/*absenceNo*/   "6ebba83a-c3f5-4545-afae-30e09d13dfa1",//absenceName 
            // 3                                                       4
            "8473740b-2b8f-4d8e-8a39-3c0d9b9b1382",/*status*/      "2b1195d5-b544-4f98-9a09-235c66811025.5800e63b-1348-4a8f-856a-ed44bc6e1dba", //employeeName 
            //5                                                      6                                                        7
            "12a764ee-19dc-4f96-a22d-126c39335b7a.6b96ba3c-df61-4dfa-ad24-629bb3399048", /*category color*/   "12a764ee-19dc-4f96-a22d-126c39335b7a.98d09723-c963-4a22-94f8-7417e1c866bb", /*categoryName*/      "039e8130-0907-4224-933e-19b4658497e4", //absenceTypeName                               
            //8                                                       9                                                        10
            "97893172-b673-498d-a2f1-6189fb8a8cdd", /*begin*/       "a05bb361-3743-401c-955e-55e2ea16d9af", /*end*/          "e494c67b-073b-4204-a70e-4889c5f7d470", //absenceDays 
            //11                                                      12                                                       13
            "0b926680-0f27-4fca-932c-6e52416e0019", /*timeframeType*/ "a16d51d4-6a5c-45ee-b161-c66a3c32d13c", //Description  
            "5ca9f537-3e21-48af-bac1-bad3c4b3a2aa", //createdOn
        };

        //Fields for converting Record to Item
        protected override Absence ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields a null item rather than an empty Absence, so whatever consumes
            // these items has to allow for null entries.
            if (record == null)
            {
                return null;
            }

            // Before the day count reaches the summary builder, every ".0" in it is removed. For
            // example, "1.0" becomes "1", which lets it match the one-day check. NumberName gets
            // the date summary, and BeginEndAbsenceDays gets number and name joined by " - ". The
            // absence type name is looked up twice from the same raw value: once for
            // ShowAbsenceType and once for AbsenceTypeName.
            return new Absence
            {
                Id = GetRecordValue(record, LoadingFieldIds[0]),
                Number = GetRecordValue(record, LoadingFieldIds[1]),
                Name = GetRecordValue(record, LoadingFieldIds[2]),
                NumberName = GetBeginEndAbsenceDaysString(GetRecordValue(record, LoadingFieldIds[8]),
                    GetRecordValue(record, LoadingFieldIds[9]), GetRecordValue(record, LoadingFieldIds[10]).Replace(".0", ""),
                        GetRecordValue(record, LoadingFieldIds[11])),
                Status = GetRecordValue(record, LoadingFieldIds[3]),
                EmployeeName = GetRecordValue(record, LoadingFieldIds[4]),
                CategoryColor = ColorHelper.CheckColorValue(GetRecordValue(record, LoadingFieldIds[5])),
                CategoryName = GetRecordValue(record, LoadingFieldIds[6]),
                ShowAbsenceType = CheckCategoryNameEqualsAbsenceTypeName(GetRecordValue(record, LoadingFieldIds[6]), AbsencesBo.GetAbsenceTypeName(GetRecordValue(record, LoadingFieldIds[7]))),
                AbsenceTypeName = AbsencesBo.GetAbsenceTypeName(GetRecordValue(record, LoadingFieldIds[7])),
                BeginEndAbsenceDays = GetRecordValue(record, LoadingFieldIds[1]) + " - " + GetRecordValue(record, LoadingFieldIds[2]),
                Description =  GetRecordValue(record, LoadingFieldIds[12]),
                CreatedOn = GetRecordValue(record, LoadingFieldIds[13]),
                StatusName = ConnectionHelper.GetAbsenceStatusName(GetRecordValue(record, LoadingFieldIds[3])),
                StatusColor = ConnectionHelper.GetAbsenceStatusColor(GetRecordValue(record, LoadingFieldIds[3])),
                Begin = GetRecordValue<DateTime>(record, LoadingFieldIds[8]),
                End = GetRecordValue<DateTime>(record, LoadingFieldIds[9]),
            };
        }
        
        /// <summary>
        /// Produces a string flag rather than a bool, because ShowAbsenceType is assigned this
        /// string.
        /// </summary>
        private string CheckCategoryNameEqualsAbsenceTypeName(string categoryName, string absenceTypeName)
        {
            // Plain string inequality, so the check is case-sensitive. Two nulls count as equal
            // and give "False", while a null against an empty string gives "True".
            return categoryName != absenceTypeName ? "True" : "False";
        }
        
        /// <summary>
        /// Builds the German summary. Timeframe type 2 means morning and 3 afternoon, and both show
        /// only the begin date. A one-day absence shows "Ganztägig". Otherwise the result reads "N
        /// Tage - Mo 03.06.24 bis Mi 05.06.24".
        /// </summary>
        private string GetBeginEndAbsenceDaysString(string begin, string end, string absenceDays, string timeframeType)
        {
            // Day names come from de-DE regardless of the device culture.
            var dtfi = new CultureInfo("de-DE").DateTimeFormat;
            
            // Every branch prints the begin day name, so it is resolved before any branching. The
            // end date is parsed only in the range case below.
            var beginDayOfWeek = dtfi.GetAbbreviatedDayName(fenriRen.Helper.ConnectionHelper.GetDateTime(begin).DayOfWeek);

            // The timeframe checks come before the day count, so a half day is never shown as a
            // range.
            if (timeframeType == "2")
            {
                // Single-day variants format the date with GetDate_ddMMyyyy, while the range form
                // uses GetDate_ddMMyy.
                return $"{beginDayOfWeek} {fenriRen.Helper.ConnectionHelper.GetDate_ddMMyyyy(begin)} (Vormittag)";
            }
            
            if (timeframeType == "3")
            {
                return $"{beginDayOfWeek} {fenriRen.Helper.ConnectionHelper.GetDate_ddMMyyyy(begin)} (Nachmittag)";
            }

            // Any count other than exactly "1", including an empty string, falls through to the
            // range form.
            if (absenceDays == "1")
            {
                return $"{beginDayOfWeek} {fenriRen.Helper.ConnectionHelper.GetDate_ddMMyyyy(begin)} (Ganztägig)";
            }
            
            // de-DE abbreviations come out as short names such as "Mo" or "Fr".
            var endDayOfWeek = dtfi.GetAbbreviatedDayName(fenriRen.Helper.ConnectionHelper.GetDateTime(end).DayOfWeek);
            
            // No singular handling is needed, since "1" has already returned. An empty count still
            // produces " Tage" with a leading space.
            string numberOfDays = absenceDays + " Tage";

            // Despite the variable names, these two hold formatted dates, not day names.
            var beginDayOfWeekInShort = fenriRen.Helper.ConnectionHelper.GetDate_ddMMyy(begin);
            var endDayOfWeekInShort = fenriRen.Helper.ConnectionHelper.GetDate_ddMMyy(end);
            
            // Example: begin on a Monday, end on a Friday, and a raw count of "5.0", which arrives
            // here as "5". The result is "5 Tage - Mo <begin> bis Fr <end>", with both dates in
            // two-digit-year form.
            return $"{numberOfDays} - {beginDayOfWeek} {beginDayOfWeekInShort} bis {endDayOfWeek} {endDayOfWeekInShort}";
        }
    }
}
