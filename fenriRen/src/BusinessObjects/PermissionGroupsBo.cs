namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// eosPermissionGroup.
    /// </summary>
    public static class PermissionGroupsBo
    {
        #region Constants

        /// <summary>
        /// The object-ID.
        /// </summary>
        public const string ObjectId = "4f222c8c-461f-42ca-89f1-019b89591942";

        #endregion

        #region Primitive properties

        /// <summary>
        /// Name = 'Id'.
        /// </summary>
        public const string Id = "8759cb17-d425-4170-a9e0-c02b5703c4c0";

        #endregion
    }
}
