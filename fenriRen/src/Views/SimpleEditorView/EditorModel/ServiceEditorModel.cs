/*
 * Maps one service record, given as a list of XML elements, onto a Service object by overriding
 * three members of BaseRecordModel<Service>: a fixed object id, the ordered list of field ids to
 * load, and the conversion that reads those ids back out. The id list and the reads in
 * ConvertRecordToItem hold the same keys in the same order, so the two must be edited together.
 * Plain keys address one field. Keys of the form "first.second" are built from another entry's
 * plain key as the first part. The type argument on each read picks the value's target type.
 */
using fenriRen.Models;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    /// <summary>
    /// The class keeps no state of its own. Each override either returns a constant or builds a new
    /// value on every access, so one instance can convert any number of records.
    /// </summary>
    public class ServiceEditorModel : BaseRecordModel<Service>
    {
        /// <summary>
        /// This is a fixed identifier handed to the base class. It does not appear among the field
        /// ids below and is never read as a record key in ConvertRecordToItem, so changing it
        /// leaves the field mapping untouched.
        /// </summary>
        protected override string ObjectId => "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3";

        /// <summary>
        /// The expression-bodied getter builds a fresh array on every access, so a caller that
        /// edits the returned array cannot change what the next access returns. Each entry has a
        /// matching GetRecordValue read in ConvertRecordToItem, in the same order, and a field
        /// added to one place needs its twin in the other. Every dotted entry follows its plain
        /// key, for example the EmployeeId key followed by EmployeeId-key.second. The second
        /// segment is shared across fields: the same one follows the EmployeeId, CustomerId,
        /// OldEmployeeInChargeId and NewEmployeeInChargeId keys, so only the whole dotted string
        /// identifies an entry.
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
        {
        "2093767d-df36-4b62-99aa-aa18a8b97538",        //service.EmployeeId
        "2093767d-df36-4b62-99aa-aa18a8b97538.5800e63b-1348-4a8f-856a-ed44bc6e1dba", //service.EmployeeName
        "1d6970a5-263d-454e-8eff-ff7c4d98e8fc", //service.ServiceType
        "bae95042-b94e-41e3-a72c-e07cd093451c", //service.ServiceKindId
        "bae95042-b94e-41e3-a72c-e07cd093451c.aabcde0c-9f4f-435e-9787-aee5011b45ee", //service.ServiceKindName
        "e2c6a93a-21bf-4378-a7cb-cb54d28cb674", //service.CustomerId
        "e2c6a93a-21bf-4378-a7cb-cb54d28cb674.5800e63b-1348-4a8f-856a-ed44bc6e1dba", //service.CustomerName
        "afe2941b-163f-4fc4-8b39-d8bf0fad6a23", //service.CustomerContactId
        "afe2941b-163f-4fc4-8b39-d8bf0fad6a23.390e7cd0-3976-4017-acc6-48998c249ca9", //service.CustomerContactName
        "692c4290-d581-4c2e-9476-4bcfab005881", //service.HideFromCustomer
        "effa0e04-cf5d-44ff-8e5d-0b655d1974b7", //service.CustomerLocation
        "d51e25e2-a332-4893-8b4e-fc792e625695", //service.Description
        "d26b6e03-d6b3-4786-a9af-156efc58f97a", //service.InternalNotes
        "83e8c9fb-74aa-45af-8659-5cb63937fe37", //service.Begin
        "55e2cefb-bec4-4e3a-93c7-64431b0f7d9e", //service.End
        "bd580eb9-e5ae-493f-aaa0-5bb1f0118d96", //service.StoppedTime
        "128c49b8-cf1c-4a87-8a12-3c119c8a96d9", //service.BeginWithJourney
        "2f172edf-1038-441d-890c-4aea1b810067", //service.EndWithJourney
        "f22a2218-15be-481e-bff1-8462d3585d69", //service.StoppedTimeWithJourney
        "e27073df-6062-48b0-85cb-6d81e105b043", //service.TimeCorrection
        "64bd3d1a-e3c0-4aa0-b86e-7ccef8eb076c", //service.CorrectionTime
        "2b9011af-e20c-470b-a0c6-3588f463bc1d", //service.TimeCorrectionReasonId
        "2b9011af-e20c-470b-a0c6-3588f463bc1d.a522cf6c-e9f0-4e08-99b4-9d69d4fec09c", //service.TimeCorrectionReasonName
        "227955a8-6577-44a4-a0dc-0a2b00e55a60", //service.CapturedTime
        "5618224b-7211-40e8-b035-a92d33f43a12", //service.JourneyThereRoute
        "cf5e0bf6-09f5-45b1-bd81-89d5003608bd", //service.JourneyThereTime
        "9cd443a1-f0b2-4e5f-9879-2c49a9dd2e70", //service.JourneyBackRoute
        "8878bffb-6107-4a12-9be9-42ebc57f1391", //service.JourneyBackTime
        "45a9f9ae-4123-48c4-b250-5af53789c81d", //service.JourneyTime
        "7f640aa1-b3db-42a1-88e2-965ae239b38f", //service.TicketId
        "7f640aa1-b3db-42a1-88e2-965ae239b38f.3bd6580e-3526-44de-9836-c15c7963a6e6", //service.TicketName
        "970ff6c8-1fc3-4cb3-af9a-36f21218d7e8", //service.OldStatusId
        "970ff6c8-1fc3-4cb3-af9a-36f21218d7e8.03059d12-5a33-4084-92a8-48c72b085bf0", //service.OldStatusName
        "c8a07f9d-eb73-4da4-986a-cefe810579f2", //service.NewStatusId
        "c8a07f9d-eb73-4da4-986a-cefe810579f2.03059d12-5a33-4084-92a8-48c72b085bf0", //service.NewStatusName
        "e3f93b11-901e-454f-9dd3-0c68b4e70ba6", //service.OldProcessingStackId
        "e3f93b11-901e-454f-9dd3-0c68b4e70ba6.3295ef06-3cdb-4667-a287-a5b13d04fb87", //service.OldProcessingStackName
        "e9145e7c-7357-4790-a4c3-66b0b00be51f", //service.NewProcessingStackId
        "e9145e7c-7357-4790-a4c3-66b0b00be51f.3295ef06-3cdb-4667-a287-a5b13d04fb87", //service.NewProcessingStackName
        "0b09afd6-c32b-43d8-8be6-a48bb29e9b5f", //service.OldEmployeeInChargeId
        "0b09afd6-c32b-43d8-8be6-a48bb29e9b5f.5800e63b-1348-4a8f-856a-ed44bc6e1dba", //service.OldEmployeeInChargeName
        "eadffd5f-505e-4f94-a555-2df471f7e853", //service.NewEmployeeInChargeId
        "eadffd5f-505e-4f94-a555-2df471f7e853.5800e63b-1348-4a8f-856a-ed44bc6e1dba", //service.NewEmployeeInChargeName
        "23b6fdc4-a377-4b11-b369-84532a7f06c0", //service.OldStart
        "3e8c03c4-ec95-4454-8912-72e116cc5acb", //service.NewStart
        "3558e6f8-20f4-43ac-a30b-637ecc69b1ca", //service.OldMaturity
        "8618d18b-7e71-4896-abdc-ca1bf528c2cb", //service.NewMaturity
        "21d3d734-bdca-4916-9bc5-6aeb75dfe95a", //service.TicketFinished
        "7f19bb64-c497-4797-919a-a5f0f928e8fa", //service.Signed
        "f938f12e-f17a-4e3b-a0ba-c5fcb7bb012d", //service.Signature
        "fcafd7d6-4942-4f1a-b652-9730de7b0fed", //service.SignaturPerson
        "0715d4db-ed46-4a0d-b56e-afc18b147cdb", //service.HardwareId
        "0715d4db-ed46-4a0d-b56e-afc18b147cdb.1bfe8c10-80fb-4c2a-9d66-580c6138f288", //service.HardwareName
        "05068137-9aac-4f13-8531-4ff4e6577ba1", //service.SoftwareId
        "05068137-9aac-4f13-8531-4ff4e6577ba1.1bfe8c10-80fb-4c2a-9d66-580c6138f288", //service.SoftwareName
        "e80c70ef-2715-4635-8319-d4638bb6e32f", //service.ContractAssignment
        "a3970e65-2d44-4091-97cd-2b4d32b5bda7", //service.ContractId
        "a3970e65-2d44-4091-97cd-2b4d32b5bda7.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39", //service.ContractName
        "8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3", //service.ServiceBillingConditionId
        "8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3.781881e8-3c1f-4d6e-972e-ba4562b8a33e", //service.ServiceBillingConditionName
        "d0bd0bb5-6cb9-4b65-8ceb-247e7424436d", //service.ContractServiceBilling
        "a0a67288-c0bd-4d05-aaa5-6fad51735671", //service.RequiresBilling
        "f1fb4946-d18d-41b5-a8b8-d359da5f7ce9", //service.ContractIdFromCustomer
        "193ee854-a7b5-45df-864d-c4b8846d8400", //service.ContractIdFromHardware
        "cdcb1379-3dbd-457a-b144-20d9572fab7c", //service.ContractIdFromSoftware
        "000e633c-d68f-49fc-8903-0521445c17f8", //service.ContractIdFromTicket
        "ae06ab7f-1613-4d7f-8efa-1162c36ba87a", //service.TicketOriginOrderId
        "83560fc9-e30f-48aa-9a2b-0802a1b8c083", //service.TicketBillingKind
        "093bfbbf-d04f-4d76-8017-3a4bdb117c1a", //service.TimeBilling
        "56020474-be18-45d2-baa0-8c16e27080ca", //service.BillingTimeCorrection
        "db8236cc-da53-44c2-881a-a64b0624d054", //service.BillingCorrectionTime
        "ec4fc9a0-8fb1-4fc0-9a51-634372b86389", //service.BillingTimeCorrectionReasonId
        "217ff8ba-2bd4-4c6b-be2a-af6077e27102", //service.BillableTime
        "bb11964e-17a0-4306-9638-7ee6bb35a916", //service.ServiceTimeIncrement
        "e843863d-ea5f-48b3-9853-dd639209f936", //service.ServiceWageRateId
        "8add4024-f446-4d64-9a0a-eae7d3153873", //service.ServiceFixedRateProductId
        "42afcfc2-e139-4aaf-abf8-b1724807f8f2", //service.ServiceFixedRateSpecialPrice
        "6ecb2950-a4fe-4b70-80e5-d30cb7c6c49d", //service.RemoteAccessBaseFixedRateProductId
        "dbedb4a1-2a70-4169-9283-76d7a979a29e", //service.JourneyBilling
        "29e1f09c-aec0-497b-8a6b-c2a8bc01aa0d", //service.BillJourneyBack
        "a1b6ef71-f00e-4824-9b5e-20d7af27355b", //service.JourneyWageRateId
        "7a32863a-0270-45fa-b432-34c0a2f27e81", //service.JourneyRouteArticleId
        "58d6f1d0-6107-4774-abc8-a40e4a5ee31b", //service.JourneyFixedRateProductId
        "a0f0ae00-4a51-450d-b600-f4e5a45d0667", //service.EmployeeTimeAcceptance
        "384b8387-5fe4-4986-befc-441730dd01fa", //service.EmployeeTime
        "d56f6920-537c-4070-96d0-ab2dc0f9d0cc", //service.ContractQuotaId
        "d56f6920-537c-4070-96d0-ab2dc0f9d0cc.cb35ed08-db6a-4499-ba64-3f2fb4195e6d"//service.ContractQuotaName
        };

        /// <summary>
        /// Builds the Service with one GetRecordValue call per property, each keyed by the matching
        /// LoadingFieldIds entry. The type argument sets the conversion. Begin, End,
        /// BeginWithJourney, EndWithJourney and the Old/New Start and Maturity fields are read as
        /// DateTime. StoppedTime, StoppedTimeWithJourney, CorrectionTime, CapturedTime, the three
        /// journey times, BillingCorrectionTime, BillableTime, ServiceTimeIncrement and
        /// EmployeeTime are read as TimeSpan. The two route fields are read as int.
        /// HideFromCustomer, TicketFinished, Signed, RequiresBilling and BillJourneyBack are read
        /// as bool. Every other call uses the overload without a type argument.
        /// </summary>
        protected override Service ConvertRecordToItem(List<XElement> record)
        {
            // A null record produces a newly constructed Service rather than null, so callers
            // always receive an object here. The task editor's conversion returns null in the same
            // case.
            if (record == null)
                return new Service();

            // In an object initializer the Service is constructed first and then assigned property
            // by property in the listed order. If any GetRecordValue call throws, no object is
            // returned. The similar names are separate reads of different types. TimeCorrection
            // uses the untyped overload while CorrectionTime is read as TimeSpan. Likewise
            // BillingTimeCorrection is untyped and BillingCorrectionTime is a TimeSpan. Swapping
            // their keys would feed one field's value into the other's conversion.
            return new Service
            {
                EmployeeId = GetRecordValue(record, "2093767d-df36-4b62-99aa-aa18a8b97538"),  //service.EmployeeId
                EmployeeName = GetRecordValue(record, "2093767d-df36-4b62-99aa-aa18a8b97538.5800e63b-1348-4a8f-856a-ed44bc6e1dba"), //service.EmployeeName
                ServiceType = GetRecordValue(record, "1d6970a5-263d-454e-8eff-ff7c4d98e8fc"), //service.ServiceType
                ServiceKindId = GetRecordValue(record, "bae95042-b94e-41e3-a72c-e07cd093451c"), //service.ServiceKindId
                ServiceKindName = GetRecordValue(record, "bae95042-b94e-41e3-a72c-e07cd093451c.aabcde0c-9f4f-435e-9787-aee5011b45ee"), //service.ServiceKindName
                CustomerId = GetRecordValue(record, "e2c6a93a-21bf-4378-a7cb-cb54d28cb674"), //service.CustomerId
                CustomerName = GetRecordValue(record, "e2c6a93a-21bf-4378-a7cb-cb54d28cb674.5800e63b-1348-4a8f-856a-ed44bc6e1dba"), //service.CustomerName
                CustomerContactId = GetRecordValue(record, "afe2941b-163f-4fc4-8b39-d8bf0fad6a23"), //service.CustomerContactId
                CustomerContactName = GetRecordValue(record, "afe2941b-163f-4fc4-8b39-d8bf0fad6a23.390e7cd0-3976-4017-acc6-48998c249ca9"), //service.CustomerContactName
                HideFromCustomer = GetRecordValue<bool>(record, "692c4290-d581-4c2e-9476-4bcfab005881"), //service.HideFromCustomer
                CustomerLocation = GetRecordValue(record, "effa0e04-cf5d-44ff-8e5d-0b655d1974b7"), //service.CustomerLocation
                Description = GetRecordValue(record, "d51e25e2-a332-4893-8b4e-fc792e625695"), //service.Description
                InternalNotes = GetRecordValue(record, "d26b6e03-d6b3-4786-a9af-156efc58f97a"), //service.InternalNotes
                Begin = GetRecordValue<DateTime>(record, "83e8c9fb-74aa-45af-8659-5cb63937fe37"), //service.Begin
                End = GetRecordValue<DateTime>(record, "55e2cefb-bec4-4e3a-93c7-64431b0f7d9e"), //service.End
                StoppedTime = GetRecordValue<TimeSpan>(record, "bd580eb9-e5ae-493f-aaa0-5bb1f0118d96"), //service.StoppedTime
                BeginWithJourney = GetRecordValue<DateTime>(record, "128c49b8-cf1c-4a87-8a12-3c119c8a96d9"), //service.BeginWithJourney
                EndWithJourney = GetRecordValue<DateTime>(record, "2f172edf-1038-441d-890c-4aea1b810067"), //service.EndWithJourney
                StoppedTimeWithJourney = GetRecordValue<TimeSpan>(record, "f22a2218-15be-481e-bff1-8462d3585d69"), //service.StoppedTimeWithJourney
                TimeCorrection = GetRecordValue(record, "e27073df-6062-48b0-85cb-6d81e105b043"), //service.TimeCorrection
                CorrectionTime = GetRecordValue<TimeSpan>(record, "64bd3d1a-e3c0-4aa0-b86e-7ccef8eb076c"), //service.CorrectionTime
                TimeCorrectionReasonId = GetRecordValue(record, "2b9011af-e20c-470b-a0c6-3588f463bc1d"), //service.TimeCorrectionReasonId
                TimeCorrectionReasonName = GetRecordValue(record, "2b9011af-e20c-470b-a0c6-3588f463bc1d.a522cf6c-e9f0-4e08-99b4-9d69d4fec09c"), //service.TimeCorrectionReasonName
                CapturedTime = GetRecordValue<TimeSpan>(record, "227955a8-6577-44a4-a0dc-0a2b00e55a60"), //service.CapturedTime
                JourneyThereRoute = GetRecordValue<int>(record, "5618224b-7211-40e8-b035-a92d33f43a12"), //service.JourneyThereRoute
                JourneyThereTime = GetRecordValue<TimeSpan>(record, "cf5e0bf6-09f5-45b1-bd81-89d5003608bd"), //service.JourneyThereTime
                JourneyBackRoute = GetRecordValue<int>(record, "9cd443a1-f0b2-4e5f-9879-2c49a9dd2e70"), //service.JourneyBackRoute
                JourneyBackTime = GetRecordValue<TimeSpan>(record, "8878bffb-6107-4a12-9be9-42ebc57f1391"), //service.JourneyBackTime
                JourneyTime = GetRecordValue<TimeSpan>(record, "45a9f9ae-4123-48c4-b250-5af53789c81d"), //service.JourneyTime
                TicketId = GetRecordValue(record, "7f640aa1-b3db-42a1-88e2-965ae239b38f"), //service.TicketId
                TicketName = GetRecordValue(record, "7f640aa1-b3db-42a1-88e2-965ae239b38f.3bd6580e-3526-44de-9836-c15c7963a6e6"), //service.TicketName
                OldStatusId = GetRecordValue(record, "970ff6c8-1fc3-4cb3-af9a-36f21218d7e8"), //service.OldStatusId
                OldStatusName = GetRecordValue(record, "970ff6c8-1fc3-4cb3-af9a-36f21218d7e8.03059d12-5a33-4084-92a8-48c72b085bf0"), //service.OldStatusName
                NewStatusId = GetRecordValue(record, "c8a07f9d-eb73-4da4-986a-cefe810579f2"), //service.NewStatusId
                NewStatusName = GetRecordValue(record, "c8a07f9d-eb73-4da4-986a-cefe810579f2.03059d12-5a33-4084-92a8-48c72b085bf0"), //service.NewStatusName
                OldProcessingStackId = GetRecordValue(record, "e3f93b11-901e-454f-9dd3-0c68b4e70ba6"), //service.OldProcessingStackId
                OldProcessingStackName = GetRecordValue(record, "e3f93b11-901e-454f-9dd3-0c68b4e70ba6.3295ef06-3cdb-4667-a287-a5b13d04fb87"), //service.OldProcessingStackName
                NewProcessingStackId = GetRecordValue(record, "e9145e7c-7357-4790-a4c3-66b0b00be51f"), //service.NewProcessingStackId
                NewProcessingStackName = GetRecordValue(record, "e9145e7c-7357-4790-a4c3-66b0b00be51f.3295ef06-3cdb-4667-a287-a5b13d04fb87"), //service.NewProcessingStackName
                OldEmployeeInChargeId = GetRecordValue(record, "0b09afd6-c32b-43d8-8be6-a48bb29e9b5f"), //service.OldEmployeeInChargeId
                OldEmployeeInChargeName = GetRecordValue(record, "0b09afd6-c32b-43d8-8be6-a48bb29e9b5f.5800e63b-1348-4a8f-856a-ed44bc6e1dba"), //service.OldEmployeeInChargeName
                NewEmployeeInChargeId = GetRecordValue(record, "eadffd5f-505e-4f94-a555-2df471f7e853"), //service.NewEmployeeInChargeId
                NewEmployeeInChargeName = GetRecordValue(record, "eadffd5f-505e-4f94-a555-2df471f7e853.5800e63b-1348-4a8f-856a-ed44bc6e1dba"), //service.NewEmployeeInChargeName
                OldStart = GetRecordValue<DateTime>(record, "23b6fdc4-a377-4b11-b369-84532a7f06c0"), //service.OldStart
                NewStart = GetRecordValue<DateTime>(record, "3e8c03c4-ec95-4454-8912-72e116cc5acb"), //service.NewStart
                OldMaturity = GetRecordValue<DateTime>(record, "3558e6f8-20f4-43ac-a30b-637ecc69b1ca"), //service.OldMaturity
                NewMaturity = GetRecordValue<DateTime>(record, "8618d18b-7e71-4896-abdc-ca1bf528c2cb"), //service.NewMaturity
                TicketFinished = GetRecordValue<bool>(record, "21d3d734-bdca-4916-9bc5-6aeb75dfe95a"), //service.TicketFinished
                Signed = GetRecordValue<bool>(record, "7f19bb64-c497-4797-919a-a5f0f928e8fa"), //service.Signed
                Signature = GetRecordValue(record, "f938f12e-f17a-4e3b-a0ba-c5fcb7bb012d"), //service.Signature
                SignaturPerson = GetRecordValue(record, "fcafd7d6-4942-4f1a-b652-9730de7b0fed"), //service.SignaturPerson
                HardwareId = GetRecordValue(record, "0715d4db-ed46-4a0d-b56e-afc18b147cdb"), //service.HardwareId
                HardwareName = GetRecordValue(record, "0715d4db-ed46-4a0d-b56e-afc18b147cdb.1bfe8c10-80fb-4c2a-9d66-580c6138f288"), //service.HardwareName
                SoftwareId = GetRecordValue(record, "05068137-9aac-4f13-8531-4ff4e6577ba1"), //service.SoftwareId
                SoftwareName = GetRecordValue(record, "05068137-9aac-4f13-8531-4ff4e6577ba1.1bfe8c10-80fb-4c2a-9d66-580c6138f288"), //service.SoftwareName
                ContractAssignment = GetRecordValue(record, "e80c70ef-2715-4635-8319-d4638bb6e32f"), //service.ContractAssignment
                ContractId = GetRecordValue(record, "a3970e65-2d44-4091-97cd-2b4d32b5bda7"), //service.ContractId
                ContractName = GetRecordValue(record, "a3970e65-2d44-4091-97cd-2b4d32b5bda7.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39"), //service.ContractName
                ServiceBillingConditionId = GetRecordValue(record, "8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3"), //service.ServiceBillingConditionId
                ServiceBillingConditionName = GetRecordValue(record, "8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3.781881e8-3c1f-4d6e-972e-ba4562b8a33e"), //service.ServiceBillingConditionName
                ContractServiceBilling = GetRecordValue(record, "d0bd0bb5-6cb9-4b65-8ceb-247e7424436d"), //service.ContractServiceBilling
                RequiresBilling = GetRecordValue<bool>(record, "a0a67288-c0bd-4d05-aaa5-6fad51735671"), //service.RequiresBilling
                ContractIdFromCustomer = GetRecordValue(record, "f1fb4946-d18d-41b5-a8b8-d359da5f7ce9"), //service.ContractIdFromCustomer
                ContractIdFromHardware = GetRecordValue(record, "193ee854-a7b5-45df-864d-c4b8846d8400"), //service.ContractIdFromHardware
                ContractIdFromSoftware = GetRecordValue(record, "cdcb1379-3dbd-457a-b144-20d9572fab7c"), //service.ContractIdFromSoftware
                ContractIdFromTicket = GetRecordValue(record, "000e633c-d68f-49fc-8903-0521445c17f8"), //service.ContractIdFromTicket
                TicketOriginOrderId = GetRecordValue(record, "ae06ab7f-1613-4d7f-8efa-1162c36ba87a"), //service.TicketOriginOrderId
                TicketBillingKind = GetRecordValue(record, "83560fc9-e30f-48aa-9a2b-0802a1b8c083"), //service.TicketBillingKind
                TimeBilling = GetRecordValue(record, "093bfbbf-d04f-4d76-8017-3a4bdb117c1a"), //service.TimeBilling
                BillingTimeCorrection = GetRecordValue(record, "56020474-be18-45d2-baa0-8c16e27080ca"), //service.BillingTimeCorrection
                BillingCorrectionTime = GetRecordValue<TimeSpan>(record, "db8236cc-da53-44c2-881a-a64b0624d054"), //service.BillingCorrectionTime
                BillingTimeCorrectionReasonId = GetRecordValue(record, "ec4fc9a0-8fb1-4fc0-9a51-634372b86389"), //service.BillingTimeCorrectionReasonId
                BillableTime = GetRecordValue<TimeSpan>(record, "217ff8ba-2bd4-4c6b-be2a-af6077e27102"), //service.BillableTime
                ServiceTimeIncrement = GetRecordValue<TimeSpan>(record, "bb11964e-17a0-4306-9638-7ee6bb35a916"), //service.ServiceTimeIncrement
                ServiceWageRateId = GetRecordValue(record, "e843863d-ea5f-48b3-9853-dd639209f936"), //service.ServiceWageRateId
                ServiceFixedRateProductId = GetRecordValue(record, "8add4024-f446-4d64-9a0a-eae7d3153873"), //service.ServiceFixedRateProductId
                ServiceFixedRateSpecialPrice = GetRecordValue(record, "42afcfc2-e139-4aaf-abf8-b1724807f8f2"), //service.ServiceFixedRateSpecialPrice
                RemoteAccessBaseFixedRateProductId = GetRecordValue(record, "6ecb2950-a4fe-4b70-80e5-d30cb7c6c49d"), //service.RemoteAccessBaseFixedRateProductId
                JourneyBilling = GetRecordValue(record, "dbedb4a1-2a70-4169-9283-76d7a979a29e"), //service.JourneyBilling
                BillJourneyBack = GetRecordValue<bool>(record, "29e1f09c-aec0-497b-8a6b-c2a8bc01aa0d"), //service.BillJourneyBack
                JourneyWageRateId = GetRecordValue(record, "a1b6ef71-f00e-4824-9b5e-20d7af27355b"), //service.JourneyWageRateId
                JourneyRouteArticleId = GetRecordValue(record, "7a32863a-0270-45fa-b432-34c0a2f27e81"), //service.JourneyRouteArticleId
                JourneyFixedRateProductId = GetRecordValue(record, "58d6f1d0-6107-4774-abc8-a40e4a5ee31b"), //service.JourneyFixedRateProductId
                EmployeeTimeAcceptance = GetRecordValue(record, "a0f0ae00-4a51-450d-b600-f4e5a45d0667"), //service.EmployeeTimeAcceptance
                EmployeeTime = GetRecordValue<TimeSpan>(record, "384b8387-5fe4-4986-befc-441730dd01fa"), //service.EmployeeTime
                ContractQuotaId = GetRecordValue(record, "d56f6920-537c-4070-96d0-ab2dc0f9d0cc"), //service.ContractQuotaId
                ContractQuotaName = GetRecordValue(record, "d56f6920-537c-4070-96d0-ab2dc0f9d0cc.cb35ed08-db6a-4499-ba64-3f2fb4195e6d")//service.ContractQuotaName
            };
        }
    }
}
