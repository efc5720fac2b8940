/*
 * Holds the fixed string keys for one business object of type "service": an object key, the keys
 * of its attributes, some temporary attribute keys and the keys of its commands. It also has four
 * lookups that turn small numeric codes, passed as strings, into German display labels. Most keys
 * are single GUIDs. Some are two GUIDs joined by a dot, where the first part repeats the value of
 * another attribute constant in this class. Nothing here holds state: every member is a const or a
 * static method whose result depends only on its argument.
 */
namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Every key is a public const string, so C# copies its value into each calling assembly at
    /// compile time. If a value here changes, callers built earlier keep the old value until they
    /// are rebuilt.
    /// </summary>
    public static class ServiceBo
    {
        #region objects

        /// <summary>
        /// Key for the object itself, kept apart from the attribute and command keys below.
        /// </summary>
        public const string ObjectId = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3";

        #endregion

        #region attributes

        /// <summary>
        /// Number and Id are separate keys with different values, so one cannot be used in place of
        /// the other.
        /// </summary>
        public const string Number = "8b072f7d-447f-464e-bcd0-228783ef847e";
        public const string Id = "3d665fdb-63af-40d5-bff0-334c67aa0cf3";
        public const string Description = "d51e25e2-a332-4893-8b4e-fc792e625695";
        /// <summary>
        /// Begin and BeginWithJourney are two separate keys. End and EndWithJourney further down
        /// follow the same pattern.
        /// </summary>
        public const string Begin = "83e8c9fb-74aa-45af-8659-5cb63937fe37";
        public const string BeginWithJourney = "128c49b8-cf1c-4a87-8a12-3c119c8a96d9";
        public const string ServiceType = "1d6970a5-263d-454e-8eff-ff7c4d98e8fc";

        public const string EmployeeInChargeId = "2093767d-df36-4b62-99aa-aa18a8b97538";
        /// <summary>
        /// A composite key: the value of EmployeeInChargeId, a dot, then a second GUID. The same
        /// second GUID also ends CustomerName, NewEmployeeInChargeName and OldEmployeeInChargeName.
        /// </summary>
        public const string EmployeeInChargeName = "2093767d-df36-4b62-99aa-aa18a8b97538.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string CustomerId = "e2c6a93a-21bf-4378-a7cb-cb54d28cb674";
        /// <summary>
        /// CustomerNumber and CustomerName both begin with the CustomerId value and differ only
        /// after the dot.
        /// </summary>
        public const string CustomerNumber = "e2c6a93a-21bf-4378-a7cb-cb54d28cb674.27136ac1-bed9-41ab-b483-50a2f232c5d5";
        public const string CustomerName = "e2c6a93a-21bf-4378-a7cb-cb54d28cb674.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string CustomerContactId = "afe2941b-163f-4fc4-8b39-d8bf0fad6a23";
        /// <summary>
        /// Starts with the CustomerContactId value, but its part after the dot differs from the one
        /// used by the employee and customer name keys.
        /// </summary>
        public const string CustomerContactName = "afe2941b-163f-4fc4-8b39-d8bf0fad6a23.390e7cd0-3976-4017-acc6-48998c249ca9";

        public const string End = "55e2cefb-bec4-4e3a-93c7-64431b0f7d9e";
        public const string EndWithJourney = "2f172edf-1038-441d-890c-4aea1b810067";

        public const string BillingConditionId = "8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3";
        /// <summary>
        /// Unlike the other composite keys, the prefix is not repeated in the name: it is the
        /// BillingConditionId value.
        /// </summary>
        public const string ServiceBillingConditionName = "8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3.781881e8-3c1f-4d6e-972e-ba4562b8a33e";

        public const string TicketId = "7f640aa1-b3db-42a1-88e2-965ae239b38f";
        /// <summary>
        /// TicketName and TicketNumber both begin with the TicketId value and differ only in the
        /// part after the dot.
        /// </summary>
        public const string TicketName = "7f640aa1-b3db-42a1-88e2-965ae239b38f.3bd6580e-3526-44de-9836-c15c7963a6e6";
        public const string TicketNumber = "7f640aa1-b3db-42a1-88e2-965ae239b38f.f4e5be88-c195-48b2-beb0-89baaec77a2d";

        public const string ServiceSubType = "bf2dc26d-b911-4a99-af8f-52d0191cb457";

        public const string CreationKind = "9736590c-31db-4a86-8d05-f2a767ee2887";
        /// <summary>
        /// Maps "1" to "5" to a fixed label and anything else to an empty string. Example: "5"
        /// gives "von Ticket", while "6" or "" gives string.Empty. It sits just before the
        /// ContractAssignment key.
        /// </summary>
        public static string GetContractAssignmentName(string contractAssingment)
        {
            // A C# switch on a string compares by exact ordinal equality. So "01", " 1" or "1 "
            // fall through to default, and a null argument also reaches default without throwing.
            switch (contractAssingment)
            {
                case "1":
                    return "Manuell";
                case "2":
                    return "von Kunde";
                case "3":
                    return "von Hardware";
                case "4":
                    return "von Software";
                case "5":
                    return "von Ticket";
                // Callers get string.Empty rather than null or an exception for an unknown code,
                // so they cannot tell an unknown code from a known code that has an empty label.
                default:
                    return string.Empty;
            }
        }

        public const string ContractAssignment = "e80c70ef-2715-4635-8319-d4638bb6e32f";
        /// <summary>
        /// Same lookup pattern with codes "1" to "3" only. For example, "3" yields "Übergeben", and
        /// "4" yields string.Empty.
        /// </summary>
        public static string GetTransferStatusName(string transferStatus)
        {
            switch (transferStatus)
            {
                case "1":
                    return "Übergabefähig";
                case "2":
                    return "Nicht übergabefähig";
                case "3":
                    return "Übergeben";
                // Any code other than "1", "2" or "3", including null, ends here.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Placed right after GetTransferStatusName, like ContractAssignment after
        /// GetContractAssignmentName.
        /// </summary>
        public const string TransferStatus = "9ff2dd9d-0088-4d41-904c-1975e19b5545";
        public const string RequiresBilling = "a0a67288-c0bd-4d05-aaa5-6fad51735671";
        public const string StoppedTime = "bd580eb9-e5ae-493f-aaa0-5bb1f0118d96";
        public const string Signature = "f938f12e-f17a-4e3b-a0ba-c5fcb7bb012d";
        public const string SigningPerson = "fcafd7d6-4942-4f1a-b652-9730de7b0fed";
        public const string Signed = "7f19bb64-c497-4797-919a-a5f0f928e8fa";


        /// <summary>
        /// The there and back journeys each have their own route key and time key, four distinct
        /// values in all.
        /// </summary>
        public const string JourneyThereRoute = "5618224b-7211-40e8-b035-a92d33f43a12";
        public const string JourneyThereTime = "cf5e0bf6-09f5-45b1-bd81-89d5003608bd";
        public const string JourneyBackRoute = "9cd443a1-f0b2-4e5f-9879-2c49a9dd2e70";
        public const string JourneyBackTime = "8878bffb-6107-4a12-9be9-42ebc57f1391";


        public const string TicketOriginOrderId = "ae06ab7f-1613-4d7f-8efa-1162c36ba87a";


        public const string TicketBillingKind = "83560fc9-e30f-48aa-9a2b-0802a1b8c083";
        public const string TimeBilling = "093bfbbf-d04f-4d76-8017-3a4bdb117c1a";
        /// <summary>
        /// BillingTimeCorrection and BillingCorrectionTime differ only in word order but hold
        /// different GUIDs. Swapping them in code points at a different attribute.
        /// </summary>
        public const string BillingTimeCorrection = "56020474-be18-45d2-baa0-8c16e27080ca";
        public const string BillingCorrectionTime = "db8236cc-da53-44c2-881a-a64b0624d054";
        public const string BillingTimeCorrectionReasonId = "ec4fc9a0-8fb1-4fc0-9a51-634372b86389";
        public const string BillableTime = "217ff8ba-2bd4-4c6b-be2a-af6077e27102";
        public const string ServiceWageRateId = "e843863d-ea5f-48b3-9853-dd639209f936";
        public const string ServiceFixedRateProductId = "8add4024-f446-4d64-9a0a-eae7d3153873";
        public const string ServiceFixedRateSpecialPrice = "42afcfc2-e139-4aaf-abf8-b1724807f8f2";
        public const string RemoteAccessBaseFixedRateProductId = "6ecb2950-a4fe-4b70-80e5-d30cb7c6c49d";
        public const string JourneyBilling = "dbedb4a1-2a70-4169-9283-76d7a979a29e";
        public const string BillJourneyBack = "29e1f09c-aec0-497b-8a6b-c2a8bc01aa0d";
        public const string JourneyWageRateId = "a1b6ef71-f00e-4824-9b5e-20d7af27355b";
        public const string JourneyRouteArticleId = "7a32863a-0270-45fa-b432-34c0a2f27e81";
        public const string JourneyFixedRateProductId = "58d6f1d0-6107-4774-abc8-a40e4a5ee31b";
        public const string EmployeeTimeAcceptance = "a0f0ae00-4a51-450d-b600-f4e5a45d0667";
        public const string EmployeeTime = "384b8387-5fe4-4986-befc-441730dd01fa";


        public const string TransferDeliveryNoteId = "bcfd9409-b52f-4868-bd3b-3208a48f0606";
        public const string CreatedOn = "638d1e62-6e9e-48ea-9c73-bee653bc129e";
        public const string InternalNotes = "d26b6e03-d6b3-4786-a9af-156efc58f97a";
        public const string CapturedTime = "227955a8-6577-44a4-a0dc-0a2b00e55a60";
        public const string LastModifiedOn = "df38c912-09e5-4584-98d2-03d5a41343de";
        public const string LastModifiedByUserId = "0124fb4c-1283-476f-a0e5-d2da3dddd4b9";
        public const string NotifyCustomer = "bfacc005-42a1-4969-a511-f509187ec4b9";
        public const string NotificationEMailPecipientAddresses = "d707b673-bf72-4fbc-a559-5c412d4152b0";
        public const string NotificationEMailAccountId = "388692e6-fa13-4464-95fe-f85a14ed2aa6";
        public const string NotificationSubject = "a8da473e-4eab-43fd-b0a1-bd530bd92b00";
        public const string NotificationContent = "71e912d1-376d-433f-b727-4beb799a933a";
        public const string Archived = "737602b1-e647-4846-8312-41512a6fec20";
        public const string ServiceTimeIncrement = "bb11964e-17a0-4306-9638-7ee6bb35a916";




        /// <summary>
        /// From here on many keys come in Old/New pairs. Each side has its own id key and, where
        /// present, its own dotted name key.
        /// </summary>
        public const string NewEmployeeInChargeId = "eadffd5f-505e-4f94-a555-2df471f7e853";
        public const string NewEmployeeInChargeName = "eadffd5f-505e-4f94-a555-2df471f7e853.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string OldEmployeeInChargeId = "0b09afd6-c32b-43d8-8be6-a48bb29e9b5f";
        public const string OldEmployeeInChargeName = "0b09afd6-c32b-43d8-8be6-a48bb29e9b5f.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string NewStart = "3e8c03c4-ec95-4454-8912-72e116cc5acb";
        public const string OldStart = "23b6fdc4-a377-4b11-b369-84532a7f06c0";
        public const string CustomerLocation = "effa0e04-cf5d-44ff-8e5d-0b655d1974b7";
        public const string ContractIdFromCustomer = "f1fb4946-d18d-41b5-a8b8-d359da5f7ce9";
        public const string ContractIdFromTicket = "000e633c-d68f-49fc-8903-0521445c17f8";
        public const string OldProcessingStackId = "e3f93b11-901e-454f-9dd3-0c68b4e70ba6";
        /// <summary>
        /// OldProcessingStackName and NewProcessingStackName share the same part after the dot and
        /// differ only in their prefix.
        /// </summary>
        public const string OldProcessingStackName = "e3f93b11-901e-454f-9dd3-0c68b4e70ba6.3295ef06-3cdb-4667-a287-a5b13d04fb87";
        public const string NewProcessingStackId = "e9145e7c-7357-4790-a4c3-66b0b00be51f";
        public const string NewProcessingStackName = "e9145e7c-7357-4790-a4c3-66b0b00be51f.3295ef06-3cdb-4667-a287-a5b13d04fb87";
        public const string OldMaturity = "3558e6f8-20f4-43ac-a30b-637ecc69b1ca";
        public const string NewMaturity = "8618d18b-7e71-4896-abdc-ca1bf528c2cb";
        public const string OldStatusId = "970ff6c8-1fc3-4cb3-af9a-36f21218d7e8";
        /// <summary>
        /// Likewise OldStatusName and NewStatusName share their part after the dot.
        /// </summary>
        public const string OldStatusName = "970ff6c8-1fc3-4cb3-af9a-36f21218d7e8.03059d12-5a33-4084-92a8-48c72b085bf0";
        public const string NewStatusId = "c8a07f9d-eb73-4da4-986a-cefe810579f2";
        public const string NewStatusName = "c8a07f9d-eb73-4da4-986a-cefe810579f2.03059d12-5a33-4084-92a8-48c72b085bf0";
        public const string TicketFinished = "21d3d734-bdca-4916-9bc5-6aeb75dfe95a";
        public const string ContractId = "a3970e65-2d44-4091-97cd-2b4d32b5bda7";
        public const string ContractName = "a3970e65-2d44-4091-97cd-2b4d32b5bda7.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39";
        public const string HardwareId = "0715d4db-ed46-4a0d-b56e-afc18b147cdb";
        /// <summary>
        /// HardwareName and SoftwareName end in the same second GUID after different prefixes.
        /// </summary>
        public const string HardwareName = "0715d4db-ed46-4a0d-b56e-afc18b147cdb.1bfe8c10-80fb-4c2a-9d66-580c6138f288";
        public const string ContractIdFromHardware = "193ee854-a7b5-45df-864d-c4b8846d8400";
        public const string ContractIdFromSoftware = "cdcb1379-3dbd-457a-b144-20d9572fab7c";
        public const string SoftwareId = "05068137-9aac-4f13-8531-4ff4e6577ba1";
        public const string SoftwareName = "05068137-9aac-4f13-8531-4ff4e6577ba1.1bfe8c10-80fb-4c2a-9d66-580c6138f288";
        public const string ContractServiceBilling = "d0bd0bb5-6cb9-4b65-8ceb-247e7424436d";
        /// <summary>
        /// Named without "Name", unlike the other three lookups, but it works the same way: "1" to
        /// "5" map to labels, anything else to string.Empty. Example: "3" yields "Kontingent 1".
        /// </summary>
        public static string GetContractServiceBilling(string contractServiceBilling)
        {
            switch (contractServiceBilling)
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
                // Unknown, empty and null codes all land here.
                default:
                    return string.Empty;
            }
        }

        public const string ServiceKindId = "bae95042-b94e-41e3-a72c-e07cd093451c";
        public const string ServiceKindName = "bae95042-b94e-41e3-a72c-e07cd093451c.aabcde0c-9f4f-435e-9787-aee5011b45ee";
        public const string JourneyTime = "45a9f9ae-4123-48c4-b250-5af53789c81d";
        public const string StoppedTimeWithJourney = "f22a2218-15be-481e-bff1-8462d3585d69";
        /// <summary>
        /// TimeCorrection and CorrectionTime are distinct from BillingTimeCorrection and
        /// BillingCorrectionTime above, so the billing and non-billing variants need separate keys.
        /// </summary>
        public const string TimeCorrection = "e27073df-6062-48b0-85cb-6d81e105b043";
        public const string CorrectionTime = "64bd3d1a-e3c0-4aa0-b86e-7ccef8eb076c";
        public const string HideFromCustomer = "692c4290-d581-4c2e-9476-4bcfab005881";
        public const string TimeCorrectionReasonId = "2b9011af-e20c-470b-a0c6-3588f463bc1d";
        public const string TimeCorrectionReasonName = "2b9011af-e20c-470b-a0c6-3588f463bc1d.a522cf6c-e9f0-4e08-99b4-9d69d4fec09c";
        public const string ContractQuotaId = "d56f6920-537c-4070-96d0-ab2dc0f9d0cc";
        public const string ContractQuotaName = "d56f6920-537c-4070-96d0-ab2dc0f9d0cc.cb35ed08-db6a-4499-ba64-3f2fb4195e6d";
        public const string VerificationStatus = "405ae53a-4b7a-4f21-98ce-ce44377b17c6";
        /// <summary>
        /// The accepted codes are not contiguous: "1", "2", "5" and "6" have labels. "3" and "4"
        /// fall to default and yield string.Empty, the same as an unknown code.
        /// </summary>
        public static string GetVerificationStatusName(string verificationStatus)
        {
            switch (verificationStatus)
            {
                case "1":
                    return "Ungeprüft";
                case "2":
                    return "Geprüft";
                case "5":
                    return "Klärung notwendig";
                case "6":
                    return "Klärung erfolgt";
                // Reached for "3", "4", null and any other unlisted value.
                default:
                    return string.Empty;
            }
        }

        public const string MinimumTime = "11f89431-cfcb-4137-b987-7a5bdde8c391";

        #endregion


        #region temp attributes

        /// <summary>
        /// Temporary keys use a different format from the attribute keys: the prefix "__cvApp"
        /// followed directly by an upper-case GUID, with no hyphen after the prefix.
        /// </summary>
        public const string TempMinimumTimeInHouse = "__cvApp8B84EAB8-F4CA-4E8A-8707-F74B1C68D9DD";
        public const string TempMinimumTimeOnSite = "__cvApp978D731A-72E6-49A1-9BF3-AC996267862C";
        public const string TempMinimumTimeRemoteAccess = "__cvApp8C172356-60A5-4764-B742-F32874B35D4C";
        /// <summary>
        /// Each of the in-house, on-site and remote-access cases has both a minimum-time key and a
        /// time-increment key. The not-billable case has only an increment key.
        /// </summary>
        public const string TempTimeIncrementInHouse = "__cvApp5F8B6416-4AB3-4978-9395-5D0BDBBAE6A1";
        public const string TempTimeIncrementOnSite = "__cvAppCD0F9023-72B1-4021-A76C-537DE4E44945";
        public const string TempTimeIncrementRemoteAccess = "__cvApp59FF81AA-00E0-47F4-B69D-A12725D987E3";
        public const string TempTimeIncrementNotBillable = "__cvApp96D3819F-102B-44CE-A8EC-C45ADCF739CB";
        /// <summary>
        /// Last temporary key; it has the same "__cvApp" prefix format as the others in this
        /// region.
        /// </summary>
        public const string TempVersionIsSave = "__cvApp6CA3C57D-59AA-4AB3-BF19-E0B6A6C8FD30";

        #endregion


        #region commands

        /// <summary>
        /// Command keys are plain GUID strings like the attribute keys. Nothing in this class ties
        /// a command to the attributes it touches.
        /// </summary>
        public const string CalcBegin = "cde7417e-07eb-4531-a816-2303e8153355";
        public const string CalcBeginWithJourney = "5e408e79-87ac-4a73-9b70-4f13698ba242";
        public const string CalcBillableTime = "e4088123-e0f3-4103-82d0-789df33aedad";
        public const string CalcCapturedTime = "0f84030f-c539-4e38-a8d8-0bf5adbc9d8f";
        public const string CalcEmployeeTime = "51dcd1fa-1e89-49eb-ab3c-f8e5045dbaf8";
        public const string CalcEnd = "f75ccc43-17ca-48a7-b3b5-1ab2bcda0c7e";
        public const string CalcEndWithJourney = "6d9c5e56-4eab-454c-a00d-c3de2f56f6c5";
        public const string CalcJourneyTime = "dfc6cdfe-61ea-459b-9164-7e454dddacb8";
        public const string CalcStoppedTime = "79ab5d67-e66a-4558-ab32-19885d7144b6";
        public const string CalcStoppedTimeWithJourney = "516a6b5e-aecd-487b-a0e2-efebf856cbb8";
        public const string ClearDescription = "fc69eadd-852c-466a-a3eb-8dc82d66fe87";
        /// <summary>
        /// InitBegin and InitEnd are separate commands from CalcBegin and CalcEnd above, each with
        /// its own key.
        /// </summary>
        public const string InitBegin = "53d72c51-a578-4de0-90c6-437c674fa77f";
        public const string InitEnd = "6954ed41-2700-427e-8c1c-dafbd77ae378";
        public const string LoadCheckListPositions = "e1b871b9-2c09-4ce0-8e8d-b99bdd72317e";
        public const string SetContractAssignmentToManual = "974c393c-a750-40cb-8bfe-539da09c60b8";
        public const string SetContractServiceBilling = "33fef6e2-6c57-4314-9f78-6b0e9f2b7814";
        public const string SetCreatedWithinScheduler = "84995a36-bf7f-4cd8-8fbd-65899ecbb8c9";
        public const string SetDefaultBillingConditiond = "0fa43e04-a92a-46ee-b6b6-88b4b16d5dc9";
        public const string SetDefaultBillJourneyBack = "d228d336-7771-46bd-95e9-1c17cfa483d";
        public const string SetDefaultEmployeeTimeAcceptance = "06335bd0-dd65-4448-8704-a6fac3913464";
        public const string SetDefaultHideFromCustomer = "be470edd-ba1a-47f8-9bd4-bb6f1e4517b8";
        public const string SetDefaultJourneyBilling = "1d47f290-ea51-43a6-a76c-811faeb7718c";
        public const string SetDefaultJourneyFixedRateProduct = "bc03178a-e83f-4f64-8d7f-6980579c7bcf";
        public const string SetDefaultJourneyRouteArticle = "00a01985-b8db-475b-ba53-9fc3da7a2944";
        public const string SetDefaultJourneyWageRate = "48d40594-4847-4bfc-a495-447a02e7a93e";
        public const string SetDefaultRemoteAccessBaseFixedRateProduct = "6f9567ff-75d8-447e-9c23-7c3007b83b7b";
        public const string SetDefaultServiceTimeIncrement = "ed402d7c-e654-4d3a-bedf-2ec8552e0ddc";
        public const string SetDefaultServiceWageRate = "c42480ad-6dff-428a-a36f-e3d99d55955d";
        public const string SetDefaultTimeBilling = "ed277bc1-151e-4041-94d2-0b1f22c8149d";
        public const string SetEmployeeInChargeToCurrentUser = "51eb45a5-17c9-4094-b63f-ae4276fcb5a0";
        /// <summary>
        /// The journey-back route and time commands each have their own key, separate from the
        /// commands that fill the there route and time.
        /// </summary>
        public const string SetJourneyBackRouteFromThereRoute = "b0991c3e-f235-4982-bb19-74315da0d51c";
        public const string SetJourneyBackTimeFromThereTime = "2481dd53-4890-4a06-9090-82584679f2a5";
        public const string SetJourneyThereRouteFromLocation = "1101b01b-59f3-4a8b-b10c-ab987c7622f2";
        public const string SetJourneyThereTimeFromLocation = "07487690-3e56-4e15-b3d3-cbc3d0cfd2c6";
        public const string SetNewStatusToReopeningStatus = "69c865aa-260f-4691-9820-35355c81ab3c";
        public const string SetNotificationEMailAccount = "aaba8a60-9f73-4634-85e8-a28aaac564bc";
        public const string SetNotificationEMailRecipientAddresses = "3430a82d-a16b-4f7b-bc2f-d622b7143683";
        public const string SetNotificationSubject = "7ff84ce3-3acb-4a1c-8a7c-b9a1a907459c";
        public const string SetNotificationTemplate = "87191c85-1200-411d-9fff-2f6cee8e27f5";
        public const string SetRequiresBilling = "3809832c-3938-4ea4-b143-ea3fc03e56ff";
        public const string SetResultingContract = "41423aa7-6766-4144-be27-1145c14e552a";
        public const string SetResultingContractAssignment = "2817a95e-b68d-4083-814e-76bc99d3ff3";
        /// <summary>
        /// Last command key in the class.
        /// </summary>
        public const string SetTransferStatus = "fbb12ddb-04a0-479d-9838-6eeced5b264f";
        #endregion
    }
}
