namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Categories for projects.
    /// </summary>
    public static class ProjectCategoriesBo
    {
        #region Constants

        /// <summary>
        /// The unique object ID (ObjectId).
        /// </summary>
        public const string ObjectId = "f6bd57b8-972d-409f-a941-f3ff8f200e99";

        #endregion

        #region Primitive properties
        /// <summary>
        /// Name = 'Name'.
        /// </summary>
        public const string Name = "3de340bd-cdcd-48fa-83cb-572c0cf4e2c7";

        /// <summary>
        /// Name = 'Color'.
        /// </summary>
        public const string Color = "cfd4a058-863c-4e3a-a254-49d0fc4119e4";

        #endregion
    }
}
