/*
 * Maps member names to GUID-formatted string keys as public consts. Most members are single keys.
 * The Assigned*Name, Assigned*Number and CustomerTransaction Name and Number members join their
 * reference member's key to a key on the referenced record with a period. The period-joined
 * strings are literals, so a change to either source key has to be copied into them by hand.
 */
namespace fenriRen.BusinessObjects
{
    public static class ExternalOrdersBo
    {
        /// <summary>
        /// Named ObjectOid, as in BillBookEntriesPaymentsBo, rather than the ObjectId used by most
        /// sibling classes.
        /// </summary>
        public const string ObjectOid = "7800de5a-9e92-4fb8-9c85-265910da4aad";

        public const string AccessPermissionIds = "e81c02c7-3696-450b-a74a-10cb1c43a781";
        public const string Archived = "a185b201-3750-4f6c-a449-196263f7c447";
        public const string AssignedBuyerCountryId = "3ab33706-1602-4334-930d-6b8e3019fb6d";
        /// <summary>
        /// The second segment matches CountriesBo.Name, as does AssignedShippingCountryName's, so
        /// both read the name of a country one reference away.
        /// </summary>
        public const string AssignedBuyerCountryName = "3ab33706-1602-4334-930d-6b8e3019fb6d.46eff086-4e5e-4229-9c68-a2e922837572";
        public const string AssignedCustomerId = "fa8b4f7f-4905-4186-8fff-fe6fcf60ebba";
        /// <summary>
        /// AssignedCustomerName and AssignedCustomerNumber use the same second segments as
        /// ContactNotesBo.AddressName and AddressNumber, so they read the same fields of the
        /// referenced record.
        /// </summary>
        public const string AssignedCustomerName = "fa8b4f7f-4905-4186-8fff-fe6fcf60ebba.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string AssignedCustomerNumber = "fa8b4f7f-4905-4186-8fff-fe6fcf60ebba.27136ac1-bed9-41ab-b483-50a2f232c5d5";
        public const string AssignedShippingCountryId = "fadd61a2-aab5-430b-b4f3-273c779493ce";
        public const string AssignedShippingCountryName = "fadd61a2-aab5-430b-b4f3-273c779493ce.46eff086-4e5e-4229-9c68-a2e922837572";
        /// <summary>
        /// The Buyer* members are single keys separate from the Assigned* references; nothing here
        /// ties BuyerCountry to AssignedBuyerCountryId.
        /// </summary>
        public const string BuyerCity = "77fc0891-1adf-4358-bbfa-8ae0750a7892";
        public const string BuyerCompanyName = "9dd6d819-4c85-44b3-9057-5e59056c5336";
        public const string BuyerCountry = "21340934-616f-42a1-91c5-1291615bbbfe";
        public const string BuyerEMailAddress = "b7fa41da-cf48-4537-8dc7-78550923cf71";
        public const string BuyerFirstName = "31af9667-397c-4095-b0b9-d663bf4b9fa6";
        public const string BuyerID = "8104e0cd-3b08-4daf-9a6b-d067e1d26916";
        public const string BuyerLastName = "8ec2855a-f65a-4ee6-bb57-fdd2fe1b6f53";
        public const string BuyerNameAddition = "021ee91c-1ace-41bd-ac40-5fa3c3a523c9";
        public const string BuyerPhone = "f04b2a49-b83a-451c-94de-7827ce1deda2";
        public const string BuyerPostalCode = "351fa02c-a6f1-402b-b2db-99ece40ccbc1";
        public const string BuyerStreet = "995065d2-f3a7-4395-9b69-8bb877d28b50";
        public const string BuyerVATID = "09b5919d-60e7-4e3f-a10a-3ad29d018b5c";
        public const string ClientId = "c49e65b3-ee53-4ea2-b6dc-d9c5542e379a";
        public const string CouponIds = "38367b78-291f-47fb-a42b-67dfa4feb11c";
        public const string CreatedByUserId = "d1c64727-e6e1-4919-99b3-6a0191432f02";
        public const string CreatedOn = "95909612-2f49-4e03-a968-9304d336fed2";
        public const string CustomerTransactionId = "88cff3ad-6b47-4d87-8f58-37f070f65869";
        /// <summary>
        /// The Name and Number keys here share CustomerTransactionId's first segment and differ
        /// only in the second.
        /// </summary>
        public const string CustomerTransactionName = "88cff3ad-6b47-4d87-8f58-37f070f65869.80007bff-9df2-4091-a1b3-349abe4f844b";
        public const string CustomerTransactionNumber = "88cff3ad-6b47-4d87-8f58-37f070f65869.6d7e8389-f242-4b29-a234-117e49ba48e2";
        public const string Finished = "9f787d3d-c309-4bd1-a131-692b83f9156e";
        public const string Id = "a5d2d46f-b4bd-4657-9359-e78dac592b60";
        public const string InternalVoucherNumberSendToExternalSystem = "597244b4-045b-4937-ad34-9343616db129";
        public const string LastModifiedByUserId = "6098ff8f-b71e-442d-a339-e89900dafcc5";
        public const string LastModifiedOn = "f1b64fae-61b7-4fed-af48-f921924462f7";
        public const string Notes = "eba27df0-43cd-4ce5-87e5-7bb9526f3a4a";
        public const string Number = "16e44a0b-1db6-4420-ba30-1b38f0df1d9b";
        public const string OrderDocument = "64257dbf-921e-439c-be67-3e4d336063cf";
        /// <summary>
        /// OrderNumber and OrderNumber2 are separate keys, as are ShippingName1 and ShippingName2
        /// below.
        /// </summary>
        public const string OrderNumber = "ad55a9ee-deb2-4b42-9bf1-1aa2762b27b8";
        public const string OrderNumber2 = "ceb97162-ed56-433a-9dcf-362b577326ba";
        public const string OrderRemark = "c95a17a8-a0f7-4b6a-b2f7-91ad072ed4e8";
        public const string OrderStatus = "ffd2664a-3621-49a7-85ab-cd0642efb332";
        public const string OrderTime = "31e22437-0a80-4aa3-ae66-65db9c3bdbab";
        public const string PaidAmount = "1ab9fdce-6d57-43b3-a00e-6c9f8185dec0";
        public const string PaymentMethod = "03762b17-c033-4c8e-a00f-306fb4951d62";
        public const string PriceDeclaration = "102c34c5-cb47-4556-b09a-19a5e37895fd";
        /// <summary>
        /// The Shipping* members match the Buyer* members by suffix for City, Country, PostalCode
        /// and Street, each with its own key.
        /// </summary>
        public const string ShippingCity = "36be47dd-7cf2-4708-93a7-1056a0a49d2f";
        public const string ShippingCosts = "7a765a77-05dc-4d66-8205-83d01750b07e";
        public const string ShippingCountry = "b28c71d3-3e9b-4b70-aae8-0a5e33b2bd9b";
        public const string ShippingKind = "12278840-b587-4a65-9634-79b3a816c2b5";
        public const string ShippingName1 = "bc9d2636-b94e-48b9-a764-50fb5f76362e";
        public const string ShippingName2 = "45066d47-ead1-468c-a386-d162417edebe";
        public const string ShippingPostalCode = "3aa715d4-d73c-4711-849b-f1fa97a067fe";
        public const string ShippingStreet = "2f2693c3-6e5c-44ee-9e1f-70d463ff3749";
        public const string System = "6ba36dd6-b719-479b-ba9b-ed3b5928b7b7";
        public const string TotalAmount = "a6c5a059-6a4b-445f-abce-d1074f8371c7";
    }
}
