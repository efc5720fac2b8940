namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Indicates a standort for IT Inventory
    /// </summary>
    public static class ITInventoryLocationsBo
    {

        #region Constants

        /// <summary>
        /// Gets the one-dimensional unique ID of the IT inventory location (if not known on the client).
        /// </summary>
        public const string ObjectOid = "765e4ef0-32ba-4c27-8123-46ed5b640b74";

        /// <summary>
        /// Name = 'Id'.
        /// </summary>
        public const string Id = "f15a6f62-b435-481e-9467-9fad1cfc1bb9";

        /// <summary>
        /// Name = 'Name'.
        /// </summary>
        public const string Name = "28b9d6d3-d4c4-4928-b1f3-52894989386b";

        /// <summary>
        /// Name = 'CustomerId'.
        /// </summary>
        public const string CustomerId = "2c2bc5a3-b168-44e6-a7f0-38082323790a";

        #endregion
    }
}
