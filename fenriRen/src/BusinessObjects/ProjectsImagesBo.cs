namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Images of a project.
    /// </summary>
    internal static class ProjectsImagesBo
    {
        /// <summary>
        /// Gets the one-dimensional unique ID of the project image (if not known on the client).
        /// </summary>
        public const string ObjectId = "64b83791-c786-42a2-9eeb-a899d08aaba3";

        /// <summary>
        /// Name = 'CreatedByUserId'.
        /// </summary>
        public const string CreatedByUserId = "798b5b23-094e-473e-a106-73a8892f94ba";

        /// <summary>
        /// Name = 'CreatedOn'.
        /// </summary>
        public const string CreatedOn = "bdc83fa4-ea33-4447-875b-6f6656c7490e";

        /// <summary>
        /// Name = 'Id'.
        /// </summary>
        public const string Id = "4b8b11b1-27f2-48ac-b2d8-71393b9d6482";

        /// <summary>
        /// Name = 'Image'.
        /// </summary>
        public const string Image = "8b4aa4e4-afa0-4e79-840a-d1b291495171";

        /// <summary>
        /// Name = 'ImagePreviewBig'.
        /// </summary>
        public const string ImagePreviewBig = "f5de1064-3bd9-4264-80d0-39e66880fd59";

        /// <summary>
        /// Name = 'ImagePreviewSmall'.
        /// </summary>
        public const string ImagePreviewSmall = "bd404e7e-8a52-4d4d-b7b2-c27b2808fc6d";

        /// <summary>
        /// Name = 'LastModifiedByUserId'.
        /// </summary>
        public const string LastModifiedByUserId = "210eec57-41dd-4f44-9ba1-7dfc06caf094";

        /// <summary>
        /// Name = 'LastModifiedOn'.
        /// </summary>
        public const string LastModifiedOn = "092af218-77b7-4702-823d-0459c247471f";

        /// <summary>
        /// Name = 'Name'.
        /// </summary>
        public const string Name = "b58de1a8-6a27-4091-a78e-8acb98bbeea2";

        /// <summary>
        /// Name = 'Notes'.
        /// </summary>
        public const string Notes = "6d7443d6-77c4-4a7e-bfe9-310e66d9e110";

        /// <summary>
        /// Name = 'ProjectId'.
        /// </summary>
        public const string ProjectId = "5ccf0f1f-171e-4586-b09c-db05e0167b7f";
    }
}
