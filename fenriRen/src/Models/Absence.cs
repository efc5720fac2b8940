/*
 * Holds one absence record as plain settable properties on top of BaseItem, with no logic of its
 * own. Raw values and text forms sit side by side, such as Begin with BeginDisplayValue and
 * AbsenceDays with AbsenceDisplayValue. Nothing here keeps each pair consistent, so whoever fills
 * one must also fill the other.
 */
using System;

namespace fenriRen.Models
{
    public class Absence : BaseItem
    {
        public string Number { get; set; }
        public string EmployeeId { get; set; }
        public string EmployeeName { get; set; }
        public string CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string AbsenceType { get; set; }
        public string AbsenceTypeName { get; set; }
        public string TimeframeType { get; set; }
        public string TimeframeTypeName { get; set; }
        public DateTime Begin { get; set; }
        public string BeginDisplayValue { get; set; }
        public DateTime End { get; set; }
        public string EndDisplayValue { get; set; }
        public string Dates { get; set; }
        /// <summary>
        /// A float, so fractional day counts such as 0.5 can be stored.
        /// </summary>
        public float AbsenceDays { get; set; }
        public string AbsenceDisplayValue { get; set; }
        public string Status { get; set; }
        public string StatusColor { get; set; }
        public string StatusName { get; set; }
        public string Description { get; set; }
        public string CategoryColor { get; set; }
        public string EventName { get; set; }
        public string WorkingTimeScheduleId { get; set; }
        public string AbsenceIcon { get; set; }
        public string NumberName { get; set; }

        public string ShowAbsenceType { get; set; }
        public string BeginEndAbsenceDays { get; set; }

        public bool TextIsVisible { get; set; }

        public string CreatedOn { get; set; }

        /// <summary>
        /// An int here, while AddressYearAccount keeps its Year as a string.
        /// </summary>
        public int Year { get; set; }
    }
}
