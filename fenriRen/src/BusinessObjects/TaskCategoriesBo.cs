/*
 * Constants for a task category. Its Name GUID is the suffix of TasksBo.CategoryName, so the two
 * must stay equal.
 */
namespace fenriRen.BusinessObjects
{
    public static class TaskCategoriesBo
    {
        public const string ObjectId = "d4dcf818-9529-43af-b019-64b1b7bb8663";
        public const string Color = "65b60030-bdf8-4fd7-8c69-ab0f5534f62b";
        public const string Name = "09e8bf5f-bc81-4ec5-87fc-5d5eca761308";
        public const string Id = "e1e57112-e90e-4e7b-bc6f-1a2d081ccc08";
    }
}
