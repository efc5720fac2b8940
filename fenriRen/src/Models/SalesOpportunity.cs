/*
 * Plain data record for a sales opportunity, with no logic. Linked records appear as Id and Name
 * pairs, such as customer, contact, representative and campaign. Numbers stand beside text fields
 * such as ChanceRatingDisplayValue.
 */
using System;

namespace fenriRen.Models
{
    /// <summary>
    /// Sales opportunity record; the DisplayValue fields are built by the loading model.
    /// </summary>
    public class SalesOpportunity : BaseItem
    {
        public string Number { get; set; }
        public string NumberNameDisplayValue { get; set; }
        public string CustomerName { get; set; }
        public string EmployeeName { get; set; }
        public DateTime Begin { get; set; }
        public string BeginDisplayValue { get; set; }
        /// <summary>
        /// ChanceRating keeps the number; its text is a separate field that is not derived here.
        /// </summary>
        public string ChanceRatingDisplayValue { get; set; }
        public int ChanceRating { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// TextIsVisible is a view flag stored with the data rather than computed from Description.
        /// </summary>
        public bool TextIsVisible { get; set; }
        public string CreatedOn { get; set; }
        public float ExpectedTurnover { get; set; }
        public float ExpectedNetProfit { get; set; }
        public float ExpectedRelativeTurnover { get; set; }
        public float ExpectedRelativeNetProfit { get; set; }
        public string CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string CustomerId { get; set; }
        public string CustomerContactId { get; set; }
        public string CustomerContactName { get; set; }
        public string RepresentativeId { get; set; }
        public string RepresentativeName { get; set; }
        public string CampaignId { get; set; }
        public string CampaignName { get; set; }
        public string EmployeeInChargeId { get; set; }
        public string EmployeeInChargeName { get; set; }
        public string StatusId { get; set; }
        public bool Finished { get; set; }
        public DateTime End { get; set; }
        /// <summary>
        /// Duration and Effort are TimeSpan values here, while Project keeps such figures as
        /// floats; when unset they read TimeSpan.Zero.
        /// </summary>
        public TimeSpan Duration { get; set; }
        public TimeSpan Effort { get; set; }
        public DateTime ExpectedDateForDeal { get; set; }
    }
}
