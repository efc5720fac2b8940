/*
 * Holds a schedule as one flag per weekday, on top of the id, name and archive fields that every
 * BaseItem carries.
 */
using fenriRen.WebService;
using SQLite;
using Xamarin.Forms;
using fenriRen.Enums;

namespace fenriRen.Models
{
    internal class AvailabilitySchedule : BaseItem
    {
        public bool ActiveFriday { get; set; }
        public bool ActiveMonday { get; set; }
        public bool ActiveSaturday { get; set; }
        public bool ActiveSunday { get; set; }
        public bool ActiveThursday { get; set; }
        public bool ActiveTuesday { get; set; }
        public bool ActiveWednesday { get; set; }
    }
}
