namespace fenriRen.Constants
{
    /// <summary>
    /// Field names of the device-side transaction header (TransactionFieldsBo); each value is its
    /// own name.
    /// </summary>
    public static class BO_DEVICE_FIELDS
    {
        public const string TRANSACTIONID = "TRANSACTIONID";
        public const string TRANSACTIONTYPE = "TRANSACTIONTYPE";
        public const string TRANSACTIONLABEL = "TRANSACTIONLABEL";
        public const string TRANSACTIONDATE = "TRANSACTIONDATE";
        public const string TIMESTAMP = "TIMESTAMP";
        public const string TRANSACTIONSTATUS = "TRANSACTIONSTATUS";
    }
}
