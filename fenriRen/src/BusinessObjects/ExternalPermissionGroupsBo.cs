namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// External permission group.
    /// </summary>
    public static class ExternalPermissionGroupsBo
    {
        #region Constants

        /// <summary>
        /// Identifier of the external permission group in client...
        /// </summary>
        public const string ObjectId = "61d75b91-53f6-4337-a45a-daa7ae611458";

        #endregion

        #region Primitive properties

        /// <summary>
        /// The one-dimensional unique ID of the external permission group (if not known on the client).
        /// </summary>
        public const string Id = "f25d737e-779c-428f-987e-e99eae3adcce";

        #endregion
    }
}
