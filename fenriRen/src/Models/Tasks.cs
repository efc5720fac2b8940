/*
 * Holds one task as a plain property bag with no logic of its own: identity and shared members
 * come from BaseItem, and other code sets and reads every value. Linked records appear as id and
 * name pairs, such as CategoryId with CategoryName or ProjectId with ProjectName. CreatedOn is
 * kept as text, while Start, Maturity and FinishedOn are DateTime values.
 */
using System;

namespace fenriRen.Models
{
    /// <summary>
    /// Task record; PriorityIcon is an image file name, StartAndEmployee a display text.
    /// </summary>
    public class Tasks : BaseItem
    {
        public string Number { get; set; }
        public string AddressName { get; set; }
        public bool Finished { get; set; }
        public DateTime Start { get; set; }
        public DateTime Maturity { get; set; }
        public string ProcessingStackName { get; set; }
        public string EmployeeInChargeName { get; set; }
        public string PriorityIcon { get; set; }
        public string Description { get; set; }
        public string CreatedOn { get; set; }
        public bool TextIsVisible { get; set; }
        public string StartAndEmployee { get; set; }
        public string CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string Priority { get; set; }
        public bool Private { get; set; }
        public string ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string AddressId { get; set; }
        public string AddressContactId { get; set; }
        public string AddressContactName { get; set; }
        public string ProcessingStackId { get; set; }
        public string EmployeeInChargeId { get; set; }
        /// <summary>
        /// FinishedOn is a non-nullable DateTime, so if it is never assigned it reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime FinishedOn { get; set; }
        public int Completion { get; set; }
        public TimeSpan Effort { get; set; }
        public string ControlledByUserId { get; set; }
        public string ControlledByUserName { get; set; }
        public DateTime ControlTime { get; set; }
    }
}
