namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Message status.
    /// </summary>
    public static class MessageStatusBo
    {
        #region Constants

        /// <summary>
        /// The object-ID.
        /// </summary>
        public const string ObjectId = "8b834b07-5ec3-4ba5-b1fe-35c4f9315586";

        #endregion

        #region Primitive properties

        /// <summary>
        ///  Name = 'Color'.
        /// </summary>
        public const string Color = "22dad7a2-f6c0-4077-9d57-8f657bdf1acf";

        /// <summary>
        ///  Name = 'Id'.
        /// </summary>
        public const string Id = "b2e6a74c-ffaf-4133-9638-fa1f976b7533";

        /// <summary>
        ///  Name = 'Name'.
        /// </summary>
        public const string Name = "1fe176d3-dc24-41f2-bdc8-91dc3e697170";

        #endregion
    }
}
