namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Static table of field keys for product discount groups; it holds the object key and the key
    /// for the name field.
    /// </summary>
    internal static class ProductDiscountGroupsBo
    {
        #region Constants

        /// <summary>
        /// Gets the one-dimensional unique ID of the esProductDiscountGroup (if not known on the client).
        /// </summary>
        public const string ObjectId = "e591fa14-de4e-4b82-b1b8-4861834b8333";

        // Business common properties

        /// <summary>
        /// Name of the discount group.
        /// </summary>
        public const string Name = "1664116b-25df-4e8a-bef0-a8940e53eadd";

        #endregion
    }
}
