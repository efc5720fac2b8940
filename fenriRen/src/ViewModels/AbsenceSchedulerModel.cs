/*
 * Maps the absence object's web service records into Absence items for the scheduler. The base
 * model is given the object id and the ordered list of field ids. ConvertRecordToItem reads each
 * record's values by their position in that list, resolves the type and status names through
 * helpers, and picks a status color locally.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.BusinessObjects;
using fenriRen.Helper;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    public class AbsenceSchedulerModel : BaseModel<Absence>
    {
        /// <summary>
        /// Id of the absence object; the scheduler page checks create permission against this same
        /// value.
        /// </summary>
        protected override string ObjectId => "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272";
        //Fields for WebService Call - Load
        protected override string[] LoadingFieldIds => new[]
        {
            // 0                                                       1                                                        2
            "47b6bf92-3e18-415f-aa44-27fd06cd343d",/*id*/               "6ebba83a-c3f5-4545-afae-30e09d13dfa1",/*absenceName*/  "12a764ee-19dc-4f96-a22d-126c39335b7a", //category
            //3                                                      4                                                          5 
            "12a764ee-19dc-4f96-a22d-126c39335b7a.98d09723-c963-4a22-94f8-7417e1c866bb", /*categoryName*/       "12a764ee-19dc-4f96-a22d-126c39335b7a.6b96ba3c-df61-4dfa-ad24-629bb3399048", /*category color*/      "039e8130-0907-4224-933e-19b4658497e4", //absenceTypeName     
            // 6                                                       7                                                        8
            "97893172-b673-498d-a2f1-6189fb8a8cdd", /*begin*/         "a05bb361-3743-401c-955e-55e2ea16d9af", /*end*/                  "ca40bfc3-fbe0-4f1e-a1a4-9af6ba103534", //dates                       
            //9                                                      
            "8473740b-2b8f-4d8e-8a39-3c0d9b9b1382"//status                
        };
        
        //Fields for converting Record to Item
        protected override Absence ConvertRecordToItem(List<XElement> record)
        {
            // A null record gives null rather than an empty Absence.
            if (record == null)
            {
                return null;
            }

            // LoadingFieldIds builds a new array on each access and is indexed here by position,
            // so reordering its entries changes which value lands in which property. Index 1 fills
            // both Name and EventName, and index 5 gives both the raw type and its resolved name.
            // Entries 3 and 4 extend entry 2's id with a second id after a dot.
            return new Absence
            {
                Id = GetRecordValue(record, LoadingFieldIds[0]),
                Name = GetRecordValue(record, LoadingFieldIds[1]),
                EventName = GetRecordValue(record, LoadingFieldIds[1]),
                CategoryName = GetRecordValue(record, LoadingFieldIds[3]),
                CategoryColor = ColorHelper.CheckColorValue(GetRecordValue(record, LoadingFieldIds[4])),
                AbsenceType = GetRecordValue(record, LoadingFieldIds[5]),
                AbsenceTypeName = AbsencesBo.GetAbsenceTypeName(GetRecordValue(record, LoadingFieldIds[5])),
                Begin = GetRecordValue<DateTime>(record, LoadingFieldIds[6]),
                End = GetRecordValue<DateTime>(record, LoadingFieldIds[7]),
                Dates = GetRecordValue(record, LoadingFieldIds[8]),
                StatusName = fenriRen.Helper.ConnectionHelper.GetAbsenceStatusName(GetRecordValue(record, LoadingFieldIds[9])),
                StatusColor = GetStatusColor(GetRecordValue(record, LoadingFieldIds[9]))
            };
        }

        /// <summary>
        /// Maps status codes 1, 2 and 3 to white, yellow and green; any other code, null included,
        /// falls back to white.
        /// </summary>
        private string GetStatusColor(string status)
        {
            switch (status)
            {
                //NEW
                case "1":
                    return "#FFFFFF";
                //IN PROCESS
                case "2":
                    return "#EBF34E";
                //ACCEPTED
                case "3":
                    return "#73B975";
            }
            
            return "#FFFFFF";
        }
    }
}
