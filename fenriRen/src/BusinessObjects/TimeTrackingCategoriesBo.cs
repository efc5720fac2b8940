/*
 * Public constants for a time tracking category: record type, bookkeeping fields, color, name and
 * notes.
 */
namespace fenriRen.BusinessObjects
{
    public static class TimeTrackingCategoriesBo
    {
        /// <summary>
        /// Named ObjectOid like in ServicesGoodsBo, so callers must use that name; this class has
        /// no ObjectId member.
        /// </summary>
        public const string ObjectOid = "cbf104d5-a429-4291-8fec-7094cc298fa0";
        public const string AccessPermissionIds = "fbb88120-3e0d-491a-b933-ed612f65d018";
        public const string Archived = "24dd39e7-dc23-43b2-b955-74b7a05b5ff8";
        public const string ClientId = "2453e291-fd1e-4295-99a2-695e2a71b410";
        public const string Color = "3c4b1dff-9066-495e-bbde-8a795d506c76";
        public const string CreatedByUserId = "41139c17-ec40-421f-9392-03bf209e80c8";
        public const string CreatedOn = "6f6d7603-d583-4483-b54f-13a0e0bec3c7";
        public const string Id = "eb1fdf48-b913-4679-9536-14bb07e8fb41";
        public const string LastModifiedByUserId = "8f621afa-ad0d-4d64-8bce-dcfcaf40c3bd";
        public const string LastModifiedOn = "f520c011-2d88-42d5-a8cf-1729e4a56ece";
        public const string Name = "f3a57555-f8ec-457a-add7-36c9ae766ad9";
        public const string Notes = "37b13bc7-baff-4b41-96d3-b6b1bdc161e3";
    }
}
