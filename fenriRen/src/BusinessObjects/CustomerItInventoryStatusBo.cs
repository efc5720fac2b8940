/*
 * Holds object, Color, Id and Name keys as public consts, each a single GUID-formatted string.
 */
namespace fenriRen.BusinessObjects
{
    public static class CustomerItInventoryStatusBo
    {
        public const string ObjectId = "308ee382-e18a-4e7c-b920-92bf5b647ece";
        public const string Color = "46687221-ded3-4380-9a68-846836501b13";
        public const string Id = "04be99b6-14f9-4c3c-b2d0-64ae1d5c580f";
        public const string Name = "02eb711f-f0c3-40f0-8398-aa4be1638da1";
    }
}
