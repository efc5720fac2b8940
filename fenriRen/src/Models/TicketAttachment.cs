/*
 * Describes a file attached to a ticket, linked by TicketId and ServiceId strings, with CreatedOn
 * kept as text rather than a DateTime.
 */
namespace fenriRen.Models
{
    public class TicketAttachment : BaseItem
    {
        public string ServiceId { get; set; }
        public string ServiceDisplayValue { get; set; }
        public string TicketId { get; set; }
        public string Source { get; set; }
        public string SourceName { get; set; }
        public string File { get; set; }
        public string CreatedOn { get; set; }
    }
}
