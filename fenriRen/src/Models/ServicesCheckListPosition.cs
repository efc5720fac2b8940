using Xamarin.Forms;

namespace fenriRen.Models
{
    /// <summary>
    /// Checklist position of a service; Done is DoneCurrent or DoneNew, the Ticket* fields come from the ticket's position.
    /// </summary>
    public class ServicesCheckListPosition : BaseItem
    {
        public bool DoneCurrent { get; set; }
        public bool DoneNew { get; set; }
        public int Position { get; set; }
        public string ServiceId { get; set; }
        public string TicketCheckListPositionId { get; set; }
        public string TicketCheckListPositionDescription { get; set; }
        public bool TicketCheckListPositionDone { get; set; }
        public bool TicketCheckListPositionRequired { get; set; }
        public bool Done { get; set; }
        public string TicketCheckListPositionComment { get; set; }
        public Color TicketCheckListPositionDescriptionColor { get; set; }
    }
}
