/*
 * Flat model of one bill-book entry. It mixes raw values (ids, dates, float amounts, payment,
 * dunning and cash-discount terms) with display strings and Xamarin.Forms Color values.
 */
using System;
using fenriRen.WebService;
using SQLite;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class BillBookEntry : BaseItem
    {
        //Attributes
        public string Number { get; set; }
        //Display values for internal usage
        public string NumberNameDisplayValue { get; set; }
        /// <summary>
        /// DateTime members default to DateTime.MinValue, so a date that was never set reads as
        /// that value; the model has no nullable dates to mark absence.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public string BillingAddressName { get; set; }
        public Color PaymentStatusColor { get; set; }
        public Color BackgroundColor { get; set; }
        public string VoucherNumber { get; set; }
        /// <summary>
        /// FilingDateDisplayValue, VoucherDateDisplayValue and the amount DisplayValue strings are
        /// separate copies. Changing FilingDate or GrossAmount does not update them, so both must
        /// be set together.
        /// </summary>
        public string FilingDateDisplayValue { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        public string GrossBookingAmountDisplayValue { get; set; }
        public string NetBookingAmountDisplayValue { get; set; }
        public string ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string BillingAddressId { get; set; }
        public string VATID { get; set; }
        public string CostCentreId { get; set; }
        public string CostCentreName { get; set; }
        public string EmployeeInChargeId { get; set; }
        public string EmployeeInChargeName { get; set; }
        public bool CashTransferApproval { get; set; }
        public bool DeliveredToAccounting { get; set; }
        public string PaymentStatus { get; set; }
        public string PaymentStatusName { get; set; }
        public DateTime PaymentDate { get; set; }
        public float FineAmount { get; set; }
        public float DelayInterestAmount { get; set; }
        public DateTime FilingDate { get; set; }
        public DateTime VoucherDate { get; set; }
        public string VoucherDocumentId { get; set; }
        public string VoucherDocumentName { get; set; }
        public string OrderNumber { get; set; }
        public string ProcessingNumber { get; set; }
        public bool AmountSplitting { get; set; }
        public float GrossAmount { get; set; }
        public float CashDiscountableAmount { get; set; }
        public float CompensatedAmount { get; set; }
        public float OpenAmount { get; set; }
        public float PaidAmount { get; set; }
        public string TaxRateName { get; set; }
        public string ProfitAndLossAccountName { get; set; }
        /// <summary>
        /// TaxPercentage is text, unlike the float amounts, so it cannot be used in arithmetic
        /// without parsing.
        /// </summary>
        public string TaxPercentage { get; set; }
        public float NetAmount { get; set; }
        public float DepositAmount { get; set; }
        public DateTime DepositMaturityDate { get; set; }
        public string PaymentTermName { get; set; }
        public string PaymentKind { get; set; }
        public string PaymentKindName { get; set; }
        public bool InstantClearing { get; set; }
        /// <summary>
        /// The two cash-discount tiers share one shape: a rate, an amount, a day count and a date,
        /// each with suffix 1 or 2. Nothing here derives the amount or the date from the rate or
        /// the days.
        /// </summary>
        public float CashDiscountRate1 { get; set; }
        public float CashDiscountAmount1 { get; set; }
        public int CashDiscountDays1 { get; set; }
        public DateTime CashDiscountDate1 { get; set; }
        public float CashDiscountRate2 { get; set; }
        public float CashDiscountAmount2 { get; set; }
        public int CashDiscountDays2 { get; set; }
        public DateTime CashDiscountDate2 { get; set; }
        public int MaturityDays { get; set; }
        public DateTime MaturityDate { get; set; }
        public string CashRegisterName { get; set; }
        public string OwnBankConnectionName { get; set; }
        public string AddressBankConnectionName { get; set; }
        /// <summary>
        /// DunningLevel and DunningLevelName are two independent strings, as are PaymentStatus,
        /// PaymentKind and TaxCategory with their Name companions; neither side is looked up from
        /// the other here.
        /// </summary>
        public bool Dunning { get; set; }
        public string DunningLevel { get; set; }
        public string DunningLevelName { get; set; }
        public DateTime LastDunningDate { get; set; }
        public DateTime NextDunningDate { get; set; }
        public string BillType { get; set; }
        public string TaxCategory { get; set; }
        public string TaxCategoryName { get; set; }
        public string OpenBookingAmountDisplayValue { get; set; }
        public string VoucherDateDisplayValue { get; set; }
        public Color TextColor { get; set; }
        /// <summary>
        /// OpenBookingAmountDisplayValue is the text form of this value and is not refreshed when
        /// it changes, so whoever sets one must set both.
        /// </summary>
        public float OpenBookingAmount { get; set; }
    }
}
