namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Official holidays.
    /// </summary>
    public static class OfficialHolidaysBo
    {
        #region Constants

        /// <summary>
        /// Gets the one-dimensional unique ID of the esOfficialHoliday (if not known on the client).
        /// </summary>
        public const string ObjectId = "dafc2964-41ec-4399-ba3e-eb1d2df5e3ed";

        // Primitive properties

        /// <summary>
        ///  Name = 'Date'.
        /// </summary>
        public const string Date = "34a3a3d5-9623-4c28-ac5d-7ee7d5480eed";

        /// <summary>
        ///  Name = 'Id'.
        /// </summary>
        public const string Id = "9140c11b-229d-49fd-bb3a-0febd2ce0e36";

        /// <summary>
        ///  Name = 'MovableFeast'.
        /// </summary>
        public const string MovableFeast = "d5c1dfbc-f4a0-4c67-a44d-233ad9ce2a1a";

        /// <summary>
        ///  Name = 'Name'.
        /// </summary>
        public const string Name = "27509c2f-dd0b-40c1-8662-dcd564b6fe7b";

        #endregion
    }
}
