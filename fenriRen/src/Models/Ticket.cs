/*
 * Holds one ticket as a flat set of settable properties on top of BaseItem, with no logic of its
 * own. Linked records usually appear as an Id string next to a Name string, time amounts as
 * TimeSpan values, and dates beside preformatted display text. Layout values such as font size,
 * box sizes and grid padding are stored in the same object as the ticket data.
 */
using System;

namespace fenriRen.Models
{
    public class Ticket : BaseItem
    {
        public string Number { get; set; }
        public string Description { get; set; }
        public string InternalNotes { get; set; }
        /// <summary>
        /// Start and StartDisplayValue are independent auto-properties, so changing Start leaves
        /// the display text stale until it is set again.
        /// </summary>
        public DateTime Start { get; set; }
        public string Status { get; set; }
        public string StatusId { get; set; }
        public string StatusName { get; set; }
        /// <summary>
        /// StatusColor is plain text, unlike the Color-typed BookingStatusColor on Transaction.
        /// </summary>
        public string StatusColor { get; set; }
        public string Priority { get; set; }
        public string ProcessingStackId { get; set; }
        public string ProcessingStackName { get; set; }
        public string NumberIcon { get; set; }
        public string EmployeeName { get; set; }
        public string CustomerId { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerName { get; set; }
        /// <summary>
        /// This flag is a string, not a bool, unlike DisableAutomaticNotifications just below.
        /// </summary>
        public string DontCaptureTicketCreationAsService { get; set; }
        public string PriorityIcon { get; set; }
        public string CustomerContactId { get; set; }
        public string CustomerContactName { get; set; }
        public bool DisableAutomaticNotifications { get; set; }
        public string TicketType { get; set; }
        public string SourceId { get; set; }
        public string Category1Id { get; set; }
        public string Category2Id { get; set; }
        public string Category3Id { get; set; }
        public string EmployeeInChargeId { get; set; }
        public TimeSpan ScheduledTime { get; set; }
        public string ContractAssignment { get; set; }
        public string ContractId { get; set; }
        public string OriginOrderId { get; set; }
        public string BillingKind { get; set; }
        public string BillingEleminationReasonId { get; set; }
        public bool TextIsVisible { get; set; }
        public string CreatedOn { get; set; }
        public bool InternalNotesIsVisible { get; set; }
        /// <summary>
        /// Layout values start here; GridPadding uses the fully qualified Thickness type because
        /// the file imports only System.
        /// </summary>
        public int FontSize { get; set; }
        public int ColumnWidth { get; set; }
        public int ImageHeightReguest { get; set; }
        public int BoxHeightRequest { get; set; }
        public int BoxWidthRequest { get; set; }
        public Xamarin.Forms.Thickness GridPadding { get; set; }
        public string TicketTypeName { get; set; }
        public string SourceName { get; set; }
        public string Category1Name { get; set; }
        public string Category2Name { get; set; }
        public string Category3Name { get; set; }
        public string EmployeeInChargeName { get; set; }
        /// <summary>
        /// Maturity is a non-nullable DateTime, so an unset due date reads as DateTime.MinValue,
        /// not null.
        /// </summary>
        public DateTime Maturity { get; set; }
        /// <summary>
        /// These TimeSpan totals default to TimeSpan.Zero; the matching Completion integers below
        /// are stored separately and are not computed from them.
        /// </summary>
        public TimeSpan StoppedTime { get; set; }
        public TimeSpan CapturedTime { get; set; }
        public TimeSpan BillableTime { get; set; }
        public string CustomerOrderId { get; set; }
        public string TicketTypeId { get; set; }
        public string ContractName { get; set; }
        public string OriginOrderName { get; set; }
        public string BillingEleminationReasonName { get; set; }
        public bool ShowReadState { get; set; }
        public string PriorityName { get; set; }
        public string StartDisplayValue { get; set; }
        public int StoppedTimeCompletion { get; set; }
        public int CapturedTimeCompletion { get; set; }
        public int BillableTimeCompletion { get; set; }
        public TimeSpan JourneyTime { get; set; }
        public string NumberNameDisplayValue { get; set; }
        public bool IsRead { get; set; }
        public string HardwareId { get; set; }
        public string HardwareName { get; set; }
        public string SoftwareId { get; set; }
        public string SoftwareName { get; set; }
        public bool Finished { get; set; }
        public string ProjectId { get; set; }
        public string ProjectName { get; set; }
    }
}
