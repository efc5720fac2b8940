namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Static table of field keys for product price rounding; it holds the object key and the key
    /// for the name field.
    /// </summary>
    internal static class ProductPriceRoundingBo
    {
        #region Constants

        /// <summary>
        /// Gets the one-dimensional unique ID of the esProductPriceRounding (if not known on the client).
        /// </summary>
        public const string ObjectId = "fa288141-49f0-4558-a1b1-f72f12e9e77f";

        // Business common properties

        /// <summary>
        /// Name of the rounding.
        /// </summary>
        public const string Name = "1387773e-e612-446c-938e-afddb07944ff";

        #endregion
    }
}
