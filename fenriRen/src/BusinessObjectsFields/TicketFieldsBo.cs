/*
 * Builds a fixed, in-memory catalogue of field definitions for one business object. Every entry is
 * a Models.BusinessObjectField carrying English and German captions, a data type, a display
 * format, units, the shared BusinessObjectOid and, for lookup kinds, the Oid of the business
 * object it links to. The static constructor fills the list once, and readers then use the public
 * static field directly; there are no methods and no other state. Selection-list fields also carry
 * an array of Models.BusinessObjectFieldListItem entries whose Position, StoreValue, Color and
 * Disabled values are all strings.
 */
using System.Collections.Generic;

namespace fenriRen.BusinessObjectsFields
{
    /// <summary>
    /// A static class cannot be instantiated, and its only member is the field below, so the
    /// catalogue can change only by editing the initializer in the static constructor or by
    /// mutating the shared list at run time. Each entry shares the same BusinessObjectOid, which
    /// ties every definition here to one owning business object. A new entry should repeat that
    /// value so it stays grouped with the others.
    /// </summary>
    public static class TicketFieldsBo
    {
        /// <summary>
        /// Public, static and not readonly, so after initialization any caller may add, remove or
        /// reorder entries, or assign a different list. Because there is a single instance per
        /// process, such a change is seen by every other reader. Entries appear in ordinal
        /// alphabetical order by Name, from AdditionalEmployeesInChargeIds to TicketTypeId, with no
        /// repeated Name. A search by Name therefore finds at most one entry, and a new entry
        /// placed by the same ordering keeps the list easy to scan.
        /// </summary>
        public static List<Models.BusinessObjectField> BusinessObjectFields;

