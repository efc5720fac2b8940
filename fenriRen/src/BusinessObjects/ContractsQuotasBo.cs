/*
 * Holds GUID-formatted string keys for an object key and a Name.
 */
namespace fenriRen.BusinessObjects
{
    public static class ContractsQuotasBo
    {
        public const string ObjectId = "3efa664b-2f01-4aee-9e61-be23e794e68f";
        public const string Name = "cb35ed08-db6a-4499-ba64-3f2fb4195e6d";
    }
}
