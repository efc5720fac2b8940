namespace fenriRen.Constants
{
    /// <summary>
    /// Business object names used as BON and ConfigurationName of device-side fields; each value
    /// is its own name.
    /// </summary>
    public static class TalraRa_BON
    {
        public const string TRANSACTION_HEADER = "TRANSACTION_HEADER";
    }
}
