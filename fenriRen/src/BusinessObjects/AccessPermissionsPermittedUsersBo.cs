/*
 * Constant ids for AccessPermissionsPermittedUsers: the object id and four field ids, with
 * AccessPermissionIds and RelatedAccessPermissionId as separate fields.
 */
namespace fenriRen.BusinessObjects
{
    public static class AccessPermissionsPermittedUsersBo
    {
        public const string ObjectId = "5bb6fb4f-ed79-4837-a260-dab8599ca89e";
        public const string Id = "e235327d-2aaa-41d8-8ee0-e1b66257d520";
        public const string UserId = "61c400e2-979e-42ac-a00a-9ce05c509689";
        public const string AccessPermissionIds = "30672e8d-f29c-4f4c-89d5-11a0bc8e37a7";
        public const string RelatedAccessPermissionId = "d60fe233-d00f-409a-ac96-9a31638bc9c6";
    }
}
