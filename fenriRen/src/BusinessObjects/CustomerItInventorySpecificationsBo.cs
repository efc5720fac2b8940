/*
 * Holds GUID-formatted keys for an InventoryId reference, a SpecificationId reference with its
 * Value, and created and last-modified audit members.
 */
namespace fenriRen.BusinessObjects
{
    public static class CustomerItInventorySpecificationsBo
    {
        public const string ObjectId = "2d37ae92-2da3-42b8-bb01-baa094a8871c";
        public const string CreatedByUserId = "cecc5785-f9e9-4802-bb09-7cf682c18d16";
        public const string CreatedOn = "9ccb1f88-9a32-4dfb-bb68-be142cb1b28c";
        public const string Id = "7d8ba635-ce9f-4f38-8b5a-3822f550dee7";
        public const string InventoryId = "fa3f6669-7d4f-432e-91aa-0c5e1ccfd892";
        public const string LastModifiedByUserId = "da261e9c-0276-4a6c-8a3e-62879727e804";
        public const string LastModifiedOn = "9ee3e39e-1364-4b94-9887-d8f5ca8c7fcd";
        public const string SpecificationId = "98789fe0-3a36-4c55-89be-313fcd3e0b97";
        /// <summary>
        /// Two keys joined by a period: SpecificationId's key followed by a key on the referenced
        /// specification, giving its name one reference away.
        /// </summary>
        public const string SpecificationName = "98789fe0-3a36-4c55-89be-313fcd3e0b97.1aa70abe-c469-4d6b-a27e-6f5fdaf3238c";
        public const string Value = "ff88dd55-9f18-4b79-b0ac-4c6126804695";
    }
}
