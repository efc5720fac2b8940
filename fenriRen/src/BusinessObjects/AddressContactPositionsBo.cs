/*
 * Ids for contact positions. Name reappears after the dot in AddressContactBo.PositionName.
 */
namespace fenriRen.BusinessObjects
{
    public static class AddressContactPositionsBo
    {
        public const string ObjectId = "90580ce9-82ad-4e19-9627-5262c127efb0";
        public const string Id = "f13a3dc5-8b9e-40fa-bd43-e7daed48ec11";
        public const string Name = "5126f402-bcb5-4f7f-9a8a-42d8d5398394";
    }
}
