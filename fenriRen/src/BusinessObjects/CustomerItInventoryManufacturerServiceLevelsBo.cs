namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Object and field keys for manufacturer service levels of inventory items.
    /// </summary>
    public static class CustomerItInventoryManufacturerServiceLevelsBo
    {
        public const string ObjectId = "114c98d8-37f3-4688-a4c7-ca53f2e4d3e6";
        public const string Name = "f27cf9f5-3f8c-4208-b2ac-6c79e47602ef";
    }
}
