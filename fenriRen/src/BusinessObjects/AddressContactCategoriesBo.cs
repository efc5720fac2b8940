/*
 * Ids for contact categories. Name is the suffix that AddressContactBo.CategoryName appends to the
 * CategoryId value.
 */
namespace fenriRen.BusinessObjects
{
    public static class AddressContactCategoriesBo
    {
        public const string ObjectId = "302cd6f0-473d-46df-9fd4-d75293b0d717";
        public const string Name = "8ed8caf2-d867-407a-8f3e-13bd2ab1315d";
        public const string Id = "0dd8f9b2-9458-49cc-9cc3-04497227e328";
    }
}
