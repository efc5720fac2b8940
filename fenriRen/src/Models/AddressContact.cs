/*
 * Holds one contact person of an address as settable properties on BaseItem, with no logic. Ids
 * and their display names come in separate pairs, such as DepartmentId with DepartmentName. Flags
 * such as DepartmentIsntEmpty are stored rather than computed, so they must be updated together
 * with the fields they describe.
 */
using System;
using System.Collections.Generic;

namespace fenriRen.Models
{
    public class AddressContact : BaseItem
    {
        public string AddressId { get; set; }
        public string AddressLocationId { get; set; }
        public string DisplayName { get; set; }
        public string Position { get; set; }
        /// <summary>
        /// Typed as a string, so any check on it compares text, not a bool.
        /// </summary>
        public string CanBeTapped { get; set; }
        public string Department { get; set; }
        public string Phone { get; set; }
        public string MobilePhone { get; set; }
        public string EMail { get; set; }
        public string WebSite { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until a list is assigned.
        /// </summary>
        public List<AddressCommunication> CommunicationList { get; set; }
        public string ContactType { get; set; }
        public string AddressName { get; set; }
        public string PositionName { get; set; }
        public string DepartmentName { get; set; }
        public string AddressContactIcon { get; set; }
        public bool DepartmentIsntEmpty { get; set; }
        public bool PositiontIsntEmpty { get; set; }
        public string NameAdditionFirstName { get; set; }
        public string CompanyLastName { get; set; }
        public string CreatedOn { get; set; }
        public string ContactForm { get; set; }
        public string AddressLocationName { get; set; }
        public string CategoryName { get; set; }
        public string SalutationName { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime FoundingDateBirthDate { get; set; }
        public string ContactTypeName { get; set; }
        public string ContactFormName { get; set; }
        public string AppointmentType { get; set; }
        public string AddressType { get; set; }
        public string CategoryId { get; set; }
        public string SalutationId { get; set; }
        public string DepartmentId { get; set; }
        public string PositionId { get; set; }
    }
}
