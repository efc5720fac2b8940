/*
 * Holds only the industries object id and its Name field id.
 */
namespace fenriRen.BusinessObjects
{
    public static class AddressIndustriesBo
    {
        public const string ObjectId = "fa0f9363-d2e9-42fd-a34d-76d5307411b9";
        public const string Name = "5c7426f0-a284-49e0-839e-082440ca7b7a";
    }
}
