/*
 * Holds single GUID-formatted keys, visible only inside the assembly, for three reference members
 * (AddressId, AddressContactId, FunctionId), an InventoryId, Notes, and created and last-modified
 * audit members.
 */
namespace fenriRen.BusinessObjects
{
    internal static class CustomerItInventoryInvolvedPartiesBo
    {
        public const string ObjectId = "cccac3d4-cc6c-45c7-a9c5-4cb312e34a0b";
        public const string AddressContactId = "005812e0-f54a-4bb4-b484-ee2157cb9c76";
        public const string AddressId = "f068ed73-43c2-497c-a719-eacf16b2d933";
        public const string CreatedByUserId = "86a5766e-17ea-4b2b-b471-43a0bb36abe8";
        public const string CreatedOn = "3bab4cc2-f5a4-44ca-94a9-8a941e22f104";
        public const string FunctionId = "36fdccd7-4f6c-41c9-aa21-bd7196fb7a9c";
        public const string Id = "d9e16041-8ce7-4c5c-8a3c-f3ca858b1b8b";
        /// <summary>
        /// InventoryId here has a different key from the InventoryId members of the other
        /// CustomerItInventory classes, so one class's InventoryId constant cannot stand in for
        /// another's.
        /// </summary>
        public const string InventoryId = "0f08f26d-415b-4cbb-a9f8-98c9404e1a3e";
        public const string LastModifiedByUserId = "0eae1dc0-1534-4813-8f26-2ea5a58417d3";
        public const string LastModifiedOn = "fc408a2a-ee65-44ba-847b-dec2e5bc7c6f";
        public const string Notes = "f10a88a2-3bba-479b-b312-9d2cea364a41";
    }
}
