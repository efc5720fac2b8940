/*
 * Public record-type, id and name GUIDs of a ticket source.
 */
namespace fenriRen.BusinessObjects
{
    public static class TicketSourcesBo
    {
        public const string ObjectId = "6c9ff7c6-de63-4fef-9b53-5bb6519e431d";
        public const string Id = "5af3ee97-2cd5-46d0-8a22-ffb13acf4e21";
        public const string Name = "0b7baeb4-5e64-4a31-963e-42eaf6f83ae6";
    }
}
