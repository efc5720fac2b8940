namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Static table of field keys for product price bases; it holds the object key and the key for
    /// the name field.
    /// </summary>
    internal static class ProductPriceBasesBo
    {
        #region Constants

        /// <summary>
        /// Gets the one-dimensional unique ID of the esProductPriceBase (if not known on the client).
        /// </summary>
        public const string ObjectId = "6cfc80d6-5967-4067-8921-c81c58387f45";

        // Business common properties

        /// <summary>
        /// Name of the price basis.
        /// </summary>
        public const string Name = "46fce62a-bb0c-46f1-ac42-5ff2cb96925b";

        #endregion
    }
}
