/*
 * Plain data record for a project, with no logic. Raw values such as Begin stand beside ready-made
 * text fields, and the scheduled, actual and balance figures are kept as floats.
 */
using System;

namespace fenriRen.Models
{
    /// <summary>
    /// Project record; NumberNameDisplayValue and BeginDisplayValue are built from Number, Name and Begin by the loading model.
    /// </summary>
    public class Project : BaseItem
    {
        public string Number { get; set; }
        public string NumberNameDisplayValue { get; set; }
        public string CustomerName { get; set; }
        public string EmployeeInChargeName { get; set; }
        public string CategoryName { get; set; }
        /// <summary>
        /// DateTime is a value type, so Begin, ScheduledEnd and ActualEnd read DateTime.MinValue
        /// when never set, not null.
        /// </summary>
        public DateTime Begin { get; set; }
        public string BeginDisplayValue { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        public string CustomerId { get; set; }
        public string EmployeeInChargeId { get; set; }
        public bool Finished { get; set; }
        public DateTime ScheduledEnd { get; set; }
        public float ScheduledDuration { get; set; }
        public float ScheduledEffort { get; set; }
        /// <summary>
        /// Completion is a whole number, unlike the float duration and effort figures around it.
        /// </summary>
        public int Completion { get; set; }
        public DateTime ActualEnd { get; set; }
        public float ActualDuration { get; set; }
        public float ActualEffort { get; set; }
        /// <summary>
        /// The balances are stored fields; nothing here computes them from the scheduled and actual
        /// values.
        /// </summary>
        public float DurationBalance { get; set; }
        public float EffortBalance { get; set; }
        public string DefaultRegion { get; set; }
        public string DefaultRegionName { get; set; }
        public string DefaultCostCentreName { get; set; }
        public string DefaultPaymentTermName { get; set; }
        public string DefaultPriceGroupName { get; set; }
    }
}
