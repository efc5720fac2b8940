namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Field keys for product major groups. The Name key here is the second half of
    /// ProductMinorGroupsBo.MajorGroupName, so the two must stay equal.
    /// </summary>
    internal static class ProductMajorGroupsBo
    {
        #region Constants

        /// <summary>
        /// Gets the one-dimensional unique ID of the esProductMajorGroup (if not known on the client).
        /// </summary>
        public const string ObjectId = "9e892c4a-54d4-4852-9c99-8f1a02ff8af8";

        // Business common properties

        /// <summary>
        /// Name of the category.
        /// </summary>
        public const string Name = "43e4f6f0-2752-4d7e-b123-8f1fc9365674";

        /// <summary>
        /// Name = 'Id'.
        /// </summary>
        public const string Id = "1d60a9dc-b50a-4322-90da-46ddd5792aad";

        #endregion
    }
}
