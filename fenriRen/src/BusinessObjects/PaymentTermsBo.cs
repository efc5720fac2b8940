namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Static table of field keys for payment terms; the server identifies each field by these
    /// keys, not by member names.
    /// </summary>
    internal static class PaymentTermsBo
    {
        #region Constants

        /// <summary>
        /// Gets the one-dimensional unique ID of the esPaymentTerm (if not known on the client).
        /// </summary>
        public const string ObjectId = "05ec99d8-a222-4636-9fdf-0855f3acdd86";

        // Business common properties

        /// <summary>
        /// Name of the payment term.
        /// </summary>
        public const string Name = "2f66eedf-7687-4ef5-8324-11939ee39b99";

        #endregion
    }
}
