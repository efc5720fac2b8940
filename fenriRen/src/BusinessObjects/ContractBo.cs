/*
 * Holds the fixed string keys for a contract record: one key for the object itself and one per
 * field. It also has static lookups that turn stored numeric codes into German display labels.
 * Most keys are a single GUID. Keys for values reached through a reference are two GUIDs joined by
 * a dot, the first being the value of the matching ...Id constant in this class. Nothing is
 * stored, so members can be used in any order. Each lookup is a switch on exact string codes that
 * returns string.Empty for anything it does not list.
 */
using System.Data.SqlTypes;

namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// The class is static, with only const fields and methods that depend on their argument alone,
    /// so it is never instantiated and carries no state. Const values are copied into calling
    /// assemblies at compile time, so a changed key takes effect elsewhere only after those callers
    /// are rebuilt.
    /// </summary>
    public static class ContractBo
    {
        /// <summary>
        /// Key for the contract object as a whole. It is a different value from Id further down,
        /// which sits among the per-field keys, so the two are not interchangeable.
        /// </summary>
        public const string ObjectId = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff";

        public const string Abstract = "7aa182bd-7ecb-4057-aa15-b23926238cb9";
        public const string AccessPermissionIds = "180d24f9-07de-4c1a-8a3b-7d00886f6ced";
        public const string Archived = "c3668f77-5991-4f5d-9ebd-98673d97d34a";
        public const string AutomaticBillCreation = "7d8b0521-d38c-403e-b6b9-6d29b59b6a8b";
        /// <summary>
        /// Maps an automatic bill creation code to its label by exact, case-sensitive string match.
        /// "3" gives "2-monatlich", while a padded form such as " 3" or "03" matches no case and
        /// falls to the default.
        /// </summary>
        public static string GetAutomaticBillCreation(string automaticBillCreation)
        {
            switch (automaticBillCreation)
            {
                case "1":
                    return "Keine";
                case "2":
                    return "Monatlich";
                case "3":
                    return "2-monatlich";
                case "4":
                    return "Vierteljährlich";
                case "5":
                    return "Halbjährlich";
                case "6":
                    return "Jährlich";
                default:
                    // Null, empty and unlisted codes such as "7" all land here. A C# switch on a
                    // null string takes the default branch without throwing, so callers get
                    // string.Empty and cannot tell a missing code from an unknown one.
                    return string.Empty;
            }
        }
        public const string AutomaticExtension = "21c63b75-1b83-42e7-b695-078b82844fbc";
        public const string AutomaticTransactionCreation = "85d068db-2c2a-452e-978e-9c0c2d8977ae";
        public const string Begin = "bb24a804-65a9-49be-aea4-e5fbca0fa08e";
        public const string BeginNextQuotaPeriod = "68a4d836-97c2-4d4f-b81a-b5ec28e9dc3a";
        public const string BillCreationBegin = "7948daa0-c079-49ac-80ba-77f5782c0f8a";
        public const string BillCreationDayOfMonth = "f4aefb53-68a1-438d-8a57-87dd01a4ce8c";
        public const string BillCreationEnd = "1f6ebf72-9dc1-4f0e-ae88-ec0496b88ba2";
        public const string BillDefaultAddressBankConnectionId = "00089317-9c3d-4dac-86df-6922f504302a";
        public const string BillDefaultCashRegisterId = "1ff5a476-7093-41cc-834e-f8350b6bc975";
        /// <summary>
        /// Composite key: the part before the dot is exactly the value of
        /// BillDefaultCashRegisterId, and the part after it is a second GUID. The literal is
        /// written out in full rather than concatenated, so editing BillDefaultCashRegisterId does
        /// not carry over here.
        /// </summary>
        public const string BillDefaultCashRegisterName = "1ff5a476-7093-41cc-834e-f8350b6bc975.5ea38e21-dc59-4549-a571-224419c4a1af";
        public const string BillDefaultCostCentreId = "f28d8fe9-bcad-4dc3-97e9-6c76f4430094";
        public const string BillDefaultCostCentreName = "f28d8fe9-bcad-4dc3-97e9-6c76f4430094.75ba6380-325b-4db7-a904-313f4cf10708";
        public const string BillDefaultInstantClearing = "36933440-e6c9-42e5-ab62-db18b8452e40";
        public const string BillDefaultOwnBankConnectionId = "248f0558-045a-4ffe-950d-c69a615f81d6";
        public const string BillDefaultPaymentKind = "8866c386-142f-43eb-9c4c-f6dfc7944ea4";
        /// <summary>
        /// Codes "1" to "5" map to five payment kind labels; for example "3" returns "Lastschrift".
        /// As with every lookup here, the argument is the stored code string, not the
        /// BillDefaultPaymentKind key constant, which would fall through to string.Empty.
        /// </summary>
        public static string GetBillDefaultPaymentKindName(string billDefaultPaymentKind)
        {
            switch (billDefaultPaymentKind)
            {
                case "1":
                    return "Barzahlung";
                case "2":
                    return "Überweisung";
                case "3":
                    return "Lastschrift";
                case "4":
                    return "Kreditkarte";
                case "5":
                    return "EC-Karte";
                default:
                    return string.Empty;
            }
        }
        public const string BillDefaultPaymentTermId = "47904f44-e879-4abd-ae61-df2bb07c1fda";
        public const string CancellationDate = "f4e1908e-9106-4bd3-b879-6a578936d5de";
        public const string CancellationPeriod = "30a88098-c38f-4dcf-b9b0-9e47c705a73a";
        public const string CancellationPeriodReference = "425ab0c8-6467-412a-8d9f-0c477221eb2d";
        /// <summary>
        /// Eight reference points for the cancellation period, codes "1" through "8". "4" returns
        /// "15. des Monats", while "9" or anything else returns string.Empty.
        /// </summary>
        public static string GetCancellationPeriodReferenceName(string cancellationPeriodReference)
        {
            switch (cancellationPeriodReference)
            {   
                case "1":
                    return "Laufzeitende";
                case "2":
                    return "Monatsbeginn";
                case "3":
                    return "Monatsende";
                case "4":
                    return "15. des Monats";
                case "5":
                    return "Quartalsbeginn";
                case "6":
                    return "Quartalsende";
                case "7":
                    return "Jahresbeginn";
                case "8":
                    return "Jahresende";
                default:
                    return string.Empty;
            }
        }
        public const string CancellationPeriodType = "8d8d149c-fc75-4047-b65d-5247b6656d12";
        /// <summary>
        /// Three unit codes only: "1" Tage, "2" Wochen, "3" Monate. Any other code, including "4",
        /// comes back as string.Empty.
        /// </summary>
        public static string GetCancellationPeriodTypeName(string cancellationPeriodType)
        {
            switch (cancellationPeriodType)
            {
                case "1":
                    return "Tage";
                case "2":
                    return "Wochen";
                case "3":
                    return "Monate";
                default:
                    return string.Empty;
            }
        }
        public const string Cancelled = "e2e59e64-c4e8-4cbf-93e3-04615c96b4ab"; 
        public const string CategoryId = "3a7f6a74-14c4-4a3f-b72d-211ebd6230a2";
        /// <summary>
        /// Built like the other ...Name keys: the value of CategoryId, a dot, then a second GUID.
        /// That second GUID differs from the suffixes of the CategoryName keys in the other
        /// business object classes, so a category name key cannot be made by swapping the prefix
        /// alone.
        /// </summary>
        public const string CategoryName = "3a7f6a74-14c4-4a3f-b72d-211ebd6230a2.101e7995-2af9-4dad-92a3-1351aa30fcf1";
        public const string ClientId = "bfc68277-8f5f-4309-b530-8d4ca09bf527";
        public const string ContractAddressId = "c2dc56fe-fbce-4795-ae33-78baa109baa4";
        public const string ContractAddressName = "c2dc56fe-fbce-4795-ae33-78baa109baa4.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        /// <summary>
        /// ContractAddressName and ContractAddressNumber share the ContractAddressId prefix and
        /// differ only after the dot. The same two suffixes recur in
        /// CustomerItInventoryBo.CustomerName/CustomerNumber and in
        /// DocumentsBo.AddressName/AddressNumber.
        /// </summary>
        public const string ContractAddressNumber = "c2dc56fe-fbce-4795-ae33-78baa109baa4.27136ac1-bed9-41ab-b483-50a2f232c5d5";
        public const string ContractCorporationId = "2c4a454a-ffba-4644-826e-e38c6faf33d0";
        /// <summary>
        /// Ends in the same suffix as ContractAddressName and EmployeeInChargeName, though its
        /// prefix is the value of ContractCorporationId.
        /// </summary>
        public const string ContractCorporationName = "2c4a454a-ffba-4644-826e-e38c6faf33d0.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string ContractCustomerNumber = "3cfc8e67-df80-4ad9-977f-6a3f972cb5ce";
        public const string ContractDocumentId = "9a3da72c-fa34-4a39-81ff-e3862617d697";
        /// <summary>
        /// The part after the dot is exactly DocumentsBo.Name, so this key reaches the document
        /// Name key through ContractDocumentId.
        /// </summary>
        public const string ContractDocumentName = "9a3da72c-fa34-4a39-81ff-e3862617d697.2fcac857-6747-498c-8fdc-367b7f8f4839";
        public const string ContractNumber = "d3462ff5-d72f-4c9e-957b-270abf30f32f";
        public const string ContractType = "9309da39-20fc-4851-ab67-2cbb1558be21";
        /// <summary>
        /// Three contract type codes; for example "2" returns "Servicevertrag". Codes are compared
        /// as strings, so an integer code must first become its plain decimal text, as 2.ToString()
        /// gives "2".
        /// </summary>
        public static string GetContractTypeName(string contractType)
        {
            switch (contractType)
            {
                case "1":
                    return "Eigener Vertrag";
                case "2":
                    return "Servicevertrag";
                case "3":
                    return "Vermittlungsvertrag";
                default:
                    return string.Empty;
            }
        }
        public const string CreatedByUserId = "9d27d75e-d104-4a52-8697-1f3fbe4a1560";
        public const string CreatedOn = "1a08f151-8033-4d48-b51c-43e096d853c9";
        public const string Duration = "f0b2e708-72ba-4642-8552-196c43cbaac3";
        public const string DurationExtension = "99b0ba0a-06c1-43cc-91bf-f0400f43e2d6";
        public const string DurationType = "25518986-d073-439d-a206-6ab9fdc8bc30";
        /// <summary>
        /// Two-way lookup: "1" Befristet, "2" Unbefristet. Every other input, including null,
        /// yields string.Empty.
        /// </summary>
        public static string GetDurationType(string durationType)
        {
            switch (durationType)
            {
                case "1":
                    return "Befristet";
                case "2":
                    return "Unbefristet";
                default:
                    return string.Empty;
            }
        }
        public const string EmployeeInChargeId = "8b14ff21-5efb-462f-8b9f-2a139f1968d3";
        public const string EmployeeInChargeName = "8b14ff21-5efb-462f-8b9f-2a139f1968d3.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string End = "262d5dbf-dde6-4669-a459-a3e5c9d25c69";
        public const string FilingPlace = "10e12260-d78d-4f33-8fe4-db7e511b97bb";
        public const string GrossAmount = "be44f50f-9044-4405-a27a-44874b323303";
        public const string GrossAmountMonthly = "e6039a2d-9398-4c33-baf5-ceaab62f44fe";
        public const string GrossAmountYearly = "b9cff70a-23d4-4e35-be56-251fdd0611c1";
        public const string Id = "e69cf6f0-4a09-4cef-b8aa-0cec9e1d938a";
        public const string LastBillCreation = "0c669ddd-cb21-4bc0-bdb0-9fcf938f457f";
        public const string LastModifiedByUserId = "9a51ebc9-a644-4ab5-b8fd-2c1e8fb1a297";
        public const string LastModifiedOn = "cfea112e-f127-4d4d-a0d2-35433b5321be";
        public const string Name = "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39";
        public const string NetAmount = "2ca83eba-6f8f-461d-8c9c-f4f2425b910e";
        public const string NetAmountMonthly = "16886963-59ca-4a8c-a1e1-1e5c3a95a05c";
        public const string NetAmountYearly = "f8f241c3-5647-4cf0-86b9-6bdbbda517dd";
        public const string NextBillCreation = "96a43b8c-2775-4ba2-b054-3e716a649ee5";
        public const string Notes = "eb7285f3-dec5-4982-85f9-1b254576e37a";
        public const string Number = "263343a6-30ce-4ef7-bf14-ac7dd4cd47dd";
        public const string OwnContractSigning = "2cb4b95a-2417-4635-aedc-8b7251d69f2b";
        public const string OwnContractSigningOn = "ec1d6055-0ac5-4950-b9e7-ff96ac5f2f1a";
        public const string PaymentFrequency = "6040c8e6-2b1c-4e36-92a0-28301b999b1c";
        /// <summary>
        /// Eight frequency codes. Codes "2" to "6" give the same labels as
        /// GetAutomaticBillCreation, but "1" differs ("Einmalig" here, "Keine" there), and "7" and
        /// "8" exist only here. A code from one field therefore must not be labelled with the other
        /// field's lookup.
        /// </summary>
        public static string GetPaymentFrequencyName(string paymentFrequency)
        {
            switch (paymentFrequency)
            {
                case "1":
                    return "Einmalig";
                case "2":
                    return "Monatlich";
                case "3":
                    return "2-monatlich";
                case "4":
                    return "Vierteljährlich";
                case "5":
                    return "Halbjährlich";
                case "6":
                    return "Jährlich";
                case "7":
                    return "2-jährlich";
                case "8":
                    return "3-jährlich";
                default:
                    return string.Empty;
            }
        }
        public const string PlannedCancellationDate = "e114731d-d04b-4632-85a9-07d5b990d908";
        public const string PredecessorContractId = "fda8bdc8-05ae-406e-8a35-5d7e4285899a";
        /// <summary>
        /// The suffix after the dot is this class's own Name value, so the key combines the
        /// PredecessorContractId reference with the contract Name key.
        /// </summary>
        public const string PredecessorContractName = "fda8bdc8-05ae-406e-8a35-5d7e4285899a.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39";
        public const string ProfitAndLossAccountId = "d9c6bfd3-03d6-40f7-9ccd-6e8a134d54cf";
        public const string ProfitAndLossAccountName = "d9c6bfd3-03d6-40f7-9ccd-6e8a134d54cf.5a9fceae-b51c-4f8e-8b24-dfec4a0456f3";
        public const string ProjectId = "59911f57-38e5-41e0-900f-bab33f5fa517";
        public const string ProjectName = "59911f57-38e5-41e0-900f-bab33f5fa517.ae40d51c-30ad-4823-bb7e-0c523e115816";
        public const string ReviewDate = "da8b5a07-7388-45fd-8596-9dd04a5f84eb";
        public const string ReviewHints = "f29f80d4-9f12-4264-acf0-215d18e44481";
        public const string ServiceBillingConditionId = "c0a0c91e-58c7-4d72-815c-9111bc410579";
        public const string ServiceBillingConditionName = "c0a0c91e-58c7-4d72-815c-9111bc410579.781881e8-3c1f-4d6e-972e-ba4562b8a33e";
        /// <summary>
        /// Five billing codes: "1" returns "Regulär", "2" "Flatrate", and "3" to "5" the three
        /// numbered Kontingent labels; for example "4" returns "Kontingent 2".
        /// </summary>
        public static string GetServiceBillingName(string serviceBilling)
        {
            switch (serviceBilling)
            {
                case "1":
                    return "Regulär";
                case "2":
                    return "Flatrate";
                case "3":
                    return "Kontingent 1";
                case "4":
                    return "Kontingent 2";
                case "5":
                    return "Kontingent 3";
                default:
                    return string.Empty;
            }
        }
        public const string ServiceBillingInHouse = "d0ee19f9-05b7-4522-b822-16e357750948";
        public const string ServiceBillingOnSite = "f783992b-c33a-47d6-b3e5-5df1ede9e270";
        public const string ServiceBillingRemoteAccess = "67e87b02-cde0-4cb7-a647-fd6252f08ec4";
        public const string ServiceKindBillings = "e34c98dc-e689-4e7f-9c12-c80276f591ef";
        public const string ServiceQuota1 = "1a930f24-f021-4333-b9cf-4a40905c5d17";
        public const string ServiceQuota2 = "7ea8ed17-107a-4022-8ba1-d1908adae47f";
        public const string ServiceQuota3 = "70537cf0-bfaa-4dff-8556-317523d76631";
        public const string ServiceQuotaCreationBegin = "f88f4be3-7198-4c6f-8dfb-f190c4299ecf";
        public const string ServiceQuotaLastCreation = "e80a2044-bbd7-43ef-b382-637ce14afd52";
        public const string ServiceQuotaNextCreation = "122c4404-92f1-45c6-bca4-a69def89b7bf";
        public const string ServiceQuotaPeriodLength = "46742c4f-cf18-4548-b066-c2e91d2b3868";
        public const string ServiceQuotaTransferRemainingQuotaToNextPeriod = "273525af-5031-4090-bcf7-f34b86f8886a";
        public const string ServiceQuotaType = "98f605b4-9bfe-4682-87b1-b72d8fdb995b";
        /// <summary>
        /// Two quota type codes: "1" Periodisch, "2" Einmalig. The label "Einmalig" is code "1" in
        /// GetPaymentFrequencyName, so the same label does not mean the same code across lookups.
        /// </summary>
        public static string GetServiceQuotaTypeName(string serviceQuotaType)
        {
            switch (serviceQuotaType)
            {
                case "1":
                    return "Periodisch";
                case "2":
                    return "Einmalig";
                default:
                    return string.Empty;
            }
        }
        public const string ServiceQuotaUsed = "9024617d-195e-41f1-8ced-9e361e3d84a8";
        public const string SigningByContractPartner = "b6a09902-da38-4c43-996a-8e4132404e59";
        public const string SigningByContractPartnerOn = "14e2bafa-8fa1-4f51-a74b-ba1c4c31bd87";
        public const string StatusId = "176f8f0d-6690-477f-a126-6286e47a8635";
        public const string StatusName = "176f8f0d-6690-477f-a126-6286e47a8635.612d74df-f771-4be5-9c3a-582ffa2a7106";
        /// <summary>
        /// StatusName and StatusColor both hang off the StatusId prefix with different suffixes.
        /// Those suffixes are not the ones used for StatusName/StatusColor in CustomerItInventoryBo
        /// or DocumentsBo.
        /// </summary>
        public const string StatusColor = "176f8f0d-6690-477f-a126-6286e47a8635.81bb35d1-49b4-4cda-9cec-9840d8bfc75c";
        public const string TaxPercentage = "75dcf08e-8201-48d6-a681-1963b334abad";
        public const string TaxRateId = "090289a8-3634-4765-a476-f24bf058d470";
        /// <summary>
        /// Follows the Id-plus-suffix pattern. TaxPercentage above is a separate plain key, not
        /// derived from TaxRateId.
        /// </summary>
        public const string TaxRateName = "090289a8-3634-4765-a476-f24bf058d470.b9670812-656a-4f5f-b735-682e24e6c434";
        public const string Template = "01bf3c41-abc8-413c-80d0-647210b11b6f";
        public const string TransactionCreationBegin = "e562784f-1a46-4938-b9d0-f5f10fffbd99";
        public const string TransactionCreationDay = "0c6342d8-d61f-454b-bd57-97f318dda54a";
        public const string TransactionCreationEnd = "14c32f26-7a60-4042-81c1-ba7f77eea981";
        public const string TransactionCreationMonths = "41838e15-4353-4edd-8a10-01fd5f514af9";
        public const string TransactionLastCreation = "cfedbf05-9ea9-4dec-8c8a-5e5ee1f8ea8a";
        public const string TransactionNextCreation = "ba0d6998-9f8c-4c90-b5a2-63e7f421196f";
        public const string TransactionSerialCreationDeactivated = "ce056e19-7685-4a75-829b-21ab51278056";
        public const string TransactionTemplateId = "666e7a7d-d0da-4fe0-84ad-40fed744ed15";

        
    }
}
