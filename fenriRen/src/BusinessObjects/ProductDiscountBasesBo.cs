namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Static table of field keys for product discount bases; it holds the object key and the key
    /// for the name field.
    /// </summary>
    internal static class ProductDiscountBasesBo
    {
        #region Constants

        /// <summary>
        /// Gets the one-dimensional unique ID of the esProductDiscountBase (if not known on the client).
        /// </summary>
        public const string ObjectId = "74f8f454-f3c5-4193-86d8-73df2c2415da";

        // Business common properties

        /// <summary>
        /// Name of the discount base.
        /// </summary>
        public const string Name = "832ca62c-07a7-4ba7-9b03-c5bb9e92ab28";

        #endregion
    }
}
