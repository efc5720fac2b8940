namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Indicates a topic for the knowledge base.
    /// </summary>
    public static class KnowledgeBaseTopicsBo
    {
        #region Constants

        /// <summary>
        /// Gets the one-dimensional unique ID of the knowledge base topic (if not known on the client).
        /// </summary>
        public const string ObjectId = "e46bdd6d-424f-41cd-b92e-b41ef6595185";

        #endregion
        #region Primitive properties

        /// <summary>
        /// Name = 'Name'.
        /// </summary>
        public const string Name = "b55aa1c9-1666-446b-8e9d-5a596dddc1fc";

        #endregion

        #region Basic References

        /// <summary>
        /// Gets the property name for the navigation property parent knowledge base topic.
        /// </summary>
        /// <value>Parent knowledge base topic Id</value>
        public const string ParentTopicId = "c79f3e0b-19c9-47b2-9a45-cd2e97055df8";

        #endregion

    }
}
