namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Object and field keys for customer IT inventory locations.
    /// </summary>
    public static class CustomerItInventoryLocationsBo
    {
        public const string ObjectId = "765e4ef0-32ba-4c27-8123-46ed5b640b74";
        public const string Name = "28b9d6d3-d4c4-4928-b1f3-52894989386b";
    }
}
