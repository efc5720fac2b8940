namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Static table of field keys for product price groups; it holds the object key and the key for
    /// the name field.
    /// </summary>
    internal static class ProductPriceGroupsBo
    {
        #region Constants

        /// <summary>
        /// Gets the one-dimensional unique ID of the esProductPriceGroup (if not known on the client).
        /// </summary>
        public const string ObjectId = "40aca610-c276-48ec-b7be-0d4fc619e647";

        // Business common properties

        /// <summary>
        /// Name of the price group.
        /// </summary>
        public const string Name = "cd89c4ae-b567-4e5b-bb1f-8154bc5fbef2";

        #endregion
    }
}
