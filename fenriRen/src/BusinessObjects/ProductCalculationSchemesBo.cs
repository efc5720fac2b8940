namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Static table of field keys for product calculation schemes; a changed key means the field is
    /// no longer found.
    /// </summary>
    internal static class ProductCalculationSchemesBo
    {
        #region Constants

        /// <summary>
        /// Gets the one-dimensional unique ID of the esProductCalculationScheme (if not known on the client).
        /// </summary>
        public const string ObjectId = "b8754b53-a20c-4ac5-b221-cf666e90c398";

        // Business common properties

        /// <summary>
        /// Name of the calculation scheme.
        /// </summary>
        public const string Name = "db7b6db8-0836-47a6-beb5-8e5eaea5c1ea";

        #endregion
    }
}
