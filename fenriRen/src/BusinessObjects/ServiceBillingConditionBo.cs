/*
 * Public constants for a service billing condition: the record-type GUID, id and name, then GUIDs
 * for wage rates, journey billing and fixed-rate references. The remaining constants cover minimum
 * times and time increments, split into in-house, on-site and remote-access variants. All values
 * are single GUIDs with no dotted keys.
 */
namespace fenriRen.BusinessObjects
{
    public static class ServiceBillingConditionBo
    {
        public const string ObjectId = "97bcf1c1-53bb-465a-b3db-25bb2317d728";
        public const string Id = "413968f9-7d74-4b83-8794-1f66cde23f7a";
        public const string Name = "781881e8-3c1f-4d6e-972e-ba4562b8a33e";

        public const string ServiceWageRateId = "6fc63df5-f9a4-4d9b-b257-3dc76e9d7527";
        public const string JourneyBilling = "41fee7d5-8d9a-4e9a-932f-3b39a31e805a";
        public const string JourneyWageRateId = "83d0fe76-d51d-472c-ad90-c7ddabde3068";
        public const string JourneyRouteArticleId = "70523ed8-a80c-41fd-9ab1-762a0219ebd4";
        public const string SpecialServiceTimeIncrement = "159de155-106c-4d65-9155-129e1ecd3d16";
        public const string BillJourneyBack = "c1e9c122-d6d5-40fe-8efd-28c8cb138772";
        public const string JourneyFixedRateProductId = "122b124a-8b10-453d-9a28-f2c1b1279597";
        public const string RemoteAccessBaseFixedRateId = "5e4eec87-1d8c-46f5-8caf-3ac8def86b25";
        public const string SpecialMinimumTimeInHouse = "433a5d40-20c2-4491-af18-128e1b27daa4";

        public const string SpecialMinimumTimeOnSite = "b61c2d4a-15e6-454f-b798-e96a11e6ed0b";
        public const string SpecialMinimumTimeRemoteAccess = "bd67aa58-ff97-4193-bc45-ae0d3813fa5b";
        /// <summary>
        /// Holds the same string as SpecialServiceTimeIncrement, so the two constants compare equal
        /// and code using either one refers to the same field.
        /// </summary>
        public const string SpecialServiceTimeIncrementInHouse = "159de155-106c-4d65-9155-129e1ecd3d16";
        public const string SpecialServiceTimeIncrementOnSite = "d974d924-ff4b-4a3a-81a7-944363b3e9ac";
        public const string SpecialServiceTimeIncrementRemoteAccess = "6d13a032-8c7f-4488-8af6-215e654f2b55";
    }
}
