namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Message folders.
    /// </summary>
    public static class MessageFoldersBo
    {
        #region Constants

        /// <summary>
        /// The object-ID.
        /// </summary>
        public const string ObjectId = "85e4090c-2fc7-4b6b-b4cf-cc162ac61802";

        #endregion

        #region Primitive properties

        /// <summary>
        ///  Name = 'Id'.
        /// </summary>
        public const string Id = "a5f96228-71c7-41b2-ac7f-93198331a0d8";

        /// <summary>
        ///  Name = 'Name'.
        /// </summary>
        public const string Name = "07f2fe1a-8568-4356-b6fa-77966be3ff12";

        /// <summary>
        ///  Name = 'OwnerUserId'.
        /// </summary>
        public const string OwnerUserId = "9b724f0c-47f0-4fe8-8ed4-6cd8ccd17e0f";

        #endregion

        #region Basic relations

        /// <summary>
        /// Gets the property name for the navigation property parent folder.
        /// </summary>
        /// <value>Id of the parent folder</value>
        public const string ParentFolderId = "2dc0a87a-758a-4570-8329-71471c97df37";

        /// <summary>
        ///  Name = 'FolderType'.
        /// </summary>
        public const string FolderType = "b70b3d00-ac9e-47a7-9f95-532e902e26ef";

        /// <summary>
        ///  Name = 'StandardFolder'.
        /// </summary>
        public const string StandardFolder = "e1c4ad3c-d922-475b-b1eb-b8d7e3ef36af";

        /// <summary>
        ///  Name = 'Position'.
        /// </summary>
        public const string Position = "6f233af1-422b-4c5e-85d8-bd6c66382c90";

        #endregion
    }
}
