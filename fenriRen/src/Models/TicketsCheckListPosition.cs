using System;
using Xamarin.Forms;

namespace fenriRen.Models
{
    /// <summary>
    /// Checklist position of a ticket; DescriptionColor is green when done.
    /// </summary>
    public class TicketsCheckListPosition : BaseItem
    {
        public string TicketId { get; set; }
        public string Description { get; set; }
        public int Position { get; set; }
        public string Comment { get; set; }
        public bool Required { get; set; }
        public bool Done { get; set; }
        public Color DescriptionColor { get; set; }
        public string DoneByEmployeeId { get; set; }
        public DateTime DoneOn { get; set; }
    }
}
