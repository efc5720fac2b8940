/*
 * Holds object, Id, Name and Color keys as single GUID-formatted consts, visible only inside the
 * assembly.
 */
namespace fenriRen.BusinessObjects
{
    internal static class DocumentStatusBo
    {
        public const string ObjectId = "af22cf94-4fdd-4ead-9615-09f78dc443a4";
        public const string Id = "9e8dcb94-4f00-47ec-9075-78a30f1ea95a";
        public const string Name = "1f100302-e8f1-4788-861d-3230e3c49198";
        public const string Color = "d6ecbc0d-88cd-4eb0-a5f4-34c8f13b9d64";
    }
}
