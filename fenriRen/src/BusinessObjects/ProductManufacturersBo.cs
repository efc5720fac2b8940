namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Product manufacturers.
    /// </summary>
    public static class ProductManufacturersBo
    {
        #region Constants

        /// <summary>
        /// Gets the one-dimensional unique ID of the esProductManufacturer (if not known on the client).
        /// </summary>
        public const string ObjectId = "8e22c453-9ca2-489c-a9e5-a07d60dc2fe3";

        #region Business common properties

        /// <summary>
        /// Name of the manufacturer.
        /// </summary>
        public const string Name = "5dfd593d-9cb3-4984-9c5f-2917ce06f580";

        /// <summary>
        /// Name = 'Id'.
        /// </summary>
        public const string Id = "1ff9c23a-d25d-4a54-aff8-34f2aa85658f";

        #endregion

        #endregion
    }
}
