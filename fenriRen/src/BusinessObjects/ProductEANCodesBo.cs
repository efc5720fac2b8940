namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Field keys for product EAN codes. ProductName and ProductNumber are the ProductId key, a
    /// dot, then a key of the product itself, for example "d6338967-….de3879c7-…", so a changed
    /// ProductId must change both.
    /// </summary>
    internal static class ProductEANCodesBo
    {
        #region Constants

        /// <summary>
        /// Gets the one-dimensional unique ID of the esProductEANCode (if not known on the client).
        /// </summary>
        public const string ObjectId = "0b607201-24c0-43f7-a86c-dfe985abe6f5";

        // Business common properties

        /// <summary>
        /// EAN code.
        /// </summary>
        public const string EANCode = "8baf65a3-e00e-4e30-9fb4-ec0dbbe2696c";

        #endregion

        #region Basic References

        /// <summary>
        /// Gets the property name for the navigation property product.
        /// </summary>
        /// <value>Product ID</value>
        public const string ProductId = "d6338967-664d-4f86-8027-5e8a11376537";

        /// <summary>
        /// Name = 'ProductName'.
        /// </summary>
        public const string ProductName = "d6338967-664d-4f86-8027-5e8a11376537.de3879c7-9049-4d23-8871-64b716563a26";

        /// <summary>
        /// Name = 'ProductNumber'.
        /// </summary>
        public const string ProductNumber = "d6338967-664d-4f86-8027-5e8a11376537.6050efec-cd58-476f-be07-74ec991ac489";

        #endregion
    }
}
