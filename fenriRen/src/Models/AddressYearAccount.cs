/*
 * Holds one employee's yearly leave and hours account as settable properties on BaseItem.
 */
namespace fenriRen.Models
{
    public class AddressYearAccount : BaseItem
    {
        public string AnnualLeave { get; set; }
        public string EmployeeId { get; set; }
        public string EmployeeName { get; set; }
        public string HoursBalanceFromCurrentYear { get; set; }
        public string HoursBalanceFromPreviousYear { get; set; }
        public string OtherAbsence { get; set; }
        public string RemainingLeave { get; set; }
        /// <summary>
        /// Numeric twin of RemainingLeave, just as TotalHoursBalanceFloat is of TotalHoursBalance.
        /// Nothing here converts between them, so both must be set.
        /// </summary>
        public float RemainingLeaveFloat { get; set; }
        public string RemainingLeaveFromPreviousYear { get; set; }
        public string Sickness { get; set; }
        public string SicknessOfChild { get; set; }
        public string TakenLeave { get; set; }
        public string TotalAbsence { get; set; }
        public string TotalHoursBalance { get; set; }
        public string TotalLeave { get; set; }
        /// <summary>
        /// A string here, unlike the int Year on Absence.
        /// </summary>
        public string Year { get; set; }
        public float TotalHoursBalanceFloat { get; set; }
    }
}
