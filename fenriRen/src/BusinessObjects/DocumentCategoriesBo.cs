/*
 * Holds object, Id and Name keys as single GUID-formatted public consts.
 */
namespace fenriRen.BusinessObjects
{
    public static class DocumentCategoriesBo
    {
        public const string ObjectId = "8649153b-63f5-47b0-b49f-e70cf0ef83c0";
        public const string Id = "cdea08c3-9118-4192-9cb5-aa4c696d0d90";
        public const string Name = "d0bac18f-43cc-4ae3-8729-2af5f689b9fb";
    }
}
