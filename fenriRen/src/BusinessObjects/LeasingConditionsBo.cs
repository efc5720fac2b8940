namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Static table of field keys for leasing conditions; the object key and the name key are
    /// separate values.
    /// </summary>
    internal static class LeasingConditionsBo
    {
        #region Constants

        /// <summary>
        /// Identifier of the business object.
        /// </summary>
        public const string ObjectId = "f1b1788e-22be-4455-aaea-f8484768df1c";

        #endregion

        #region Primitive properties

        /// <summary>
        /// Name = 'Name'.
        /// </summary>
        public const string Name = "b52312d4-2c29-4e4e-ad7b-c32077fa0675";

        #endregion
    }
}
