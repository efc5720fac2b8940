using System;
using SQLite;
using fenriRen.Enums;

namespace fenriRen.Models
{
    /// <summary>
    /// SQLite row of one stopwatch.
    /// </summary>
    public class StoppwatchItem
    {
        /// <summary>
        /// SQLite assigns the key on insert, so leave Id at 0 for new rows.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public StoppwatchOrigin Origin { get; set; }
        public string TicketTimerId { get; set; }
        public string Icon { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string TicketId { get; set; }
        public string TicketName { get; set; }
        public string Description { get; set; }
        public bool IsStopped { get; set; }
        public string Signature { get; set; }
        public string SignedPerson { get; set; }
        /// <summary>
        /// Time the list shows: from start to stop, or to now while running. Not stored.
        /// </summary>
        [Ignore]
        public string Time => ((IsStopped ? EndTime : DateTime.Now) - StartTime).ToString(@"hh\:mm\:ss");
    }
}
