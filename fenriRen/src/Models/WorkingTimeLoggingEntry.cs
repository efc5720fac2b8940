/*
 * A SQLite table row that records one working-time action for an employee, with a timestamp and
 * display text.
 */
using System;
using SQLite;

namespace fenriRen.Models
{
    public class WorkingTimeLoggingEntry
	{
        /// <summary>
        /// SQLite assigns this key on insert; the string Id below is separate and set by the
        /// caller.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int SqLiteId { get; set; }
        public string Id { get; set; }
        public string EmployeeId { get; set; }
        public string Number { get; set; }
        public string ActionType { get; set; }
        public DateTime Time { get; set; }
        public string DisplayValue { get; set; }
	}
}
