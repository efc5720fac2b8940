/*
 * Holds the jobs object id and a single Name field id.
 */
namespace fenriRen.BusinessObjects
{
    public static class AddressJobsBo
    {
        public const string ObjectId = "14e76723-7365-4d8e-ad53-797df5e86502";
        public const string Name = "f2c4e907-62a3-4374-a545-b69bce9e2183";
    }
}
