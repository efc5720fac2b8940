/*
 * Public constants for a ticket timer: description, start time, and references to a ticket and a
 * user.
 */
namespace fenriRen.BusinessObjects
{
    public static class TicketTimersBo
    {
        public const string ObjectId = "e858ddfa-8b54-4b4b-82c5-bd0a475edb89";
        public const string Id = "b74e2d35-1873-4a77-802a-738c71ec7cef";
        public const string Description = "19d823cf-2ef4-48a6-b35a-a9ca6709b09e";
        public const string StartTime = "dd404358-54f5-49e2-8381-31628743b1d7";
        public const string TicketId = "a837a1a3-b1b6-458a-bc9e-5c8c4be7c440";
        /// <summary>
        /// TicketName and UserName begin with the GUIDs of TicketId and UserId. UserName's suffix
        /// matches TasksBo.ControlledByUserName.
        /// </summary>
        public const string TicketName = "a837a1a3-b1b6-458a-bc9e-5c8c4be7c440.3bd6580e-3526-44de-9836-c15c7963a6e6";
        public const string UserId = "6e9e595a-e545-413c-b1cf-c05b36076845";
        public const string UserName = "6e9e595a-e545-413c-b1cf-c05b36076845.80d56354-9de7-4a73-b7a9-f2c1fa970952";
    }
}
