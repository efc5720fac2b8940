namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Knowledge base keyword.
    /// </summary>
    public static class KnowledgeBaseKeywordsBo
    {
        /// <summary>
        /// Name = 'Name'.
        /// </summary>
        public const string Name = "3fc627b6-b32e-4e57-ad5b-9088129c532f";
    }
}
