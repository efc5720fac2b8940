/*
 * Password record that combines login data, web and mail server hosts and card details. It also
 * carries ids with matching display names for the linked address, contact, category, inventory
 * item and type.
 */
using System;

namespace fenriRen.Models
{
    public class Password :BaseItem
    {
        public string Number { get; set; }
        public string UserName { get; set; }
        public string PasswordKey { get; set; }
        public string AddressId { get; set; }
        public string Address { get; set; }
        public string AddressName { get; set; }
        public string PasswordType { get; set; }
        public string WebSite { get; set; }
        public string Pop3Server { get; set; }
        public string SmtpServer { get; set; }
        public string ImapServer { get; set; }
        public string CardCode { get; set; }
        /// <summary>
        /// DateTime is a value type, so an expiration that was never set reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime CardExpiration { get; set; }
        public string CardHolder { get; set; }
        public string CardNumber { get; set; }
        public string AccessInfo { get; set; }
        public string Category { get; set; }
        public string CategoryName { get; set; }
        public string CategoryColor { get; set; }
        /// <summary>
        /// Kept as a string, unlike CardExpiration, so no date parsing happens here.
        /// </summary>
        public string CreatedOn { get; set; }
        public string CategoryId { get; set; }
        public string ITInventoryId { get; set; }
        public string ITInventoryName { get; set; }
        public string AddressContactId { get; set; }
        public string AddressContactName { get; set; }
        public string PasswordTypeName { get; set; }
        public string DeviceID { get; set; }
		/// <summary>
		/// Nothing here builds this from Number or a name; whoever fills the record must set it.
		/// </summary>
		public string NumberNameDisplayValue { get; set; }
	}
}
