namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Project status.
    /// </summary>
    public static class ProjectStatusBo
    {
        /// <summary>
        /// The unique object ID (ObjectId).
        /// </summary>
        public const string ObjectId = "ebcb9500-c514-4abd-8142-97443d63f12b";

        /// <summary>
        /// Name = 'Name'.
        /// </summary>
        public const string Name = "65ad196a-c3d1-4f79-83d8-9f6ed6d145e3";

        /// <summary>
        /// Name = 'Color'.
        /// </summary>
        public const string Color = "03f78fa2-4aab-4f4e-b9f6-234ec436b9b0";
    }
}
