namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Static table of field keys for processing numbers; it holds one object key and one key for
    /// the number field.
    /// </summary>
    internal static class ProcessingNumbersBo
    {
        #region Constants

        /// <summary>
        /// Identifier of the business object.
        /// </summary>
        public const string ObjectId = "d730a699-a81f-4b74-aefd-fe648d7beaa9";

        #endregion

        #region Primitive properties

        /// <summary>
        /// Name = 'Number'.
        /// </summary>
        public const string Number = "e48d8e4b-0cfa-4c9c-ba0b-ce2b40edd5f6";

        #endregion
    }
}
