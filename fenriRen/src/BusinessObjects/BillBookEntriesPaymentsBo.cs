/*
 * Maps member names to GUID-formatted string keys as public consts, so other code can refer to
 * each key by member name instead of by literal. The class is static and holds no state or logic,
 * and each value here is a single key with no period-joined parts. The members are const, so their
 * values are copied into the code that uses them at compile time. A changed value only reaches
 * other assemblies once those assemblies are rebuilt.
 */
namespace fenriRen.BusinessObjects
{
    public static class BillBookEntriesPaymentsBo 
    {
        /// <summary>
        /// This class names its own object key ObjectOid, while most sibling classes name theirs
        /// ObjectId, so code that reads that member across classes by name has to use ObjectOid
        /// here.
        /// </summary>
        public const string ObjectOid = "1b548d9f-b982-456b-9160-96a2aa8a71bf";
        public const string AccessPermissionIds = "e02f6934-e5b3-46b2-b439-e7af01fec543";
        public const string AdditionAmount = "a22ab1c1-9ef0-4b59-9323-bbb4a0f91c29";
        /// <summary>
        /// The six Address* bank members and the six OwnBank* members further down form two
        /// parallel sets with matching suffixes but distinct keys; adding a member to one set does
        /// not create it in the other.
        /// </summary>
        public const string AddressBankAccountNumber = "6ca0e032-3e7d-4b85-a792-4482d0157b71";
        public const string AddressBankBIC = "38479924-6899-4674-bb7e-3d9d32af2aeb";
        public const string AddressBankCode = "e2fc4010-6d75-400a-8ecc-a3228a8f909d";
        public const string AddressBankConnectionId = "473f4ff9-e854-4b06-b0ef-1a7d4f1eba85";
        public const string AddressBankIBAN = "a6bfa98a-0aec-44d1-8eef-be4a1bb81952";
        public const string AddressBankName = "797fc7e6-0b0f-4bf8-89ec-f82b7b85de72";
        public const string Archived = "fd2b82f4-5de9-47f9-918f-0bca6a7f80c5";
        public const string BillBookEntryId = "a5eb7509-4412-4d20-9792-5cb5e7c511cc";
        public const string BillGrossAmount = "fc0f3a7a-551b-43bc-b206-59b283161abd";
        public const string BillingAddressId = "5ce740ac-eeaf-4abd-85c9-d53154e45a46";
        public const string BillType = "11036423-9e88-44be-b566-03fa6a67b695";
        public const string CashBookEntryId = "e25fcbb2-741e-4153-87a4-1e61dab4aa03";
        public const string CashDiscountAmount = "b6f6fda8-e552-4856-9399-077b60fc189f";
        /// <summary>
        /// CashDiscountAmount1 and CashDiscountAmount2 pair by suffix with CashDiscountDate1 and
        /// CashDiscountDate2; all five cash discount members, CashDiscountAmount included, carry
        /// separate keys.
        /// </summary>
        public const string CashDiscountAmount1 = "d443de8b-f7f4-42ee-a090-fa8b0d27e85f";
        public const string CashDiscountAmount2 = "3c3201cd-45fb-4521-9f39-7f711d48bcd7";
        public const string CashDiscountDate1 = "7a1b93e0-66c1-43e7-8cae-7e44b4b5d675";
        public const string CashDiscountDate2 = "6b62d7a7-8971-45c0-906e-524c7c68fa80";
        public const string CashRegisterId = "e10edf67-84a4-4a7b-8d11-562731d7f1e8";
        public const string ClientId = "9b842c45-1161-4dac-8609-72c82de4d905";
        public const string CollectivePayment = "58518a60-93b2-4947-b67e-0ba5a0d24bb2";
        public const string CollectivePaymentAmount = "534f5093-0da5-470c-9055-6aeabfe76523";
        public const string CompensationAmount = "e3bf11e7-82ee-4a8b-9d42-d6f02bd2e15c";
        public const string CreatedByUserId = "6abcc904-fc1d-4407-b754-d4580c7673b9";
        public const string CreatedOn = "af349b95-19b0-4afe-901e-d8bf0b4084ab";
        public const string CreationKind = "a2e125a7-d27b-4bcd-bb3a-eea54890d378";
        public const string Date = "442d5963-d0aa-45a7-a315-0f021b50d71e";
        public const string FinancialAccountId = "40dba636-50e7-4dd8-950e-dbd3f2e56bac";
        /// <summary>
        /// Every key in this class is distinct, and Id differs from ObjectOid; keeping new keys
        /// distinct keeps two member names from resolving to the same key.
        /// </summary>
        public const string Id = "5d034029-2271-4a58-955d-f6ecc8be0d1d";
        public const string LastModifiedByUserId = "895f7496-997f-40ae-b899-d7155de46cb6";
        public const string LastModifiedOn = "43d76584-f4bd-4b01-9258-1e5e5445117a";
        public const string Notes = "be8145f3-6255-4853-9d94-7255716823b9";
        public const string OpenAmount = "e36f09e5-800a-4a29-b86b-c6a1d748658f";
        public const string OpenAmountRemaining = "833ccaf9-518e-4c12-8c4d-6119e8ba5d76";
        public const string OwnBankAccountNumber = "b8ff0b31-46c8-4aba-ae1f-5af648f9b6ca";
        public const string OwnBankBIC = "0b9a348c-dd0c-4da2-b540-487d2b6bd8b4";
        public const string OwnBankCode = "26251bb6-c89c-4876-a476-d85a328c9f53";
        public const string OwnBankConnectionId = "81aff574-f10e-44dc-a5d8-1161a73b2a93";
        public const string OwnBankIBAN = "3154eee1-c8f3-4be3-b8e8-afda610b3510";
        public const string OwnBankName = "c35ff9f4-a6e5-40d8-a033-a0906dab1519";
        public const string PaymentAmount = "79235db8-007a-4567-a1e5-1c5f66cec163";
        public const string PaymentDirection = "b30773be-0b2b-43ca-9f67-18a7cd4d9232";
        public const string PaymentHint = "07c160b8-3f4e-4363-b8b3-007017b7858b";
        public const string PaymentKind = "77efd6dd-42cb-43bd-bbd8-a32c2e3556f6";
        public const string ReductionAmount = "8e810f24-4f14-42b8-bfe3-46a88550183a";
        public const string TempBillBookEntryLastModifiedOn = "40bb5711-d868-4b1e-ad30-a9ff1b229554";
    }
}
