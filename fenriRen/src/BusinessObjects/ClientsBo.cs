/*
 * Maps member names to GUID-formatted string keys as public consts. Each *Name member and
 * TicketSettingSpecificEMailAccountAddress is two keys joined by a period, the first repeating its
 * matching *Id member, so it addresses a value one reference away; the rest are single keys.
 */
namespace fenriRen.BusinessObjects
{
    public static class ClientsBo
    {
        public const string ObjectId = "bcc7e5cd-2f1d-4460-8eb2-5d073aaaa67d";
        public const string Id= "16c12a79-c25d-4f6f-a547-4105c86990df";
        public const string TicketDefaultStatusId = "5563bc8f-40fb-4567-a621-4f71c5579191";
        public const string TicketDefaultStatusName = "5563bc8f-40fb-4567-a621-4f71c5579191.03059d12-5a33-4084-92a8-48c72b085bf0";
        public const string TicketDefaultProcessingStackId = "c7b23750-28e7-4510-ac61-e0ba8f6b2498";
        public const string TicketDefaultProcessingStackName = "c7b23750-28e7-4510-ac61-e0ba8f6b2498.3295ef06-3cdb-4667-a287-a5b13d04fb87";
        public const string ServiceDefaultBillingConditionId = "b77aca47-e2e5-4eed-966c-7f65457c683b";
        public const string ServiceDefaultBillingConditionName = "b77aca47-e2e5-4eed-966c-7f65457c683b.781881e8-3c1f-4d6e-972e-ba4562b8a33e";
        /// <summary>
        /// TicketSettingEMailAccountDefault is a single key with no Id and Address pair, unlike the
        /// TicketSettingSpecificEMailAccount members below.
        /// </summary>
        public const string TicketSettingEMailAccountDefault = "ab7dc3b4-d0df-4472-bbfb-3b0c951bcbf9";
        public const string TicketSettingSpecificEMailAccountId = "63cb1ac1-2679-44c3-a07a-bad7b012dd84";
        /// <summary>
        /// The second segment equals EMailAccountsBo.EMailAddress, written out as a literal rather
        /// than built from that constant, so the two must be kept in step by hand.
        /// </summary>
        public const string TicketSettingSpecificEMailAccountAddress = "63cb1ac1-2679-44c3-a07a-bad7b012dd84.8d24a8a1-42f0-4bf2-b6ef-e52572946199";
        public const string AppointmentDefaultStatusId = "061e57e1-887d-48f4-8f54-0310a723f07c";
        public const string AppointmentDefaultStatusName = "061e57e1-887d-48f4-8f54-0310a723f07c.d188cec7-569a-40ac-9fb5-ceb5839bc37d";
        /// <summary>
        /// Name and Number are repeated as literal second segments in
        /// ClientsLocationsBo.RelatedClientName and RelatedClientNumber, so changing either value
        /// here also means editing those strings.
        /// </summary>
        public const string Name = "6fa2af1b-b974-45d1-9999-9c601963ff78";
        public const string Number = "c33a3fd7-99ff-4ab7-bf16-86fd7dd585bd";
        public const string ServiceSettingMinimumTimeInHouse = "c9deb2a2-663b-4e3e-9e2b-bdd8594f61e4";
        public const string ServiceSettingMinimumTimeOnSite = "d3a5d8f2-6ae3-440e-9623-f5b65a776a27";
        public const string ServiceSettingMinimumTimeRemoteAccess = "d17700b1-b911-4292-9321-5dec655a7a6e";
        public const string ServiceSettingServiceTimeIncrement = "bb71a2ea-e430-4b5c-9fe8-6bf8e19f8657";
        public const string ServiceSettingServiceTimeIncrementInHouse = "91667df5-343a-4634-896a-a5429c226eb7";
        public const string ServiceSettingServiceTimeIncrementJourney = "64288ab3-7119-4273-af9c-6910d375a0d5";
        public const string ServiceSettingServiceTimeIncrementNotBillable = "bb71a2ea-e430-4b5c-9fe8-6bf8e19f8657";
        public const string ServiceSettingServiceTimeIncrementOnSite = "1ef09ad7-e0ee-4094-9983-d72acd66e462";
        public const string ServiceSettingServiceTimeIncrementRemoteAccess = "4a3c97b9-109a-4b39-951b-64120e685b66";
    }
}
