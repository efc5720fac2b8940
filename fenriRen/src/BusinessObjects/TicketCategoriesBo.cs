/*
 * Constants for a ticket category, which carries a Level and a ParentCategoryId besides its id and
 * name.
 */
namespace fenriRen.BusinessObjects
{
    public static class TicketCategoriesBo
    {
        public const string ObjectId = "5dc74d24-80ec-48e4-a803-8404c1d943ab";
        public const string Id = "5ffbe6ac-a947-4dde-afa0-022f28557325";
        public const string Name = "26d7c2fb-fd73-43c2-ab61-ba982a7d28f7";
        public const string Level = "48012656-88bf-4a45-9573-1696bed19aa2";
        public const string ParentCategoryId = "c392ca72-5a9e-4e97-9403-f24f201f5854";
        /// <summary>
        /// ParentCategoryName is ParentCategoryId's GUID plus this class's own Name GUID, so the
        /// parent's name uses the same field GUID as a category's own name.
        /// </summary>
        public const string ParentCategoryName = "c392ca72-5a9e-4e97-9403-f24f201f5854.26d7c2fb-fd73-43c2-ab61-ba982a7d28f7";
    }
}
