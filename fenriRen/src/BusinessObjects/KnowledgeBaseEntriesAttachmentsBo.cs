namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Indicates 'KnowledgeBaseEntryAttachment'.
    /// </summary>
    public static class KnowledgeBaseEntriesAttachmentsBo
    {
        #region Primitive properties

        /// <summary>
        /// Name = 'Name'.
        /// </summary>
        public const string Name = "b9680843-e803-4815-89ce-63fd732377be";

        /// <summary>
        /// Name = 'File'.
        /// </summary>
        public const string File = "afdfc2af-84e4-4c8d-b1e3-a4a306cd7604";

        #endregion

        #region Basic relations

        /// <summary>
        /// Gets the property name for the navigation property knowledge base entry.
        /// </summary>
        /// <value>KnowledgeBaseEntry Id</value>
        public const string KnowledgeBaseEntryId = "ed54571f-89f5-4387-aae5-54fccb28fae7";

        #endregion
    }
}
