/*
 * Records a timer on a ticket: the ticket and user it belongs to by Id and name, its StartTime,
 * and a description.
 */
using System;

namespace fenriRen.Models
{
    internal class TicketTimer: BaseItem
    {
        public string TicketId { get; set; }
        public string TicketName { get; set; }
        public DateTime StartTime { get; set; }
        public string Description { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
    }
}
