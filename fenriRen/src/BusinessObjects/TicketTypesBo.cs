/*
 * Public record-type, id and name GUIDs of a ticket type.
 */
namespace fenriRen.BusinessObjects
{
    public static class TicketTypesBo
    {
        public const string ObjectId = "17b2c50f-2e06-45ca-89a5-de8e01df1b3e";
        public const string Id = "d7ac8f8a-6414-4e3d-965d-8e5fcea9f395";
        public const string Name = "eb11c91f-2953-41f6-ba67-d7e9e4f264ea";
    }
}
