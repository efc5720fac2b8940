/*
 * Plain data record for one phase of a project, with the same scheduled and actual figures as
 * Project, but with a main employee in charge and no display-text fields.
 */
using System;

namespace fenriRen.Models
{
    /// <summary>
    /// Phase of a project.
    /// </summary>
    public class ProjectPhase : BaseItem
    {
        public string MainEmployeeInChargeName { get; set; }
        public string StatusName { get; set; }
        /// <summary>
        /// Unset dates read DateTime.MinValue, since DateTime can't be null.
        /// </summary>
        public DateTime Begin { get; set; }
        public string ProjectName { get; set; }
        public string CategoryName { get; set; }
        public string MainEmployeeInChargeId { get; set; }
        public bool Finished { get; set; }
        public DateTime ScheduledEnd { get; set; }
        public float ScheduledDuration { get; set; }
        public float ScheduledEffort { get; set; }
        public int Completion { get; set; }
        public DateTime ActualEnd { get; set; }
        public float ActualDuration { get; set; }
        public float ActualEffort { get; set; }
    }
}
