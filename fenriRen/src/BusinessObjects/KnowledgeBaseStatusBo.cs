namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Local status of a knowledge base entry.
    /// </summary>
    public static class KnowledgeBaseStatusBo
    {
        /// <summary>
        /// Name = 'Color'.
        /// </summary>
        public const string Color = "41f2c7ba-c9b5-4307-9fc5-12954f030e0a";

        /// <summary>
        /// Name = 'Name'.
        /// </summary>
        public const string Name = "f4cbe4ff-7f1a-448c-853d-f7ccdfde8148";
    }
}
