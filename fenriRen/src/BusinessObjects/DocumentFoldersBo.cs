/*
 * Holds object, Id and Name keys as single GUID-formatted consts.
 */
namespace fenriRen.BusinessObjects
{
    public static class DocumentFoldersBo
    {
        public const string ObjectId = "a38d29c5-15f9-4063-b02f-7dc4a118fe93";
        public const string Id = "5446693c-b7dc-4837-abe7-3d17bb79896a";
        public const string Name = "0e6a28f6-bf5c-476f-a99e-c4955c1a75ec";
    }
}
