/*
 * Record-type and name-field GUIDs of a sales opportunity category. Name is also the suffix of
 * SalesOpportunitiesBo.CategoryName.
 */
namespace fenriRen.BusinessObjects
{
    public static class SalesOpportunityCategoriesBo
    {
        public const string ObjectId = "b16ef4f7-1145-4758-bb0d-7fd4c2dca3b7";
        public const string Name = "82805649-b9f9-4fb3-bb49-cc0cfa1c9033";
    }
}
