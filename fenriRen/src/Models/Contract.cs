/*
 * Flat model of one contract: identity and parties, category and status, term and cancellation
 * settings, payment frequency with gross and net amounts per period, signing flags, review data
 * and preformatted strings.
 */
using System;
using fenriRen.WebService;
using SQLite;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class Contract : BaseItem
    {
        public string StatusColor { get; set; }
        public string StatusName { get; set; }
        /// <summary>
        /// BeginEndDisplayValue is a separate string and is not recomputed when Begin or End
        /// change.
        /// </summary>
        public string ContractAddressName { get; set; }
        public string BeginEndDisplayValue { get; set; }
        //Display values for internal usage
        public string NumberNameDisplayValue { get; set; }
        //Attributes
        public string Number { get; set; }
        public DateTime Begin { get; set; }
        public DateTime End { get; set; }
        public string ContractType { get; set; }
        public string ContractTypeName { get; set; }
        public string CategoryId { get; set; }
        public string CategoryName { get; set; }
        /// <summary>
        /// Number and ContractNumber are independent properties; nothing here copies one to the
        /// other.
        /// </summary>
        public string ContractNumber { get; set; }
        public string ContractAddressId { get; set; }
        public string ContractCorporationId { get; set; }
        public string ContractCorporationName { get; set; }
        public string ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string ContractDocumentId { get; set; }
        public string ContractDocumentName { get; set; }
        public string PredecessorContractId { get; set; }
        public string PredecessorContractName { get; set; }
        public string EmployeeInChargeId { get; set; }
        public string EmployeeInChargeName { get; set; }
        public string StatusId { get; set; }
        /// <summary>
        /// Cancelled and CancellationDate are separate, and a false Cancelled does not clear the
        /// date.
        /// </summary>
        public bool Cancelled { get; set; }
        public DateTime CancellationDate { get; set; }
        public string FilingPlace { get; set; }
        /// <summary>
        /// Duration, DurationExtension and CancellationPeriod are bare ints with no unit in the
        /// model. DurationType and CancellationPeriodType are the only companions stored beside
        /// them.
        /// </summary>
        public string DurationType { get; set; }
        public string DurationTypeName { get; set; }
        public int Duration { get; set; }
        public bool AutomaticExtension { get; set; }
        public int DurationExtension { get; set; }
        public int CancellationPeriod { get; set; }
        public string CancellationPeriodType { get; set; }
        public string CancellationPeriodTypeName { get; set; }
        public string CancellationPeriodReference { get; set; }
        public string CancellationPeriodReferenceName { get; set; }
        public DateTime PlannedCancellationDate { get; set; }
        public string PaymentFrequency { get; set; }
        public string PaymentFrequencyName { get; set; }
        /// <summary>
        /// GrossAmount, NetAmount and their monthly and yearly versions are six independent floats.
        /// No property converts one period into another, or net into gross using the tax rate.
        /// </summary>
        public float GrossAmount { get; set; }
        public string TaxRateId { get; set; }
        public string TaxRateName { get; set; }
        public string ProfitAndLossAccountId { get; set; }
        public string ProfitAndLossAccountName { get; set; }
        public float NetAmount { get; set; }
        public float GrossAmountMonthly { get; set; }
        public float NetAmountMonthly { get; set; }
        public float GrossAmountYearly { get; set; }
        public float NetAmountYearly { get; set; }
        /// <summary>
        /// Each signing flag has its own date. That date stays DateTime.MinValue until set, whether
        /// or not the flag is true.
        /// </summary>
        public bool OwnContractSigning { get; set; }
        public DateTime OwnContractSigningOn { get; set; }
        public bool SigningByContractPartner { get; set; }
        public DateTime SigningByContractPartnerOn { get; set; }
        public string ReviewHints { get; set; }
        public DateTime ReviewDate { get; set; }
        public string ContractCustomerNumber { get; set; }
    }
}
