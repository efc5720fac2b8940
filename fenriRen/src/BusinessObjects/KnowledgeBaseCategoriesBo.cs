namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Type of the knowledge base category.
    /// </summary>
    public static class KnowledgeBaseCategoriesBo
    {
        /// <summary>
        /// Name = 'Color'.
        /// </summary>
        public const string Color = "b501c9a3-fb49-4dec-ba10-27bf40878778";

        /// <summary>
        /// Name = 'Name'.
        /// </summary>
        public const string Name = "f2dadfcc-5000-4154-8ed4-0cfe84493351";
    }
}
