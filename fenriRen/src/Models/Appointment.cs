/*
 * Holds one calendar appointment as settable properties on BaseItem, with no behavior. Raw values
 * sit next to prepared text, such as Begin with BeginDisplayValue and BeginGroupingValue. Ids sit
 * next to names, such as StatusId with StatusName. Nothing here keeps these in step, so whoever
 * changes one must change its partners.
 */
using System;

namespace fenriRen.Models
{
    public class Appointment : BaseItem
    {
        public string Number { get; set; }
        public bool IsLocal { get; set; }
        /// <summary>
        /// Typed object, so callers must cast it or call ToString to use it.
        /// </summary>
        public object Url { get; set; }
        public string Description { get; set; }
        public string AddressId { get; set; }
        public string AddressContactId { get; set; }
        public string Place { get; set; }
        public string CategoryId { get; set; }
        public string EmployeeInChargeId { get; set; }
        public string StatusId { get; set; }
        public DateTime Begin { get; set; }
        public DateTime End { get; set; }
        /// <summary>
        /// Begin, End, FullDay and the Duration below are stored independently; nothing here checks
        /// that Duration equals End minus Begin.
        /// </summary>
        public bool FullDay { get; set; }
        /// <summary>
        /// A string, not a bool, so tests on it compare text.
        /// </summary>
        public string Finished { get; set; }
        /// <summary>
        /// Participant ids are packed into one string, as are ParticipantNames and the
        /// ParticipatingContact fields below; this class does not split or parse them.
        /// </summary>
        public string ParticipantIds { get; set; }
        public string CategoryColor { get; set; }
        public bool Private { get; set; }
        public string Priority { get; set; }
        public string CategoryName { get; set; }
        public string StatusName { get; set; }
        public string ProjectName { get; set; }
        public string ProjectId { get; set; }
        public string AddressName { get; set; }
        public string AddressContactName { get; set; }
        public string EmployeeId { get; set; }
        public string EmployeeUserId { get; set; }
        public string ParticipationStatus { get; set; }
        public TimeSpan Duration { get; set; }
        public string ReminderType { get; set; }
        public string OrganizerName { get; set; }
        public bool InviteInternalParticipants { get; set; }
        public bool InviteExternalParticipants { get; set; }
        public string ParticipantNames { get; set; }
        public bool IsFromAbsence { get; set; }
        public string EmployeeCaption { get; set; }
        /// <summary>
        /// Stored, not computed from Begin and End, so it only reflects the moment it was set.
        /// </summary>
        public bool IsNow { get; set; }
        public string EndDisplayValue { get; set; }
        public string BeginDisplayValue { get; set; }
        public string BeginGroupingValue { get; set; }
        public string StatusColor { get; set; }
        public string EmployeeName { get; set; }
        public string DisplayValue { get; set; }
        public string PriorityName { get; set; }
        public string ParticipationStatusName { get; set; }
        public string GroupAppointmentType { get; set; }
        public string GroupAppointmentTypeName { get; set; }
        public string OrganizerId { get; set; }
        public string OrganizerUserId { get; set; }
        public string ExternalOrganizer { get; set; }
        public string ExternalOrganizerContactId { get; set; }
        public string ExternalOrganizerContactName { get; set; }
        public string GroupMasterAppointmentId { get; set; }
        public string GroupMasterAppointmentName { get; set; }
        public string ICalendarRequestAnswer { get; set; }
        public string ParticipatingContactIds { get; set; }
        public string ParticipatingContactStatuses { get; set; }
        public string ParticipatingContactEMailAddresses { get; set; }
        public string ICalendarGuid { get; set; }
        /// <summary>
        /// An int that reads 0 when not set.
        /// </summary>
        public int ICalendarSequence { get; set; }
    }
}
