namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Processing stacks.
    /// </summary>
    public static class ProcessingStacksBo
    {
        /// <summary>
        /// Return the object-ID.
        /// </summary>
        public const string ObjectId = "431d5b63-a754-4c92-ba58-167ee0549491";

        /// <summary>
        /// Name = 'Id'.
        /// </summary>
        public const string Id = "b2390551-6672-485a-b444-5ef1be49e1fd";

        /// <summary>
        /// Name = 'Name'.
        /// </summary>
        public const string Name = "3295ef06-3cdb-4667-a287-a5b13d04fb87";
    }
}
