/*
 * Maps ticket attributes to fixed string keys and turns two numeric codes, passed as text, into
 * German display labels. The keys are compile-time constants, so callers embed their values when
 * they are built, and a changed value only reaches code that is rebuilt. Each dotted key joins the
 * value of a matching Id constant, a dot and a second key, so it depends on that Id constant
 * staying the same. The two lookup methods keep no state, can be called in any order, and each
 * returns null for any code outside its four cases.
 */
namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Business Object for Ticket.
    /// </summary>
    public static class TicketBo
    {
        /// <summary>
        /// Each value here is a string literal; because the members are const, a value must stay a
        /// literal and cannot be computed or loaded at run time.
        /// </summary>
        public const string ObjectId = "e6f0428d-dcf4-4c96-b346-463909158711";
        public const string AccessPermissionIds = "56285ba7-b0ba-4cac-865b-cc420f046818";
        public const string Id = "c7c65c24-f719-4326-85fe-813cb0912487";
        public const string Number = "f4e5be88-c195-48b2-beb0-89baaec77a2d";
        public const string Name = "3bd6580e-3526-44de-9836-c15c7963a6e6";
        /// <summary>
        /// CustomerNumber and CustomerName below both begin with this exact value followed by a
        /// dot, so changing it means changing those two keys as well.
        /// </summary>
        public const string CustomerId = "ebe88f7e-1d68-493a-b253-f04e4aff5649";
        public const string CustomerNumber = "ebe88f7e-1d68-493a-b253-f04e4aff5649.27136ac1-bed9-41ab-b483-50a2f232c5d5";
        /// <summary>
        /// The segment after the dot is the same one used by EmployeeInChargeName here and by
        /// EmployeeName in TimeTrackingEntriesBo, so one second key follows several different
        /// prefixes.
        /// </summary>
        public const string CustomerName = "ebe88f7e-1d68-493a-b253-f04e4aff5649.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string CustomerContactId = "d2caa0fe-ee82-4eb9-b971-0754d6c52210";
        public const string CustomerContactName = "d2caa0fe-ee82-4eb9-b971-0754d6c52210.390e7cd0-3976-4017-acc6-48998c249ca9";
        public const string Description = "59cd835b-51e0-4214-8870-cf09fef46e92";
        public const string InternalNotes = "ef6d2f73-caab-4feb-a9e7-341e1a6b3814";
        public const string TicketTypeId = "145db998-1c78-4d96-83f9-3d310455d263";
        public const string TicketTypeName = "145db998-1c78-4d96-83f9-3d310455d263.eb11c91f-2953-41f6-ba67-d7e9e4f264ea";
        /// <summary>
        /// Category1Name, Category2Name and Category3Name share one second segment and differ only
        /// in the prefix, which each takes from its own Id constant.
        /// </summary>
        public const string Category1Id = "8150eefe-9dcf-4edb-b4e5-41179692b66c";
        public const string Category1Name = "8150eefe-9dcf-4edb-b4e5-41179692b66c.26d7c2fb-fd73-43c2-ab61-ba982a7d28f7";
        public const string Category2Id = "42c4bcc2-977a-4fe2-b413-353a23ac8edd";
        public const string Category2Name = "42c4bcc2-977a-4fe2-b413-353a23ac8edd.26d7c2fb-fd73-43c2-ab61-ba982a7d28f7";
        public const string Category3Id = "5594d53d-31fd-4226-935c-a9b8555e3790";
        public const string Category3Name = "5594d53d-31fd-4226-935c-a9b8555e3790.26d7c2fb-fd73-43c2-ab61-ba982a7d28f7";
        public const string Priority = "9effa32b-7ae9-4a52-9c0d-8a70f7b7a18d";
        public const string StatusId = "1bab1389-9660-4748-9c49-bde544ccc1ab";
        /// <summary>
        /// StatusName and StatusColor share the StatusId prefix and differ only after the dot.
        /// </summary>
        public const string StatusName = "1bab1389-9660-4748-9c49-bde544ccc1ab.03059d12-5a33-4084-92a8-48c72b085bf0";
        public const string StatusColor = "1bab1389-9660-4748-9c49-bde544ccc1ab.f3f76e8a-595c-4901-88e9-3a38564199f0";
        public const string EmployeeInChargeId = "0a85107f-20a2-42db-98a9-384c9c96555f";
        public const string EmployeeInChargeName = "0a85107f-20a2-42db-98a9-384c9c96555f.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string AllEmployeesInChargeIds = "4f1c74d7-6534-424e-a4a4-e83fd06f0b08";
        public const string Start = "81275901-ce1d-442a-81cf-b2a490a5d4b5";
        public const string ContractId = "8f7a9446-fb1f-45b8-a2e0-5579332c31a1";
        public const string ContractName = "8f7a9446-fb1f-45b8-a2e0-5579332c31a1.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39";
        public const string Finished = "82ef9093-1065-43d1-a59d-f20cce27a438";
        public const string SourceId = "1fec1238-fb10-4c6b-99ac-7dbf3f1ca989";
        public const string SourceName = "1fec1238-fb10-4c6b-99ac-7dbf3f1ca989.0b7baeb4-5e64-4a31-963e-42eaf6f83ae6";
        public const string ProcessingStackId = "bb551bfa-1960-4c80-a2f1-bd35c78b9533";
        public const string ProcessingStackName = "bb551bfa-1960-4c80-a2f1-bd35c78b9533.3295ef06-3cdb-4667-a287-a5b13d04fb87";
        public const string ContractIdFromCustomer = "bdde4b13-22ad-4e92-abce-b97d7163374a";
        /// <summary>
        /// GetContractAssignment below takes codes named after this attribute and labels the values
        /// "1" to "4".
        /// </summary>
        public const string ContractAssignment = "908890c7-55a5-4a0c-a3a9-8c1b338b5ee0";
        public const string OriginOrderId = "055dcb6c-1f0a-4b09-8a62-5648c52d7cd0";
        public const string OriginOrderName = "055dcb6c-1f0a-4b09-8a62-5648c52d7cd0.80007bff-9df2-4091-a1b3-349abe4f844b";
        public const string BillingKind = "a156db9e-14f2-4c96-9df7-4f6c9e89ceb8";
        public const string BillingEleminationReasonId = "a8704fe7-75e0-4c8c-8059-d30ba932fbe7";
        public const string BillingEleminationReasonName = "a8704fe7-75e0-4c8c-8059-d30ba932fbe7.a1a751bc-7bd3-4882-ae8f-ca8daa66c647";
        public const string DontCaptureTicketCreationAsService = "607f622d-0bd2-4ba8-aac2-7719c3d31417";
        /// <summary>
        /// This value has extra letters in front of its first group, so, unlike the undotted keys,
        /// Guid.Parse would reject it with a FormatException.
        /// </summary>
        public const string FilterId = "LVMEdbf17621-6061-4f34-866b-37a47124b07c";
        public const string CreatedOn = "b84f1b28-b0c3-46ac-9fbf-dd7c3d274015";
        public const string CreatedByUserId = "2ad2c0c2-49c7-47f2-b81d-ccd9487bcc69";
        public const string CreatedByUserName = "2ad2c0c2-49c7-47f2-b81d-ccd9487bcc69.80d56354-9de7-4a73-b7a9-f2c1fa970952";
        public const string Maturity = "ac39beab-5518-4c39-a0f3-1e706b679df8";
        public const string StoppedTimeCompletion = "577cf81a-7eed-4ec4-880c-bbee504c192c";
        public const string ScheduledTime = "369427fc-ef98-49b1-8c74-d3110728baba";
        public const string StoppedTime = "ce91df84-4205-45c5-8ff8-9a3853106f20";
        public const string DisableAutomaticNotifications = "85704ab1-b32e-4493-a35f-a44bbb4c138a";
        public const string CapturedTime = "69b22b5e-969c-4bee-8378-9bc4f4d0649d";
        public const string BillableTime = "111ce070-f780-44b5-9171-67432e23a13e";
        public const string SoftwareDevelopment = "f8329a47-76e3-42f5-8d69-a363c26035c5";
        public const string LastModifiedOn = "95be30df-ad3e-4a15-9e6c-0c2e24602b57";
        public const string LastModifiedByUserId = "e9759b5c-204b-4e4a-a706-517808d8f976";
        public const string Archived = "9dbf7040-fa16-479b-bd40-bda10a4537e9";
        public const string TicketCreationTimeStamp = "cc98b787-bf78-4c73-a502-5e5a908a5538";
        public const string HardwareId = "f095a84e-c25c-4797-a5f3-3e41f52cdba9";
        /// <summary>
        /// HardwareName and SoftwareName share the same second segment and differ only in the
        /// prefix from HardwareId or SoftwareId.
        /// </summary>
        public const string HardwareName = "f095a84e-c25c-4797-a5f3-3e41f52cdba9.1bfe8c10-80fb-4c2a-9d66-580c6138f288";
        public const string SoftwareId = "ffd62263-2655-45af-9843-0be252e0d54f";
        public const string SoftwareName = "ffd62263-2655-45af-9843-0be252e0d54f.1bfe8c10-80fb-4c2a-9d66-580c6138f288";
        public const string AdditionalEmployeesInChargeIds = "9f90441f-c982-4089-86f0-ebc3a814cce6";
        public const string ContractIdFromHardware = "b68d8ff2-85df-420e-bcb3-e43dff6d9c75";
        public const string ContractIdFromSoftware = "1387471c-22b1-43a7-98bc-c33ba1825f2b";
        public const string BillableTimeCompletion = "c25011a6-ae29-4f0f-bd62-71d82a07ae2f";
        public const string CapturedTimeCompletion = "c7e091a4-0849-4f66-984b-4ba20e9c9dd3";
        public const string JourneyTime = "12dfd1b0-ad06-4a62-b2a6-13805747161f";
        public const string EmployeeTime = "384b8387-5fe4-4986-befc-441730dd01fa";
        public const string EmployeeTimeAcceptance = "a0f0ae00-4a51-450d-b600-f4e5a45d0667";
        public const string StoppedTimeWithJourney = "f22a2218-15be-481e-bff1-8462d3585d69";
        public const string ProjectId = "a3b332c7-3dd2-431a-8394-b23feae90d0e";
        /// <summary>
        /// This second segment also appears in ProjectName of TimeTrackingEntriesBo, where it
        /// follows a different project Id key.
        /// </summary>
        public const string ProjectName = "a3b332c7-3dd2-431a-8394-b23feae90d0e.ae40d51c-30ad-4823-bb7e-0c523e115816";
        public const string FinishedOn = "830765ed-382a-41a5-8181-f9cab27532cb";

        /// <summary>
        /// Gets the translated string of contract assignment enum values.
        /// </summary>
        /// <param name="contractAssignment">The given contract assignment id number.</param>
        /// <returns>The translated string.</returns>

        public static string GetContractAssignment(string contractAssignment)
        {
            // The switch compares the whole string by exact, case-sensitive equality, so "01", "
            // 1" or "1.0" all fall through to default, and a null argument reaches default as well
            // instead of throwing.
            switch (contractAssignment)
            {
                // An enum value of 1 must be passed as its text "1" to land here; for example,
                // (1).ToString() gives "1" and returns "Manuell".
                case "1":
                    return ("Manuell");

                case "2":
                    return ("Von Kunde");

                case "3":
                    return ("Von Hardware");

                case "4":
                    return ("Von Software");

                // Unknown codes give null, not an empty string, so a caller that uses the result
                // directly has to handle null.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets the translated string of billing kind enum values.
        /// </summary>
        /// <param name="billingKind">The given billing kind id number.</param>
        /// <returns>The translated string.</returns>

        public static string GetBillingKind(string billingKind)
        {
            // The code must be one of "1" to "4" exactly, with no padding, sign or leading zero,
            // as in GetContractAssignment.
            switch (billingKind)
            {
                case "1":
                    return ("Regulär");

                case "2":
                    // Cases "2" and "3" share the same leading wording and differ only in the text
                    // in brackets, so code comparing labels has to match the full string.
                    return ("Über Auftrag (pauschal)");

                case "3":
                    return ("Über Auftrag (kontingentiert)");

                case "4":
                    return ("Ohne Abrechnung");

                // Unknown or null codes give null here as well, the same result as
                // GetContractAssignment.
                default:
                    return null;
            }
        }
    }
}
