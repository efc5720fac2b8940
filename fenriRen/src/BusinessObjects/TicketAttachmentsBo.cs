/*
 * Maps ticket-attachment fields to constant identifier strings, and turns a stored source code
 * into a German display label. The service and ticket entries are dotted paths that combine a
 * lookup field's identifier with a field identifier on the linked record.
 */
namespace fenriRen.BusinessObjects
{
    public static class TicketAttachmentsBo
    {
        public const string ObjectId = "88fd0b4c-6a29-4d74-b909-6b6b701c7703";
        public const string CreatedOn = "56dadc2f-77b0-4867-9310-134d37c836b3";
        public const string File = "56d5d2c2-705a-4d29-a007-a8f87b15404f";
        public const string Id = "28b57537-130c-4860-91af-9e731d6c9ead";
        public const string Name = "86a8cea4-59b7-4cdc-805b-37e8f8e09367";
        public const string Notes = "95cda8a4-815e-47d4-859b-c6287680254c";
        public const string ServiceId = "21d3c7e6-b316-4c28-b4b1-0f22722dd0bc";
        /// <summary>
        /// This is ServiceId's value, a dot, then a second identifier, so changing ServiceId also
        /// means changing this string and ServiceDescription.
        /// </summary>
        public const string ServiceNumber = "21d3c7e6-b316-4c28-b4b1-0f22722dd0bc.8b072f7d-447f-464e-bcd0-228783ef847e";
        public const string ServiceDescription = "21d3c7e6-b316-4c28-b4b1-0f22722dd0bc.d51e25e2-a332-4893-8b4e-fc792e625695";
        public const string Source = "676df416-a2b2-438d-96d3-2bb3235ad9ba";
        public const string TicketId = "f9b76e9d-f520-444a-8390-d7057c322913";
        public const string TicketName = "f9b76e9d-f520-444a-8390-d7057c322913.3bd6580e-3526-44de-9836-c15c7963a6e6";

        public static string GetSourceName(string source)
        {
            // Exact string comparison: only "1" or "2" give a label; null, "01" or " 1" return
            // null.
            if (source == "1")
                return "Manuell";
            else if (source == "2")
                return "Kunden-E-Mail";
            else
                return null;
        }
    }
}
