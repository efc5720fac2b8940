/*
 * Holds object, Color, Id and Name keys as public consts, each a single GUID-formatted string.
 */
namespace fenriRen.BusinessObjects
{
    public static class CustomerItInventoryCategoriesBo
    {
        public const string ObjectId = "958a0438-f8da-4f9a-a99e-aed404d140a0";
        public const string Color = "867745cc-3716-4c95-b9c9-86580a70fb32";
        public const string Id = "4cc57348-bf30-40b5-902b-fe55ed8a14d7";
        public const string Name = "ec1c2828-30b7-4f5d-b7f6-eca3e8a93caa";
    }
}
