namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Password categories.
    /// </summary>
    public static class PasswordCategoriesBo
    {
        #region Constants

        /// <summary>
        /// Identifier of the password category ObjectId in client...
        /// </summary>
        public const string ObjectId = "0fa98913-2769-4e60-a13e-315a91da0c36";

        #endregion

        #region Primitive properties

        /// <summary>
        /// Name = 'Name'.
        /// </summary>
        public const string Name = "6cb69312-f571-4c15-822b-21416def6d89";

        /// <summary>
        /// Name = 'Color'.
        /// </summary>
        public const string Color = "eb4d70c8-b5b3-4538-b3f0-8524948cc241";

        #endregion
    }
}
