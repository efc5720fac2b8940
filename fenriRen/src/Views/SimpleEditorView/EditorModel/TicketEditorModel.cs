/*
 * Turns one record, given as a list of XML elements, into a Ticket object for the simple editor.
 * The class gives its base class an object id and the list of field ids to load.
 * ConvertRecordToItem, which overrides the base class's conversion hook, builds the Ticket by
 * looking up each of those ids in the record through the inherited GetRecordValue. Each id read
 * during conversion also appears in LoadingFieldIds, and each listed id is read, so a new field
 * has to be added in both places. Untyped reads are assigned as returned, and typed reads ask for
 * bool, DateTime, TimeSpan or int.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.BusinessObjects;
using fenriRen.Helper;
namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    /// <summary>
    /// Supplies only ids and the per-field mapping for tickets. Loading and value lookup come from
    /// BaseRecordModel&lt;Ticket&gt;, since GetRecordValue is called here but not defined in this
    /// class.
    /// </summary>
    public class TicketEditorModel : BaseRecordModel<Ticket>
    {
        /// <summary>
        /// Names the kind of object whose records this model reads. It is a fixed string and
        /// differs from the one used by TimeTrackingEntryRecordModel.
        /// </summary>
        protected override string ObjectId => "e6f0428d-dcf4-4c96-b346-463909158711";

        /// <summary>
        /// Fields to request for each ticket record. A dotted entry "A.B" starts with an id that is
        /// also listed on its own: the plain id fills an ...Id property and the dotted one fills
        /// the matching ...Name property. The second part repeats across entries. The same suffix
        /// follows all three category ids, another follows both the customer and the
        /// employee-in-charge ids, and a third follows both hardware and software. The new
        /// expression builds a fresh array on every read, so a caller changing the returned array
        /// does not change later reads.
        /// </summary>
        protected override string[] LoadingFieldIds =>
            new[]
               { 
"f4e5be88-c195-48b2-beb0-89baaec77a2d",
"3bd6580e-3526-44de-9836-c15c7963a6e6",
"a3b332c7-3dd2-431a-8394-b23feae90d0e",
"a3b332c7-3dd2-431a-8394-b23feae90d0e.ae40d51c-30ad-4823-bb7e-0c523e115816",
"ebe88f7e-1d68-493a-b253-f04e4aff5649",
"ebe88f7e-1d68-493a-b253-f04e4aff5649.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
"d2caa0fe-ee82-4eb9-b971-0754d6c52210",
"d2caa0fe-ee82-4eb9-b971-0754d6c52210.390e7cd0-3976-4017-acc6-48998c249ca9",
"85704ab1-b32e-4493-a35f-a44bbb4c138a",
"59cd835b-51e0-4214-8870-cf09fef46e92",
"ef6d2f73-caab-4feb-a9e7-341e1a6b3814",
"145db998-1c78-4d96-83f9-3d310455d263",
"145db998-1c78-4d96-83f9-3d310455d263.eb11c91f-2953-41f6-ba67-d7e9e4f264ea",
"1fec1238-fb10-4c6b-99ac-7dbf3f1ca989",
"1fec1238-fb10-4c6b-99ac-7dbf3f1ca989.0b7baeb4-5e64-4a31-963e-42eaf6f83ae6",
"8150eefe-9dcf-4edb-b4e5-41179692b66c",
"8150eefe-9dcf-4edb-b4e5-41179692b66c.26d7c2fb-fd73-43c2-ab61-ba982a7d28f7",
"42c4bcc2-977a-4fe2-b413-353a23ac8edd",
"42c4bcc2-977a-4fe2-b413-353a23ac8edd.26d7c2fb-fd73-43c2-ab61-ba982a7d28f7",
"5594d53d-31fd-4226-935c-a9b8555e3790",
"5594d53d-31fd-4226-935c-a9b8555e3790.26d7c2fb-fd73-43c2-ab61-ba982a7d28f7",
"9effa32b-7ae9-4a52-9c0d-8a70f7b7a18d",
"1bab1389-9660-4748-9c49-bde544ccc1ab",
"1bab1389-9660-4748-9c49-bde544ccc1ab.03059d12-5a33-4084-92a8-48c72b085bf0",
"bb551bfa-1960-4c80-a2f1-bd35c78b9533",
"bb551bfa-1960-4c80-a2f1-bd35c78b9533.3295ef06-3cdb-4667-a287-a5b13d04fb87",
"0a85107f-20a2-42db-98a9-384c9c96555f",
"0a85107f-20a2-42db-98a9-384c9c96555f.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
"81275901-ce1d-442a-81cf-b2a490a5d4b5",
"ac39beab-5518-4c39-a0f3-1e706b679df8",
"369427fc-ef98-49b1-8c74-d3110728baba",
"ce91df84-4205-45c5-8ff8-9a3853106f20",
"908890c7-55a5-4a0c-a3a9-8c1b338b5ee0",
"8f7a9446-fb1f-45b8-a2e0-5579332c31a1",
"8f7a9446-fb1f-45b8-a2e0-5579332c31a1.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39",
"055dcb6c-1f0a-4b09-8a62-5648c52d7cd0",
"055dcb6c-1f0a-4b09-8a62-5648c52d7cd0.80007bff-9df2-4091-a1b3-349abe4f844b",
"a156db9e-14f2-4c96-9df7-4f6c9e89ceb8",
"a8704fe7-75e0-4c8c-8059-d30ba932fbe7",
"a8704fe7-75e0-4c8c-8059-d30ba932fbe7.a1a751bc-7bd3-4882-ae8f-ca8daa66c647",
"69b22b5e-969c-4bee-8378-9bc4f4d0649d",
"111ce070-f780-44b5-9171-67432e23a13e",
"577cf81a-7eed-4ec4-880c-bbee504c192c",
"c7e091a4-0849-4f66-984b-4ba20e9c9dd3",
"c25011a6-ae29-4f0f-bd62-71d82a07ae2f",
"12dfd1b0-ad06-4a62-b2a6-13805747161f",
"f095a84e-c25c-4797-a5f3-3e41f52cdba9",
"f095a84e-c25c-4797-a5f3-3e41f52cdba9.1bfe8c10-80fb-4c2a-9d66-580c6138f288",
"ffd62263-2655-45af-9843-0be252e0d54f",
"ffd62263-2655-45af-9843-0be252e0d54f.1bfe8c10-80fb-4c2a-9d66-580c6138f288",
"82ef9093-1065-43d1-a59d-f20cce27a438"
                };

        /// <summary>
        /// Builds one Ticket by reading each field id from the record in turn. The property order
        /// here follows the order of LoadingFieldIds, which makes the two lists easy to compare
        /// when editing.
        /// </summary>
        protected override Ticket ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields null rather than an empty Ticket, so callers of this model must
            // check the result. TimeTrackingEntryRecordModel returns a new empty object in the
            // same case.
            if (record == null)
                return null;
            // The priority id is read twice, once for the raw Priority value and once as input to
            // ConnectionHelper.GetPriority for PriorityName, so both properties always come from
            // the same field. Start and Maturity are read as DateTime. The scheduled, stopped,
            // captured, billable and journey times are read as TimeSpan, the three completion
            // values as int, and DisableAutomaticNotifications and Finished as bool. For example,
            // the category 2 pair reads "42c4bcc2-…" into Category2Id and "42c4bcc2-….26d7c2fb-…"
            // into Category2Name.
            return new Ticket
            {
                Number = GetRecordValue(record, "f4e5be88-c195-48b2-beb0-89baaec77a2d"),
                Name = GetRecordValue(record, "3bd6580e-3526-44de-9836-c15c7963a6e6"),
                ProjectId = GetRecordValue(record, "a3b332c7-3dd2-431a-8394-b23feae90d0e"),
                ProjectName = GetRecordValue(record, "a3b332c7-3dd2-431a-8394-b23feae90d0e.ae40d51c-30ad-4823-bb7e-0c523e115816"),
                CustomerId = GetRecordValue(record, "ebe88f7e-1d68-493a-b253-f04e4aff5649"),
                CustomerName = GetRecordValue(record, "ebe88f7e-1d68-493a-b253-f04e4aff5649.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                CustomerContactId = GetRecordValue(record, "d2caa0fe-ee82-4eb9-b971-0754d6c52210"),
                CustomerContactName = GetRecordValue(record, "d2caa0fe-ee82-4eb9-b971-0754d6c52210.390e7cd0-3976-4017-acc6-48998c249ca9"),
                DisableAutomaticNotifications = GetRecordValue<bool>(record, "85704ab1-b32e-4493-a35f-a44bbb4c138a"),
                Description = GetRecordValue(record, "59cd835b-51e0-4214-8870-cf09fef46e92"),
                InternalNotes = GetRecordValue(record, "ef6d2f73-caab-4feb-a9e7-341e1a6b3814"),
                TicketTypeId = GetRecordValue(record, "145db998-1c78-4d96-83f9-3d310455d263"),
                TicketTypeName = GetRecordValue(record, "145db998-1c78-4d96-83f9-3d310455d263.eb11c91f-2953-41f6-ba67-d7e9e4f264ea"),
                SourceId = GetRecordValue(record, "1fec1238-fb10-4c6b-99ac-7dbf3f1ca989"),
                SourceName = GetRecordValue(record, "1fec1238-fb10-4c6b-99ac-7dbf3f1ca989.0b7baeb4-5e64-4a31-963e-42eaf6f83ae6"),
                Category1Id = GetRecordValue(record, "8150eefe-9dcf-4edb-b4e5-41179692b66c"),
                Category1Name = GetRecordValue(record, "8150eefe-9dcf-4edb-b4e5-41179692b66c.26d7c2fb-fd73-43c2-ab61-ba982a7d28f7"),
                Category2Id = GetRecordValue(record, "42c4bcc2-977a-4fe2-b413-353a23ac8edd"),
                Category2Name = GetRecordValue(record, "42c4bcc2-977a-4fe2-b413-353a23ac8edd.26d7c2fb-fd73-43c2-ab61-ba982a7d28f7"),
                Category3Id = GetRecordValue(record, "5594d53d-31fd-4226-935c-a9b8555e3790"),
                Category3Name = GetRecordValue(record, "5594d53d-31fd-4226-935c-a9b8555e3790.26d7c2fb-fd73-43c2-ab61-ba982a7d28f7"),
                Priority = GetRecordValue(record, "9effa32b-7ae9-4a52-9c0d-8a70f7b7a18d"),
                PriorityName = ConnectionHelper.GetPriority(GetRecordValue(record, "9effa32b-7ae9-4a52-9c0d-8a70f7b7a18d")),
                StatusId = GetRecordValue(record, "1bab1389-9660-4748-9c49-bde544ccc1ab"),
                StatusName = GetRecordValue(record, "1bab1389-9660-4748-9c49-bde544ccc1ab.03059d12-5a33-4084-92a8-48c72b085bf0"),
                ProcessingStackId = GetRecordValue(record, "bb551bfa-1960-4c80-a2f1-bd35c78b9533"),
                ProcessingStackName = GetRecordValue(record, "bb551bfa-1960-4c80-a2f1-bd35c78b9533.3295ef06-3cdb-4667-a287-a5b13d04fb87"),
                EmployeeInChargeId = GetRecordValue(record, "0a85107f-20a2-42db-98a9-384c9c96555f"),
                EmployeeInChargeName = GetRecordValue(record, "0a85107f-20a2-42db-98a9-384c9c96555f.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                Start = GetRecordValue<DateTime>(record, "81275901-ce1d-442a-81cf-b2a490a5d4b5"),
                Maturity = GetRecordValue<DateTime>(record, "ac39beab-5518-4c39-a0f3-1e706b679df8"),
                ScheduledTime = GetRecordValue<TimeSpan>(record, "369427fc-ef98-49b1-8c74-d3110728baba"),
                StoppedTime = GetRecordValue<TimeSpan>(record, "ce91df84-4205-45c5-8ff8-9a3853106f20"),
                ContractAssignment = GetRecordValue(record, "908890c7-55a5-4a0c-a3a9-8c1b338b5ee0"),
                ContractId = GetRecordValue(record, "8f7a9446-fb1f-45b8-a2e0-5579332c31a1"),
                ContractName = GetRecordValue(record, "8f7a9446-fb1f-45b8-a2e0-5579332c31a1.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39"),
                OriginOrderId = GetRecordValue(record, "055dcb6c-1f0a-4b09-8a62-5648c52d7cd0"),
                OriginOrderName = GetRecordValue(record, "055dcb6c-1f0a-4b09-8a62-5648c52d7cd0.80007bff-9df2-4091-a1b3-349abe4f844b"),
                BillingKind = GetRecordValue(record, "a156db9e-14f2-4c96-9df7-4f6c9e89ceb8"),
                BillingEleminationReasonId = GetRecordValue(record, "a8704fe7-75e0-4c8c-8059-d30ba932fbe7"),
                BillingEleminationReasonName = GetRecordValue(record, "a8704fe7-75e0-4c8c-8059-d30ba932fbe7.a1a751bc-7bd3-4882-ae8f-ca8daa66c647"),
                CapturedTime = GetRecordValue<TimeSpan>(record, "69b22b5e-969c-4bee-8378-9bc4f4d0649d"),
                BillableTime = GetRecordValue<TimeSpan>(record, "111ce070-f780-44b5-9171-67432e23a13e"),
                StoppedTimeCompletion = GetRecordValue<int>(record, "577cf81a-7eed-4ec4-880c-bbee504c192c"),
                CapturedTimeCompletion = GetRecordValue<int>(record, "c7e091a4-0849-4f66-984b-4ba20e9c9dd3"),
                BillableTimeCompletion = GetRecordValue<int>(record, "c25011a6-ae29-4f0f-bd62-71d82a07ae2f"),
                JourneyTime = GetRecordValue<TimeSpan>(record, "12dfd1b0-ad06-4a62-b2a6-13805747161f"),
                HardwareId = GetRecordValue(record, "f095a84e-c25c-4797-a5f3-3e41f52cdba9"),
                HardwareName = GetRecordValue(record, "f095a84e-c25c-4797-a5f3-3e41f52cdba9.1bfe8c10-80fb-4c2a-9d66-580c6138f288"),
                SoftwareId = GetRecordValue(record, "ffd62263-2655-45af-9843-0be252e0d54f"),
                SoftwareName = GetRecordValue(record, "ffd62263-2655-45af-9843-0be252e0d54f.1bfe8c10-80fb-4c2a-9d66-580c6138f288"),
                Finished = GetRecordValue<bool>(record, "82ef9093-1065-43d1-a59d-f20cce27a438"),
            };
        }
    }
}
