/*
 * Carries one time tracking entry as plain settable properties: employee, project, category and
 * status appear as ids and names, the day's times as TimeSpan values beside display strings, and
 * hour and wage figures as float.
 */
using System;

namespace fenriRen.Models
{
    internal class TimeTrackingEntry : BaseItem
    {
        public string Number { get; set; }
        public string Caption { get; set; }
        public string EmployeeName { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// BeginTime and EndTime are TimeSpan values independent of the DateTime Begin and End
        /// further down; nothing here keeps the two pairs in step.
        /// </summary>
        public TimeSpan BeginTime { get; set; }
        public TimeSpan EndTime { get; set; }
        public string StatusName { get; set; }
        public string ProjectName { get; set; }
        public string CategoryName { get; set; }
        public string DateDisplayValue { get; set; }
        public string BeginTimeDisplayValue { get; set; }
        public string EndTimeDisplayValue { get; set; }
        public float AccommodationAllowance { get; set; }
        public float AppliedHoursForCosts { get; set; }
        public float ApprovedHours { get; set; }
        public DateTime Begin { get; set; }
        /// <summary>
        /// Break is an int while the hour figures are float, so mixing them in arithmetic needs a
        /// conversion.
        /// </summary>
        public int Break { get; set; }
        public string CategoryId { get; set; }
        public string CostCentreId { get; set; }
        public string Description { get; set; }
        public float EmployeeCalculatedHourlyRate { get; set; }
        public float EmployeeCosts { get; set; }
        public float EmployeeHourlyWage { get; set; }
        public string EmployeeId { get; set; }
        public float EmployeeWage { get; set; }
        public DateTime End { get; set; }
        public float Hours { get; set; }
        public string ProjectId { get; set; }
        public string Region { get; set; }
        public string Status { get; set; }
        public float TargetHours { get; set; }
        public float TimeAccountHours { get; set; }
        public string WorkingTimeSchedule { get; set; }
        public int Year { get; set; }
    }
}
