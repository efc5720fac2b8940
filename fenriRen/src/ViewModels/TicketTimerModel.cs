/*
 * Maps each loaded ticket-timer record to a TicketTimer that links the timer to its ticket and its
 * user. Plain field IDs and dotted IDs prefixed with another field's ID are read from the same
 * record, so a timer carries both a ticket ID and ticket name, and both a user ID and user name.
 * ConvertRecordToItem reads back every field that LoadingFieldIds lists.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using fenriRen.BusinessObjects;
using fenriRen.Helper;
using fenriRen.Models;
using Xamarin.Forms.Internals;
using System.Xml;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// Loading-Model for Ticket-Timer-Model
    /// </summary>
    [Preserve(AllMembers = true)]
    class TicketTimerModel : BaseModel<TicketTimer>
    {
        /// <summary>
        /// Gets the ID of the ticketTimer in generictable for TicketTimer-Model
        /// </summary>
        protected override string ObjectId => "e858ddfa-8b54-4b4b-82c5-bd0a475edb89";

        /// <summary>
        /// loadingFields for the query load
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
            {
                "a837a1a3-b1b6-458a-bc9e-5c8c4be7c440",
                "a837a1a3-b1b6-458a-bc9e-5c8c4be7c440.3bd6580e-3526-44de-9836-c15c7963a6e6",
                "dd404358-54f5-49e2-8381-31628743b1d7",
                "6e9e595a-e545-413c-b1cf-c05b36076845",
                "6e9e595a-e545-413c-b1cf-c05b36076845.80d56354-9de7-4a73-b7a9-f2c1fa970952",
                "19d823cf-2ef4-48a6-b35a-a9ca6709b09e",
                "b74e2d35-1873-4a77-802a-738c71ec7cef"
            };

        #region methods
        /// <summary>
        /// Convert the loaded "record" to a <see cref="TicketTimer"/>-item
        /// </summary>
        /// <param name="record">Record to convert</param>
        /// <returns><see cref="TicketTimer"/>-item if the record is valid</returns>
        protected override TicketTimer ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // Unlike the loaders that return null, a null record produces an empty TicketTimer
            // whose properties stay at their defaults.
            if (record == null)
                return new TicketTimer();

            // The timer's own Id comes from the last listed loading field, and StartTime is read
            // as a DateTime. TicketName and UserName use the dotted IDs whose prefixes are the
            // TicketId and UserId field IDs.
            return new TicketTimer
            {
                Id = GetRecordValue(record, "b74e2d35-1873-4a77-802a-738c71ec7cef"), 
                TicketId = GetRecordValue(record, "a837a1a3-b1b6-458a-bc9e-5c8c4be7c440"),
                TicketName = GetRecordValue(record, "a837a1a3-b1b6-458a-bc9e-5c8c4be7c440.3bd6580e-3526-44de-9836-c15c7963a6e6"),
                UserId = GetRecordValue(record, "6e9e595a-e545-413c-b1cf-c05b36076845"),
                UserName = GetRecordValue(record, "6e9e595a-e545-413c-b1cf-c05b36076845.80d56354-9de7-4a73-b7a9-f2c1fa970952"),
                Description = GetRecordValue(record, "19d823cf-2ef4-48a6-b35a-a9ca6709b09e"),
                StartTime = GetRecordValue<DateTime>(record, "dd404358-54f5-49e2-8381-31628743b1d7")
            };
        }
        #endregion
    }
}
