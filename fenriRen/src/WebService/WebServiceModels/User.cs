/*
 * Extends BaseItem with a user's names, employee and customer links, and message folder ids. All
 * of them are auto-properties with no logic.
 */
using fenriRen.Models;

namespace fenriRen.WebService.WebServiceModels
{
	using System.Xml.Serialization;

	public class User : BaseItem
	{
		public string EmployeeId { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string MessageInboxFolderId { get; set; }
		public string MessageOutboxFolderId { get; set; }
		public string CustomerContactId { get; set; }
		public string CustomerId { get; set; }
		/// <summary>
		/// IsCustomer is set independently of CustomerId and CustomerContactId, and nothing here
		/// keeps the three consistent.
		/// </summary>
		public bool IsCustomer { get; set; }
		public string MessageSpamFolderId { get; set; }
		public string MessageDraftsFolderId { get; set; }
		public string MessageWasteBasketFolderId { get; set; }
		public string MessageFollowUpFolderId { get; set; }
		public string MessageFilingFolderId { get; set; }
		public string MessageRootFolderId { get; set; }
	}
}
