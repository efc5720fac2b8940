using System;

namespace fenriRen.Models
{
    /// <summary>
    /// Exception of a billing condition for some days and a time range; Days is kept as the server's text.
    /// </summary>
    public class ServiceBillingConditionException
    {
        public string ConditionId { get; set; }
        public string Days { get; set; }
        public string ServiceWageRateId { get; set; }
        public TimeSpan From { get; set; }
        public TimeSpan To { get; set; }
    }
}
