/*
 * Holiday item holding a date and a flag for movable feasts.
 */
using System;

namespace fenriRen.Models
{
    class OfficialHoliday: BaseItem
    {
        public DateTime Date { get; set; }
        public bool MovableFeast { get; set; }
    }
}
