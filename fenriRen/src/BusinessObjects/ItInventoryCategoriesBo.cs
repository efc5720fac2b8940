namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// IT-Inventory-Categories.
    /// </summary>
    public static class ItInventoryCategoriesBo
    {
        #region Constants

        /// <summary>
        /// Identifier of the ItInventoryCategories ObjectId in client...
        /// </summary>
        public const string ObjectId = "958a0438-f8da-4f9a-a99e-aed404d140a0";

        #endregion

        #region Primitive properties

        /// <summary>
        /// Name = 'Name'.
        /// </summary>
        public const string Name = "ec1c2828-30b7-4f5d-b7f6-eca3e8a93caa";

        /// <summary>
        /// Name = 'Id'.
        /// </summary>
        public const string Id = "4cc57348-bf30-40b5-902b-fe55ed8a14d7";
        #endregion
    }
}
