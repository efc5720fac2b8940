namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Access restriction to objects.
    /// </summary>
    public static class PermissionGroupsItemsBo
    {
        #region Constants

        /// <summary>
        /// The object-ID.
        /// </summary>
        public const string ObjectId = "c2cbb170-334d-4d8a-9da6-88dd8e1a8190";

        #endregion

        #region Primitive properties

        /// <summary>
        /// Name = 'Id'.
        /// </summary>
        public const string Id = "baf2d3d1-94fe-44cc-a78f-73f35f6a5c5a";

        /// <summary>
        /// Name = 'Object'.
        /// </summary>
        public const string Object = "8fc99a34-d8dc-41d1-8d86-dc11d2b9affa";

        /// <summary>
        /// Name = 'ObjectField'.
        /// </summary>
        public const string ObjectField = "03c8c2c2-c825-483b-9705-63a03bd7a54e";

        /// <summary>
        /// Name = 'ObjectFieldPermission'.
        /// </summary>
        public const string ObjectFieldPermission = "04668713-34ce-42f9-b71d-3bc717ff229e";

        /// <summary>
        /// Name = 'ObjectSplitting'.
        /// </summary>
        public const string ObjectSplitting = "a9f07bbf-66d3-4289-a787-8f3caaecb1e2";

        /// <summary>
        /// Name = 'PermissionGroupId'.
        /// </summary>
        public const string PermissionGroupId = "d407035d-4a74-426d-83a1-57da59ffc660";

        /// <summary>
        /// Name = 'NavigationItem'.
        /// </summary>
        public const string NavigationItem = "60ea9ef4-d68e-4196-a4f3-17c0db09f9dd";

        /// <summary>
        /// Name = 'NavigationItemPermission'.
        /// </summary>
        public const string NavigationItemPermission = "1a89d1d8-9c36-4f0c-b363-722378f4c8e2";

        /// <summary>
        /// Name = 'ItemType'.
        /// </summary>
        public const string ItemType = "5c6e520c-813e-4a70-992c-7beb3c119770";

        /// <summary>
        /// Name = 'ObjectViewPermission'.
        /// </summary>
        public const string ObjectViewPermission = "3a3704e3-1101-46e2-8098-fb89315ee6c9";

        #endregion
    }
}
