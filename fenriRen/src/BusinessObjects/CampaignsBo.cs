/*
 * Holds GUID-formatted string keys for an object key and a Name.
 */
namespace fenriRen.BusinessObjects
{
    public static class CampaignsBo
    {
        public const string ObjectId = "78a47a5b-1478-4dda-b8cc-1d8d65df5f7e";
        public const string Name = "460663d6-a1dc-456d-ba43-c779ace417d6";

    }
}
