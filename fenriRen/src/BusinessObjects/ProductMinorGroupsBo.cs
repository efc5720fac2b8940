namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Field keys for product minor groups. MajorGroupName joins MajorGroupId and
    /// ProductMajorGroupsBo.Name with a dot, "7e484c03-….43e4f6f0-…", so it reads the major group's
    /// name through the reference.
    /// </summary>
    internal static class ProductMinorGroupsBo
    {
        #region Constants

        /// <summary>
        /// Gets the one-dimensional unique ID of the esProductMinorGroup (if not known on the client).
        /// </summary>
        public const string ObjectId = "9df6d7b4-7c3b-4b0a-be0f-0e1ff6da6235";

        // Business common properties

        /// <summary>
        /// Name of the sub-category.
        /// </summary>
        public const string Name = "06335733-c016-49ef-81ad-8ec22d8eef3a";

        /// <summary>
        /// Name = 'Id'.
        /// </summary>
        public const string Id = "f735015b-5148-4c91-83dd-a6944d28263b";

        #endregion

        #region Basic References

        /// <summary>
        /// Gets the property name for the navigation property main category.
        /// </summary>
        /// <value>ProductMajorGroup-ID</value>
        public const string MajorGroupId = "7e484c03-7972-4a7e-8be9-24cab4232a29";

        /// <summary>
        /// Name = 'MajorGroupName'.
        /// </summary>
        public const string MajorGroupName = "7e484c03-7972-4a7e-8be9-24cab4232a29.43e4f6f0-2752-4d7e-b123-8f1fc9365674";

        #endregion
    }
}