        /// <summary>
        /// The C# runtime runs a static constructor exactly once, before the first access to
        /// BusinessObjectFields, and guards it so that concurrent first readers do not run it twice
        /// or see a partly built list. If any initializer in the block threw, the type would be
        /// unusable afterwards, with every later access raising TypeInitializationException. As
        /// written, every value is a literal, so construction does not depend on configuration,
        /// files or other types' state.
        /// </summary>
        static TicketFieldsBo()
        {
            // The collection initializer builds the whole list first and only then assigns it to
            // the field, so the field goes from null straight to the complete list. Conventions
            // hold across all entries. Lookup, MultiLookup and UniversalLookup entries set
            // LinkedBusinessObjectOid, and every other kind sets it to "". Every TimeSpan entry
            // pairs TimeSpanWithoutDaysAndSeconds with UnitEnglish "h", while the others use
            // DisplayFormat.Default. Integer entries ending in Completion use "%". UnitGerman is
            // "" throughout. CaptionGerman is "" for HardwareId, SoftwareId, Start and StatusId.
            BusinessObjectFields = new List<Models.BusinessObjectField>
            {
                new Models.BusinessObjectField
                {
                    // This first entry shows the shape every field follows. Lookup names end in
                    // Id, and MultiLookup names, like this one, end in Ids. Several lookups point
                    // to the same linked business object. This one shares its target with
                    // AllEmployeesInChargeIds, CustomerId, EmployeeInChargeId and
                    // OtherNotificationEmployeeIds. The three Category lookups share one target.
                    // The two version lookups share one. CreatedByUserId and LastModifiedByUserId
                    // share one. CustomerContactId and DifferingContactPersonId share one, and so
                    // do HardwareId and SoftwareId. SourceRecordUid is the only UniversalLookup,
                    // and it still names a linked Oid.
                    Name = "AdditionalEmployeesInChargeIds",
                    Oid = "9f90441f-c982-4089-86f0-ebc3a814cce6",
                    DataType = Enums.DataType.MultiLookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Additional employees in charge",
                    CaptionGerman = "Zusätzliche Bearbeiter",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
                },
                new Models.BusinessObjectField
                {
                    Name = "AllEmployeesInChargeIds",
                    Oid = "4f1c74d7-6534-424e-a4a4-e83fd06f0b08",
                    DataType = Enums.DataType.MultiLookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "All employees in charge",
                    CaptionGerman = "Alle Bearbeiter",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
                },
                new Models.BusinessObjectField
                {
                    Name = "BillableTime",
                    Oid = "111ce070-f780-44b5-9171-67432e23a13e",
                    DataType = Enums.DataType.TimeSpan,
                    DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                    CaptionEnglish = "Billable time",
                    CaptionGerman = "Abrechenbare Zeit",
                    UnitEnglish = "h",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "BillableTimeCompletion",
                    Oid = "c25011a6-ae29-4f0f-bd62-71d82a07ae2f",
                    DataType = Enums.DataType.Integer,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Billable time completion",
                    CaptionGerman = "Stand abrechenbare Zeit",
                    UnitEnglish = "%",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "BillingEleminationReasonId",
                    Oid = "a8704fe7-75e0-4c8c-8059-d30ba932fbe7",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Billing elemination reason",
                    CaptionGerman = "Abrechnungsentfallgrund",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "dd10cdc4-0f70-417b-8dac-e9eaf1cecee6"
                },
                new Models.BusinessObjectField
                {
                    Name = "BillingKind",
                    Oid = "a156db9e-14f2-4c96-9df7-4f6c9e89ceb8",
                    DataType = Enums.DataType.SelectionList,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Billing kind",
                    CaptionGerman = "Abrechnungsart",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new Models.BusinessObjectFieldListItem[]
                    {
                        new Models.BusinessObjectFieldListItem
                        {
                            // Each selection item sets the same eight properties, and Color is "0"
                            // in every list. Position and StoreValue are equal strings that rise
                            // by one per item, so display order and stored value stay in step.
                            // ViaOrderQuota is marked Disabled "True" but keeps its slot, so
                            // WithoutBilling remains "4" rather than moving up to "3". That keeps
                            // any previously stored "3" resolvable by matching StoreValue. The
                            // Disabled text uses the same capitalization that bool.ToString
                            // produces, which bool.Parse accepts.
                            Name = "Regular",
                            Oid = "9fa0d4b5-42d9-4244-9654-61f285208727",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Regular",
                            CaptionGerman = "Regulär",
                            Color = "0",
                            Disabled = "False"
                        },
                        new Models.BusinessObjectFieldListItem
                        {
                            Name = "ViaOrderFixed",
                            Oid = "bf53679f-edcc-4b23-b0b5-280ca307e9ba",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Via order (fixed)",
                            CaptionGerman = "Über Auftrag (pauschal)",
                            Color = "0",
                            Disabled = "False"
                        },
                        new Models.BusinessObjectFieldListItem
                        {
                            Name = "ViaOrderQuota",
                            Oid = "8f7e0d78-c9a2-4889-b014-e30eee794f84",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Via order (quota)",
                            CaptionGerman = "Über Auftrag (kontingentiert)",
                            Color = "0",
                            Disabled = "True"
                        },
                        new Models.BusinessObjectFieldListItem
                        {
                            Name = "WithoutBilling",
                            Oid = "5d1d24c0-d8c4-423a-afe6-c6a2fcce4850",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Without billing",
                            CaptionGerman = "Ohne Abrechnung",
                            Color = "0",
                            Disabled = "False"
                        }
                    }
                },
                new Models.BusinessObjectField
                {
                    Name = "CapturedTime",
                    Oid = "69b22b5e-969c-4bee-8378-9bc4f4d0649d",
                    DataType = Enums.DataType.TimeSpan,
                    DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                    CaptionEnglish = "Captured time",
                    CaptionGerman = "Erfasste Zeit",
                    UnitEnglish = "h",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "CapturedTimeCompletion",
                    Oid = "c7e091a4-0849-4f66-984b-4ba20e9c9dd3",
                    DataType = Enums.DataType.Integer,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Captured time completion",
                    CaptionGerman = "Stand erfasste Zeit",
                    UnitEnglish = "%",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "Category1Id",
                    Oid = "8150eefe-9dcf-4edb-b4e5-41179692b66c",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Category 1",
                    CaptionGerman = "Kategorie 1",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "5dc74d24-80ec-48e4-a803-8404c1d943ab"
                },
                new Models.BusinessObjectField
                {
                    Name = "Category2Id",
                    Oid = "42c4bcc2-977a-4fe2-b413-353a23ac8edd",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Category 2",
                    CaptionGerman = "Kategorie 2",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "5dc74d24-80ec-48e4-a803-8404c1d943ab"
                },
                new Models.BusinessObjectField
                {
                    Name = "Category3Id",
                    Oid = "5594d53d-31fd-4226-935c-a9b8555e3790",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Category 3",
                    CaptionGerman = "Kategorie 3",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "5dc74d24-80ec-48e4-a803-8404c1d943ab"
                },
                new Models.BusinessObjectField
                {
                    Name = "ContractAssignment",
                    Oid = "908890c7-55a5-4a0c-a3a9-8c1b338b5ee0",
                    DataType = Enums.DataType.SelectionList,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Contract assignment",
                    CaptionGerman = "Vertragszuordnung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new Models.BusinessObjectFieldListItem[]
                    {
                        new Models.BusinessObjectFieldListItem
                        {
                            // All four ContractAssignment items are enabled, and their store
                            // values run "1" to "4" without gaps. Resolving a stored value is a
                            // match on StoreValue; for example, "3" selects FromHardware, whose
                            // German caption is "Von Hardware". Because StoreValue is text, a
                            // comparison must use the exact string "3" and not the number 3.
                            // Position mirrors StoreValue here too, so reordering the items for
                            // display would also mean changing Position while leaving StoreValue
                            // untouched.
                            Name = "Manual",
                            Oid = "e4e05c9a-4baf-4427-92ea-03afbc356cea",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Manual",
                            CaptionGerman = "Manuell",
                            Color = "0",
                            Disabled = "False"
                        },
                        new Models.BusinessObjectFieldListItem
                        {
                            Name = "FromCustomer",
                            Oid = "47dab1f2-9564-499c-8136-6401c642c97d",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "From customer",
                            CaptionGerman = "Von Kunde",
                            Color = "0",
                            Disabled = "False"
                        },
                        new Models.BusinessObjectFieldListItem
                        {
                            Name = "FromHardware",
                            Oid = "53266042-eb1d-4e51-8139-d5a76cf649bd",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "From hardware",
                            CaptionGerman = "Von Hardware",
                            Color = "0",
                            Disabled = "False"
                        },
                        new Models.BusinessObjectFieldListItem
                        {
                            Name = "FromSoftware",
                            Oid = "0c5c557f-1783-4681-912a-6f24f69e2bd2",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "From software",
                            CaptionGerman = "Von Software",
                            Color = "0",
                            Disabled = "False"
                        }
                    }
                },
                new Models.BusinessObjectField
                {
                    Name = "ContractId",
                    Oid = "8f7a9446-fb1f-45b8-a2e0-5579332c31a1",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Contract",
                    CaptionGerman = "Vertrag",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff"
                },
                new Models.BusinessObjectField
                {
                    Name = "CreatedByUserId",
                    Oid = "2ad2c0c2-49c7-47f2-b81d-ccd9487bcc69",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Created by user",
                    CaptionGerman = "Ersteller",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95"
                },
                new Models.BusinessObjectField
                {
                    Name = "CreatedOn",
                    Oid = "b84f1b28-b0c3-46ac-9fbf-dd7c3d274015",
                    DataType = Enums.DataType.DateTime,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Created on",
                    CaptionGerman = "Erstellung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "CreationKind",
                    Oid = "0c564d31-3783-4518-9f1a-ab0e9a86d56a",
                    DataType = Enums.DataType.SelectionList,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Creation kind",
                    CaptionGerman = "Erstellungsart",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new Models.BusinessObjectFieldListItem[]
                    {
                        new Models.BusinessObjectFieldListItem
                        {
                            // CreationKind has six items with store values "1" to "6".
                            // OutgoingEMail_OBSOLETE stays in the array at "5" with Disabled
                            // "True" instead of being removed. As a result, ITMonitoringTool keeps
                            // "6", and a stored "5" still matches an item and its caption.
                            // Deleting that item would leave such a stored value with no matching
                            // entry, and renumbering the later items would change what existing
                            // "6" values resolve to. The Name IncomingEMail and its caption
                            // "E-mail incoming" word the same item differently.
                            Name = "User",
                            Oid = "e8c95fcd-b086-48bf-a2c8-8cc1fee05551",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "User",
                            CaptionGerman = "Benutzer",
                            Color = "0",
                            Disabled = "False"
                        },
                        new Models.BusinessObjectFieldListItem
                        {
                            Name = "SerialCreation",
                            Oid = "5d9956fc-21e5-43af-b0d4-f34b9abe622f",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Serial creation",
                            CaptionGerman = "Serienerstellung",
                            Color = "0",
                            Disabled = "False"
                        },
                        new Models.BusinessObjectFieldListItem
                        {
                            Name = "IncomingEMail",
                            Oid = "c9ef2656-c778-4cd3-951e-19e8e76e9b21",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "E-mail incoming",
                            CaptionGerman = "E-Mail eingehend",
                            Color = "0",
                            Disabled = "False"
                        },
                        new Models.BusinessObjectFieldListItem
                        {
                            Name = "CustomerWebPortal",
                            Oid = "19b6fa2a-dcf5-42c5-bace-ab1f1e221add",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Customer web portal",
                            CaptionGerman = "Kunden-Webportal",
                            Color = "0",
                            Disabled = "False"
                        },
                        new Models.BusinessObjectFieldListItem
                        {
                            Name = "OutgoingEMail_OBSOLETE",
                            Oid = "cb64136e-8da6-4382-bcff-2237a3ed92e7",
                            Position = "5",
                            StoreValue = "5",
                            CaptionEnglish = "E-mail outgoing (OBSOLETE)",
                            CaptionGerman = "E-Mail ausgehend (OBSOLETE)",
                            Color = "0",
                            Disabled = "True"
                        },
                        new Models.BusinessObjectFieldListItem
                        {
                            Name = "ITMonitoringTool",
                            Oid = "78d351d6-bea8-4f41-8ea1-de0866082f4c",
                            Position = "6",
                            StoreValue = "6",
                            CaptionEnglish = "IT monitoring tool",
                            CaptionGerman = "IT-Monitoring-Tool",
                            Color = "0",
                            Disabled = "False"
                        }
                    }
                },
                new Models.BusinessObjectField
                {
                    Name = "CustomerContactId",
                    Oid = "d2caa0fe-ee82-4eb9-b971-0754d6c52210",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Customer contact",
                    CaptionGerman = "Kundenkontakt",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f"
                },
                new Models.BusinessObjectField
                {
                    Name = "CustomerId",
                    Oid = "ebe88f7e-1d68-493a-b253-f04e4aff5649",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Customer",
                    CaptionGerman = "Kunde",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
                },
                new Models.BusinessObjectField
                {
                    Name = "Description",
                    Oid = "59cd835b-51e0-4214-8870-cf09fef46e92",
                    DataType = Enums.DataType.LongText,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Description",
                    CaptionGerman = "Beschreibung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "DifferingContactPersonId",
                    Oid = "8cdd0e3a-cf13-4065-90f6-ee74db52af0e",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Differing contact person",
                    CaptionGerman = "Abweichende Kontaktperson",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f"
                },
                new Models.BusinessObjectField
                {
                    Name = "DisableAutomaticNotifications",
                    Oid = "85704ab1-b32e-4493-a35f-a44bbb4c138a",
                    DataType = Enums.DataType.Boolean,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Disable automatic notifications",
                    CaptionGerman = "Keine automatischen Benachrichtigungen",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "EmployeeInChargeId",
                    Oid = "0a85107f-20a2-42db-98a9-384c9c96555f",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Employee in charge",
                    CaptionGerman = "Bearbeiter",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
                },
                new Models.BusinessObjectField
                {
                    Name = "Finished",
                    Oid = "82ef9093-1065-43d1-a59d-f20cce27a438",
                    DataType = Enums.DataType.Boolean,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Finished",
                    CaptionGerman = "Abgeschlossen",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "FixDate",
                    Oid = "7d6c0c75-53ff-41b9-8123-049db1a5361f",
                    DataType = Enums.DataType.Date,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Fix date",
                    CaptionGerman = "Behebungsdatum",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "FixSubVersion",
                    Oid = "6861e44e-6289-4295-aff5-98a38c6f80a6",
                    DataType = Enums.DataType.Text,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Fix sub version",
                    CaptionGerman = "Behebungsunterversion",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "FixVersionId",
                    Oid = "642dd40f-9e3a-4649-8ec5-ff248818be2e",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Fix version",
                    CaptionGerman = "Behebungsversion",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "78397470-bb9f-4ebe-8c67-71a4e0cfeb31"
                },
                new Models.BusinessObjectField
                {
                    Name = "FoundSubVersion",
                    Oid = "6c35b810-6be2-44e2-abfb-06e0cf42b97d",
                    DataType = Enums.DataType.Text,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Found sub version",
                    CaptionGerman = "Entdeckungsunterversion",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "FoundVersionId",
                    Oid = "98fba04f-c603-45ea-8897-9eef1bf3442d",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Found version",
                    CaptionGerman = "Entdeckungsversion",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "78397470-bb9f-4ebe-8c67-71a4e0cfeb31"
                },
                new Models.BusinessObjectField
                {
                    Name = "HardwareId",
                    Oid = "f095a84e-c25c-4797-a5f3-3e41f52cdba9",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Hardware",
                    CaptionGerman = "",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "9c3b3518-baab-4e25-969e-9fc80314e2b8"
                },
                new Models.BusinessObjectField
                {
                    Name = "HideInCustomerWebAccess",
                    Oid = "2d73cc8c-087f-433d-93aa-b6a6725dd762",
                    DataType = Enums.DataType.Boolean,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Hide in web access",
                    CaptionGerman = "In Webzugang verbergen",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "InternalNotes",
                    Oid = "ef6d2f73-caab-4feb-a9e7-341e1a6b3814",
                    DataType = Enums.DataType.LongText,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Internal notes",
                    CaptionGerman = "Interne Notizen",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "JourneyTime",
                    Oid = "12dfd1b0-ad06-4a62-b2a6-13805747161f",
                    DataType = Enums.DataType.TimeSpan,
                    DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                    CaptionEnglish = "Journey time",
                    CaptionGerman = "Fahrzeit",
                    UnitEnglish = "h",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "LastModifiedByUserId",
                    Oid = "e9759b5c-204b-4e4a-a706-517808d8f976",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Last modified by user",
                    CaptionGerman = "Letzter Bearbeiter",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95"
                },
                new Models.BusinessObjectField
                {
                    Name = "LastModifiedOn",
                    Oid = "95be30df-ad3e-4a15-9e6c-0c2e24602b57",
                    DataType = Enums.DataType.DateTime,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Last modified on",
                    CaptionGerman = "Letzte Änderung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "Maturity",
                    Oid = "ac39beab-5518-4c39-a0f3-1e706b679df8",
                    DataType = Enums.DataType.DateTime,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Maturity",
                    CaptionGerman = "Fälligkeit",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "Name",
                    Oid = "3bd6580e-3526-44de-9836-c15c7963a6e6",
                    DataType = Enums.DataType.Text,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Name",
                    CaptionGerman = "Bezeichnung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "Notes",
                    Oid = "04dff0f1-1530-46f6-8321-52c5e6bdbf39",
                    DataType = Enums.DataType.RichText,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Notes",
                    CaptionGerman = "Notizen",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "NotificationSent",
                    Oid = "5ebfb0a1-a559-46fc-b48b-2e5fa10b767a",
                    DataType = Enums.DataType.Boolean,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Notification sent",
                    CaptionGerman = "Benachrichtigung gesendet",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "NotifyAdditionalEmployeesInCharge",
                    Oid = "2a0f9947-bfd2-41f5-8072-3163d41665da",
                    DataType = Enums.DataType.Boolean,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Notify additional employees in charge",
                    CaptionGerman = "Zusätzliche Bearbeiter benachrichtigen",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "NotifyCustomer",
                    Oid = "df4c1367-9b33-4e26-b33b-b29d779c21d4",
                    DataType = Enums.DataType.Boolean,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Notify customer",
                    CaptionGerman = "Kunden benachrichtigen",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "NotifyEmployeeInCharge",
                    Oid = "b97d08b2-8386-4788-88cf-ccb7627ec787",
                    DataType = Enums.DataType.Boolean,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Notify employee on charge",
                    CaptionGerman = "Bearbeiter benachrichtigen",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "NotifyOtherEmployees",
                    Oid = "819d9cb4-b08d-4ec9-9afc-a400a6590aba",
                    DataType = Enums.DataType.Boolean,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Notify other employees",
                    CaptionGerman = "Andere Mitarbeiter benachrichtigen",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "Number",
                    Oid = "f4e5be88-c195-48b2-beb0-89baaec77a2d",
                    DataType = Enums.DataType.NumberCode,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Number",
                    CaptionGerman = "Nummer",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "OriginOrderId",
                    Oid = "055dcb6c-1f0a-4b09-8a62-5648c52d7cd0",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Origin order",
                    CaptionGerman = "Ausgangsauftrag",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88"
                },
                new Models.BusinessObjectField
                {
                    Name = "OriginOrderPositionId",
                    Oid = "f54cb46f-2a88-47ec-849b-e217ced02208",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Origin order position",
                    CaptionGerman = "Ausgangsauftragsposition",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "740859fa-9016-4227-923c-e28125dbb185"
                },
                new Models.BusinessObjectField
                {
                    Name = "OtherNotificationEmployeeIds",
                    Oid = "87469b2c-23e6-4756-83f5-b326fa21192f",
                    DataType = Enums.DataType.MultiLookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Other notification employees",
                    CaptionGerman = "Andere Benachrichtigungs-Mitarbeiter",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
                },
                new Models.BusinessObjectField
                {
                    Name = "Priority",
                    Oid = "9effa32b-7ae9-4a52-9c0d-8a70f7b7a18d",
                    DataType = Enums.DataType.SelectionList,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Priority",
                    CaptionGerman = "Priorität",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new Models.BusinessObjectFieldListItem[]
                    {
                        new Models.BusinessObjectFieldListItem
                        {
                            // Priority captions embed the store value, so "3 - High" belongs to
                            // StoreValue "3". Renumbering an item therefore means editing both its
                            // captions as well. The values rise with urgency from Low at "1" to
                            // Critical at "4". As single-digit strings they compare in the same
                            // order as the numbers, but that would stop holding once a value
                            // reached two digits, since "10" sorts before "2". Normal is the only
                            // item here whose CaptionGerman is "".
                            Name = "Low",
                            Oid = "551fe518-cf1a-49be-8f5f-e878b7d51e03",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "1 - Low",
                            CaptionGerman = "1 - Niedrig",
                            Color = "0",
                            Disabled = "False"
                        },
                        new Models.BusinessObjectFieldListItem
                        {
                            Name = "Normal",
                            Oid = "5ff0fb5d-2470-43f3-bed0-8330216b1067",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "2 - Normal",
                            CaptionGerman = "",
                            Color = "0",
                            Disabled = "False"
                        },
                        new Models.BusinessObjectFieldListItem
                        {
                            Name = "High",
                            Oid = "269c391d-c030-4a6d-a736-ae1b2c2338a5",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "3 - High",
                            CaptionGerman = "3 - Hoch",
                            Color = "0",
                            Disabled = "False"
                        },
                        new Models.BusinessObjectFieldListItem
                        {
                            Name = "Critical",
                            Oid = "9d2aca73-0316-4d18-b7ba-1dec473d0880",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "4 - Critical",
                            CaptionGerman = "4 - Kritisch",
                            Color = "0",
                            Disabled = "False"
                        }
                    }
                },
                new Models.BusinessObjectField
                {
                    Name = "ProcessingNumberId",
                    Oid = "1a32cb32-385e-44f3-9f62-0f62cee71c75",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Processing number",
                    CaptionGerman = "Bearbeitungsnummer",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "d730a699-a81f-4b74-aefd-fe648d7beaa9"
                },
                new Models.BusinessObjectField
                {
                    Name = "ProcessingStackId",
                    Oid = "bb551bfa-1960-4c80-a2f1-bd35c78b9533",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Processing stack",
                    CaptionGerman = "Bearbeitungsstapel",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "431d5b63-a754-4c92-ba58-167ee0549491"
                },
                new Models.BusinessObjectField
                {
                    Name = "ProjectId",
                    Oid = "a3b332c7-3dd2-431a-8394-b23feae90d0e",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Project",
                    CaptionGerman = "Projekt",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "893b6e28-cb59-47be-8f68-0a22b65d3d95"
                },
                new Models.BusinessObjectField
                {
                    Name = "ProjectPhaseId",
                    Oid = "5454f390-d2c2-4b75-9150-3efa7e4fe12e",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Project phase",
                    CaptionGerman = "Projektphase",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "15c6b0fa-039e-4c95-983f-da1ac5fd31dc"
                },
                new Models.BusinessObjectField
                {
                    Name = "Publishing",
                    Oid = "822028af-5879-485f-b19a-01d331c2f027",
                    DataType = Enums.DataType.Boolean,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Publishing",
                    CaptionGerman = "Veröffentlichung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "PublishingText",
                    Oid = "b2648786-a3fe-4d09-b0e2-dd877d3c5775",
                    DataType = Enums.DataType.LongText,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Publishing text",
                    CaptionGerman = "Veröffentlichungstext",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "PublishingVerified",
                    Oid = "a4182055-ee5b-4bd0-adb1-de593bd8f642",
                    DataType = Enums.DataType.Boolean,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Publishing verified",
                    CaptionGerman = "Veröffentlichung geprüft",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "ScheduledTime",
                    Oid = "369427fc-ef98-49b1-8c74-d3110728baba",
                    DataType = Enums.DataType.TimeSpan,
                    DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                    CaptionEnglish = "Scheduled time",
                    CaptionGerman = "Geplante Zeit",
                    UnitEnglish = "h",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "SoftwareDevelopment",
                    Oid = "f8329a47-76e3-42f5-8d69-a363c26035c5",
                    DataType = Enums.DataType.Boolean,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Software development",
                    CaptionGerman = "Softwareentwicklung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "SoftwareId",
                    Oid = "ffd62263-2655-45af-9843-0be252e0d54f",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Software",
                    CaptionGerman = "",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "9c3b3518-baab-4e25-969e-9fc80314e2b8"
                },
                new Models.BusinessObjectField
                {
                    Name = "SourceId",
                    Oid = "1fec1238-fb10-4c6b-99ac-7dbf3f1ca989",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Source",
                    CaptionGerman = "Quelle",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "6c9ff7c6-de63-4fef-9b53-5bb6519e431d"
                },
                new Models.BusinessObjectField
                {
                    Name = "SourceRecordUid",
                    Oid = "8a2f0b5f-9439-431c-9429-95729abe5a64",
                    DataType = Enums.DataType.UniversalLookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Source record",
                    CaptionGerman = "Quelldatensatz",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "b3240d88-7d01-40b3-acfe-6a4140d5dc6f"
                },
                new Models.BusinessObjectField
                {
                    Name = "Start",
                    Oid = "81275901-ce1d-442a-81cf-b2a490a5d4b5",
                    DataType = Enums.DataType.DateTime,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Start",
                    CaptionGerman = "",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "StatusId",
                    Oid = "1bab1389-9660-4748-9c49-bde544ccc1ab",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Status",
                    CaptionGerman = "",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "ed08fdda-33f1-4abd-ac1a-2669a77800ae"
                },
                new Models.BusinessObjectField
                {
                    Name = "StoppedTime",
                    Oid = "ce91df84-4205-45c5-8ff8-9a3853106f20",
                    DataType = Enums.DataType.TimeSpan,
                    DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                    CaptionEnglish = "Stopped time",
                    CaptionGerman = "Gestoppte Zeit",
                    UnitEnglish = "h",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "StoppedTimeCompletion",
                    Oid = "577cf81a-7eed-4ec4-880c-bbee504c192c",
                    DataType = Enums.DataType.Integer,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Stopped time completion",
                    CaptionGerman = "Stand gestoppte Zeit",
                    UnitEnglish = "%",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "TicketCreationTimeStamp",
                    Oid = "cc98b787-bf78-4c73-a502-5e5a908a5538",
                    DataType = Enums.DataType.DateTime,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Ticket creation time",
                    CaptionGerman = "Ticket-Erstellungszeitpunkt",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = ""
                },
                new Models.BusinessObjectField
                {
                    Name = "TicketTypeId",
                    Oid = "145db998-1c78-4d96-83f9-3d310455d263",
                    DataType = Enums.DataType.Lookup,
                    DisplayFormat = Enums.DisplayFormat.Default,
                    CaptionEnglish = "Ticket type",
                    CaptionGerman = "Ticketart",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711",
                    LinkedBusinessObjectOid = "17b2c50f-2e06-45ca-89a5-de8e01df1b3e"
                },
            };
        }
    }
}
