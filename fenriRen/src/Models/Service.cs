/*
 * Plain data record for a service entry, with no logic. It carries the times of the service and of
 * the journey, and the ticket state before and after the service as Old and New pairs. It also
 * holds the billing and contract settings, with linked records as Id and Name pairs.
 */
using System;

namespace fenriRen.Models
{
    /// <summary>
    /// Service record; ServiceType holds the image file of the kind, ServiceTypeName its German name.
    /// </summary>
    public class Service : BaseItem
    {
        public string ServiceType { get; set; }
        public string Description { get; set; }
        public bool StandardDescription { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string Specific { get; set; }
        /// <summary>
        /// StoppedTimeDisplayValue and CapturedTimeDisplayValue are strings stored beside the
        /// TimeSpan fields StoppedTime and CapturedTime; nothing here keeps them in step.
        /// </summary>
        public string StoppedTimeDisplayValue { get; set; }
        public string EmployeeName { get; set; }
        public string CreatedOn { get; set; }
        public string CapturedTimeDisplayValue { get; set; }
        public string InternalNotes { get; set; }
        public bool InternalNotesIsVisible { get; set; }
        public bool TextIsVisible { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// Unset DateTime fields, such as Begin, End and the Old and New start and maturity, read
        /// DateTime.MinValue; unset TimeSpan fields read TimeSpan.Zero.
        /// </summary>
        public DateTime Begin { get; set; }
        public DateTime End { get; set; }
        public string Ticket { get; set; }
        public string CustomerName { get; set; }
        public string CustomerContactName { get; set; }
        public string ServiceTypeName { get; set; }
        public string Customer { get; set; }
        public string EmployeeId { get; set; }
        public string ServiceKindId { get; set; }
        public string ServiceKindName { get; set; }
        public string CustomerId { get; set; }
        public string CustomerContactId { get; set; }
        public bool HideFromCustomer { get; set; }
        public string CustomerLocation { get; set; }
        public TimeSpan StoppedTime { get; set; }
        public DateTime BeginWithJourney { get; set; }
        public DateTime EndWithJourney { get; set; }
        public TimeSpan StoppedTimeWithJourney { get; set; }
        public string TimeCorrection { get; set; }
        public TimeSpan CorrectionTime { get; set; }
        public string TimeCorrectionReasonId { get; set; }
        public string TimeCorrectionReasonName { get; set; }
        public TimeSpan CapturedTime { get; set; }
        /// <summary>
        /// Each journey direction has an int route field and a TimeSpan time, and JourneyTime is
        /// one more stored field; no total is computed here.
        /// </summary>
        public int JourneyThereRoute { get; set; }
        public TimeSpan JourneyThereTime { get; set; }
        public int JourneyBackRoute { get; set; }
        public TimeSpan JourneyBackTime { get; set; }
        public TimeSpan JourneyTime { get; set; }
        public string TicketId { get; set; }
        public string TicketName { get; set; }
        /// <summary>
        /// Old and New pairs cover the ticket's status, processing stack, employee in charge, start
        /// and maturity, with Id and Name where a record is linked.
        /// </summary>
        public string OldStatusId { get; set; }
        public string OldStatusName { get; set; }
        public string NewStatusId { get; set; }
        public string NewStatusName { get; set; }
        public string OldProcessingStackId { get; set; }
        public string OldProcessingStackName { get; set; }
        public string NewProcessingStackId { get; set; }
        public string NewProcessingStackName { get; set; }
        public string OldEmployeeInChargeId { get; set; }
        public string OldEmployeeInChargeName { get; set; }
        public string NewEmployeeInChargeId { get; set; }
        public string NewEmployeeInChargeName { get; set; }
        public DateTime OldStart { get; set; }
        public DateTime NewStart { get; set; }
        public DateTime OldMaturity { get; set; }
        public DateTime NewMaturity { get; set; }
        public bool TicketFinished { get; set; }
        /// <summary>
        /// Signed, Signature and SignaturPerson are separate fields; nothing here ties the flag to
        /// a non-empty signature.
        /// </summary>
        public bool Signed { get; set; }
        public string Signature { get; set; }
        public string SignaturPerson { get; set; }
        public string HardwareId { get; set; }
        public string HardwareName { get; set; }
        public string SoftwareId { get; set; }
        public string SoftwareName { get; set; }
        /// <summary>
        /// Besides ContractId, four further contract ids are kept, one each from customer,
        /// hardware, software and ticket; this class does not choose among them.
        /// </summary>
        public string ContractAssignment { get; set; }
        public string ContractId { get; set; }
        public string ContractName { get; set; }
        public string ServiceBillingConditionId { get; set; }
        public string ServiceBillingConditionName { get; set; }
        public string ContractServiceBilling { get; set; }
        /// <summary>
        /// RequiresBilling is a plain flag, set independently of the billing mode strings below.
        /// </summary>
        public bool RequiresBilling { get; set; }
        public string ContractIdFromCustomer { get; set; }
        public string ContractIdFromHardware { get; set; }
        public string ContractIdFromSoftware { get; set; }
        public string ContractIdFromTicket { get; set; }
        public string TicketOriginOrderId { get; set; }
        public string TicketBillingKind { get; set; }
        /// <summary>
        /// These are the billing settings: time and journey billing modes, the billing correction
        /// and billable time, and the time increment. They also include the wage rate and
        /// fixed-rate product ids for services, remote access and journeys.
        /// </summary>
        public string TimeBilling { get; set; }
        public string BillingTimeCorrection { get; set; }
        public TimeSpan BillingCorrectionTime { get; set; }
        public string BillingTimeCorrectionReasonId { get; set; }
        public TimeSpan BillableTime { get; set; }
        public TimeSpan ServiceTimeIncrement { get; set; }
        public string ServiceWageRateId { get; set; }
        public string ServiceFixedRateProductId { get; set; }
        public string ServiceFixedRateSpecialPrice { get; set; }
        public string RemoteAccessBaseFixedRateProductId { get; set; }
        public string JourneyBilling { get; set; }
        public bool BillJourneyBack { get; set; }
        public string JourneyWageRateId { get; set; }
        public string JourneyRouteArticleId { get; set; }
        public string JourneyFixedRateProductId { get; set; }
        public string EmployeeTimeAcceptance { get; set; }
        public TimeSpan EmployeeTime { get; set; }
        public string ContractQuotaId { get; set; }
        public string ContractQuotaName { get; set; }
    }
}
