/*
 * Holds one payment record: dates, compensation, gross and open amounts, two cash-discount tiers,
 * reductions, additions and collective-payment details, with string fields for text already
 * formatted for display.
 */
using System;
using fenriRen.WebService;
using SQLite;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class BillBookEntriesPayment : BaseItem
    {
        public DateTime Date { get; set; }
        /// <summary>
        /// No amount is derived here. OpenAmountRemaining, CashDiscountAmount and the rest hold
        /// whatever the caller set, and nothing keeps them consistent with each other.
        /// </summary>
        public float CompensationAmount { get; set; }
        public string PaymentDirection { get; set; }
        public float BillGrossAmount { get; set; }
        public float OpenAmount { get; set; }
        public float CashDiscountAmount1 { get; set; }
        public float CashDiscountAmount2 { get; set; }
        public DateTime CashDiscountDate1 { get; set; }
        public DateTime CashDiscountDate2 { get; set; }
        public float CashDiscountAmount { get; set; }
        public float ReductionAmount { get; set; }
        public float AdditionAmount { get; set; }
        public float PaymentAmount { get; set; }
        public float OpenAmountRemaining { get; set; }
        public bool CollectivePayment { get; set; }
        public float CollectivePaymentAmount { get; set; }
        //Display values for internal usage
        public string DateDisplayValue { get; set; }
        public string CompensationAmountDisplayValue { get; set; }
    }
}
