/*
 * Public constants for goods booked on a service: the record-type GUID, bookkeeping fields, the
 * product reference with its number and name, quantity, the short, long and additional texts,
 * position, ServiceId and the serial number settings.
 */
namespace fenriRen.BusinessObjects
{
    public static class ServicesGoodsBo
    {
        /// <summary>
        /// Named ObjectOid rather than ObjectId, so callers must refer to ObjectOid; this class has
        /// no member called ObjectId.
        /// </summary>
        public const string ObjectOid = "31e4e532-ced6-4ecc-bf56-e909fc5136b5";
        public const string AccessPermissionIds = "f8624fd8-81a6-4efa-8f1a-57358fc76463";
        public const string AdditionalText = "4faeb43f-e9f2-4e40-ae6c-7ce1b833c573";
        public const string Archived = "e18a685e-2d6b-4ee0-88d2-a029f22ebac2";
        public const string ClientId = "82a7c6d9-5a83-4b0a-a6b5-73a6f297c247";
        public const string CreatedByUserId = "566e0414-53fc-4d49-bc89-35159cf98e3a";
        public const string CreatedOn = "a087970e-f090-423b-ac30-d04c719e6909";
        public const string Id = "53eddceb-071e-4d64-8371-342cd4b64268";
        public const string LastModifiedByUserId = "9fd51ce4-c0de-44a1-b4af-ee5f77b7e323";
        public const string LastModifiedOn = "521192ab-f9a3-451b-8348-e1ffc97ff2fa";
        public const string LongText = "454aa593-bdf3-47bd-829f-41ed2a0299a8";
        public const string ManageSerialNumbers = "62daf644-40f9-4f8a-b7fa-68171fefc346";
        public const string Notes = "75b6acfc-c289-4737-bee1-22405aa04683";
        public const string Position = "4c615731-8336-4f85-a9f6-40a6fa6dc4d1";
        public const string ProductId = "08d1d99a-16b2-4027-a5ae-4afd1a63d662";
        /// <summary>
        /// ProductNumber and ProductName start with ProductId's GUID and end with the same suffixes
        /// as SerialNumbersBo.ArticleNumber and ArticleName.
        /// </summary>
        public const string ProductNumber = "08d1d99a-16b2-4027-a5ae-4afd1a63d662.6050efec-cd58-476f-be07-74ec991ac489";
        public const string ProductName = "08d1d99a-16b2-4027-a5ae-4afd1a63d662.de3879c7-9049-4d23-8871-64b716563a26";
        public const string Quantity = "5b2a9861-ed4e-49d6-8744-e4c8a45aa369";
        public const string SerialNumberIds = "2d6a9836-a4f7-4267-a474-478e34d959eb";
        public const string ServiceId = "e55e366f-b00b-458c-b5a4-01eea7692753";
        public const string ShortText = "83b93bec-e5cf-4c6d-ab78-b20468d10782";
    }
}
