/*
 * Holds single GUID-formatted keys, visible only inside the assembly, for File, Name and Notes, an
 * InventoryId reference, and created and last-modified user and time members. None of these keys
 * is period-joined, and each value is compiled into its callers as a const.
 */
namespace fenriRen.BusinessObjects
{
    internal static class CustomerItInventoryAttachmentsBo
    {
        public const string ObjectId = "0e98b28a-e0cb-4e45-bad1-bec636d29046";
        public const string CreatedByUserId = "f6676cf2-e0db-4eec-a9f1-e96ab4778e1f";
        public const string CreatedOn = "4dc44741-fc50-4e2f-9aca-cc88be70825a";
        public const string File = "ec8045e8-653d-44a0-b607-f477a6e26238";
        public const string Id = "888d3f61-bae1-42f3-b7fc-7d2efd4ebd98";
        public const string InventoryId = "d5e2cdc1-bdb5-40a0-a985-5f5242c6fb6b";
        public const string LastModifiedByUserId = "c6f86f40-ca4b-4c92-b3be-647aecd50f50";
        public const string LastModifiedOn = "c670478a-3e4a-487d-af4a-5bfca01d3938";
        public const string Name = "abb608d1-58e5-47bc-a5f9-ff4649c3fb26";
        public const string Notes = "0e355bd4-03f5-4c21-95f9-1faae2ea7155";
    }
}
