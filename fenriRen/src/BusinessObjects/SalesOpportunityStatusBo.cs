/*
 * Constants for a sales opportunity status. Name and Color reappear as the suffixes of
 * SalesOpportunitiesBo.StatusName and StatusColor, so a change here must be copied there.
 */
namespace fenriRen.BusinessObjects
{
    public static class SalesOpportunityStatusBo
    {
        public const string ObjectId = "4bca6381-6d69-4f5e-a420-3f569571c31b";
        public const string Id = "b474f522-6f84-4903-bf08-7ef87724fb8c";
        public const string Name = "638e3999-38af-4294-a6e9-30752b50ffd0";
        public const string Color = "39bbd77a-70d1-4e74-8a41-de5dc6a721a6";
    }
}
