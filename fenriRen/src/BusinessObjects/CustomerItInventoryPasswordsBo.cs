/*
 * Holds single GUID-formatted keys for Name, UserName, Password and Comment members, an
 * InventoryId reference, and created and last-modified audit members; none of these keys is
 * period-joined.
 */
namespace fenriRen.BusinessObjects
{
    public static class CustomerItInventoryPasswordsBo
    {
        public const string ObjectId = "eb4984fa-e4f3-47dd-bb41-e7469fe2ceeb";
        public const string Comment = "1e64c609-4f75-43c2-8d47-d25e14fd5033";
        public const string CreatedByUserId = "2b8341e9-3333-4838-813b-21d1e35e3fee";
        public const string CreatedOn = "4c3fc1bd-e208-4bc3-9b2c-88be25613343";
        public const string Id = "2f954176-e4a7-4e58-b609-12f7ea67e642";
        /// <summary>
        /// InventoryId's key differs from the InventoryId keys in the attachment, involved-party
        /// and specification classes.
        /// </summary>
        public const string InventoryId = "3e0953e1-8d82-4406-ac16-b59f73c75849";
        public const string LastModifiedByUserId = "46da8758-40b0-41e2-9493-1059cf39c466";
        public const string LastModifiedOn = "2668985c-983c-424c-b06f-d2c78b501364";
        public const string Name = "7050c210-e7e4-488d-85f3-75cc65d7ad87";
        public const string Password = "bfa5dcec-de23-4f2f-8dfc-8317056e0abb";
        public const string UserName = "419c04e9-693d-49d5-93f4-9c7bda9b2b38";
    }
}
