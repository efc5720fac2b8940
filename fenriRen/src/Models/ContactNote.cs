/*
 * Record for one contact note: number, description, begin and end with a duration, and status. It
 * also holds the linked employee, contact, address and project, plus display strings.
 */
using System;
using fenriRen.WebService;
using SQLite;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class ContactNote : BaseItem
    {
        //Attributes
        public string Number { get; set; }
        public string Description { get; set; }
        public DateTime Begin { get; set; }
        public string StatusId { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        /// <summary>
        /// Duration, Begin and End are stored separately, and nothing here keeps Duration equal to
        /// End minus Begin.
        /// </summary>
        public TimeSpan Duration { get; set; }
        public DateTime End { get; set; }
        public string EmployeeInChargeId { get; set; }
        public string EmployeeInChargeName { get; set; }
        public string AddressContactId { get; set; }
        public string AddressContactName { get; set; }
        public string AddressId { get; set; }
        public string AddressName { get; set; }
        public string ProjectName { get; set; }
        public string ContactReasonName { get; set; }
        public string ContactKindName { get; set; }
        public bool TextIsVisible { get; set; }
        /// <summary>
        /// CreatedOn is a string here, unlike the DateTime values Begin and End.
        /// </summary>
        public string CreatedOn { get; set; }
        public string BeginEmployeeDisplayValue { get; set; }
        //Display values for internal usage
        public string NumberNameDisplayValue { get; set; }
    }
}
