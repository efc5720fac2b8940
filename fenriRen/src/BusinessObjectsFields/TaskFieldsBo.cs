/*
 * Builds one fixed, in-memory catalogue of field definitions for a single business object and
 * exposes it through a static list. Each entry pairs an internal Name and a GUID-style Oid with a
 * DataType, a DisplayFormat, English and German captions and units, the Oid of the owning object,
 * and, for lookups, the Oid of the linked object. The three SelectionList entries also carry
 * ordered arrays of choice items, each with a Position, a StoreValue, captions, a Color and a
 * Disabled flag. Nothing is computed or loaded at run time. The static constructor fills the list
 * once, and every reader then sees that same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using fenriRen.Enums;
using fenriRen.Models;

namespace fenriRen.BusinessObjectsFields
{
    /// <summary>
    /// Static holder with no instance members, so the catalogue is reached only through the type
    /// name. The first touch of BusinessObjectFields runs the static constructor before the read
    /// returns. There are no methods here for searching by Name or Oid. A caller that needs one
    /// entry filters the list itself, for example with the LINQ operators that the System.Linq
    /// import brings into scope.
    /// </summary>
    public static class TaskFieldsBo
    {
        /// <summary>
        /// One shared List instance, created in the static constructor and held in a public,
        /// non-readonly field. Every caller gets the same reference, so an Add, a Remove, or a
        /// change to a property of an entry is seen by all later readers for the life of the
        /// process. Assigning a new list to the field replaces the catalogue for everyone.
        /// List&lt;T&gt; supports many concurrent readers but gives no ordering for writes made
        /// alongside reads.
        /// </summary>
        public static List<BusinessObjectField> BusinessObjectFields;

        /// <summary>
        /// The runtime runs a static constructor at most once per type, before the first access to
        /// a static member, and other threads that reach the type at the same moment wait for it to
        /// finish. If any initializer here throws, the type is left unusable for the rest of the
        /// process. Every later access then raises TypeInitializationException instead of returning
        /// a partial list.
        /// </summary>
        static TaskFieldsBo()
        {
            // Entries appear in case-insensitive alphabetical order by Name, and the List keeps
            // that declaration order. For example, ControlledByUserId comes before ControlTime
            // because 'l' sorts before 't' when case is ignored, even though ordinal comparison
            // would put 'T' first. There are 28 entries in all. Each has the same
            // BusinessObjectOid, so the whole list describes one owning object. No uniqueness
            // check runs on Name or Oid, so a duplicate added here would be stored without
            // complaint, and a lookup by Name would then depend on which match the caller takes.
            BusinessObjectFields = new List<BusinessObjectField>()
            {
                new BusinessObjectField
                {
                    // Every entry with DataType.Lookup (nine in all) sets LinkedBusinessObjectOid
                    // to a GUID string, and every other entry sets it to "". Several lookups share
                    // a target: ControlledByUserId, CreatedByUserId and LastModifiedByUserId all
                    // point to one Oid, and AddressId and EmployeeInChargeId share another. Only
                    // Effort uses a DisplayFormat other than Default. Only the three SelectionList
                    // entries assign SelectionListItems. Every other entry leaves it unset, so
                    // those entries get whatever default the model gives that property.
                    Name = "AddressContactId",
                    Oid = "af4c4157-5e93-4d7e-bf5c-0f64335817b6",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Address contact",
                    CaptionGerman = "Adresskontakt",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f",

                },
                new BusinessObjectField
                {
                    Name = "AddressId",
                    Oid = "6efa95fa-c337-4bb9-a497-c73a4750d47b",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Address",
                    CaptionGerman = "Adresse",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",

                },
                new BusinessObjectField
                {
                    Name = "CategoryId",
                    Oid = "5f743f2d-9b7a-4fea-b661-d6c8f0dbc1b0",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Category",
                    CaptionGerman = "Kategorie",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = "d4dcf818-9529-43af-b019-64b1b7bb8663",

                },
                new BusinessObjectField
                {
                    Name = "Completion",
                    Oid = "65df75e0-fb17-441a-83e3-165c8bf53e9d",
                    DataType = DataType.Integer,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Completion",
                    CaptionGerman = "Stand",
                    UnitEnglish = "%",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "ControlledByUserId",
                    Oid = "5ccaf047-ee49-4195-abe9-77dcf78f9e65",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Controlled by",
                    CaptionGerman = "Überwacht durch",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95",

                },
                new BusinessObjectField
                {
                    Name = "ControlTime",
                    Oid = "4d0b4327-ca70-4ec5-a85c-3e65794d83ac",
                    DataType = DataType.DateTime,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Control time",
                    CaptionGerman = "Kontrollzeitpunkt",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "CreatedByUserId",
                    Oid = "3eb8252f-963c-48f4-9468-345e6cb711df",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Created by user",
                    CaptionGerman = "Ersteller",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95",

                },
                new BusinessObjectField
                {
                    Name = "CreatedOn",
                    Oid = "be292086-e7f0-4374-b718-0e436624984c",
                    DataType = DataType.DateTime,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Created on",
                    CaptionGerman = "Erstellung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "Description",
                    Oid = "6e82e938-2441-45a4-8644-309d7f249665",
                    DataType = DataType.LongText,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Description",
                    CaptionGerman = "Beschreibung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "Effort",
                    Oid = "04407ab0-a367-4b61-9a22-bf74b61edff4",
                    DataType = DataType.TimeSpan,
                    DisplayFormat = DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                    CaptionEnglish = "Effort",
                    CaptionGerman = "Aufwand",
                    UnitEnglish = "h",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "EmployeeInChargeId",
                    Oid = "f24270b9-701e-444e-aad5-eba172ce366e",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Employee in charge",
                    CaptionGerman = "Bearbeiter",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",

                },
                new BusinessObjectField
                {
                    Name = "Finished",
                    Oid = "8aef988e-50fb-41ce-a3e9-ea061cfa93e2",
                    DataType = DataType.Boolean,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Finished",
                    CaptionGerman = "Abgeschlossen",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "FinishedOn",
                    Oid = "36143979-989f-49e2-83fc-0b5aa4617926",
                    DataType = DataType.Date,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Finished on",
                    CaptionGerman = "Abgeschlossen am",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "LastModifiedByUserId",
                    Oid = "3bbcf0dc-914a-4330-88df-ef013c08eca0",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Last modified by user",
                    CaptionGerman = "Letzter Bearbeiter",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95",

                },
                new BusinessObjectField
                {
                    Name = "LastModifiedOn",
                    Oid = "77557b91-bdd0-4adc-ab05-9227856d63a2",
                    DataType = DataType.DateTime,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Last modified on",
                    CaptionGerman = "Letzte Änderung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "Maturity",
                    Oid = "2e87807d-f15d-43a9-a4c3-74b1953f95c1",
                    DataType = DataType.Date,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Maturity",
                    CaptionGerman = "Fälligkeit",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "Name",
                    Oid = "8a180517-4891-4025-95e3-9a54b8c4518e",
                    DataType = DataType.Text,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Name",
                    CaptionGerman = "Bezeichnung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "Notes",
                    Oid = "1cddf5c5-b861-4e0a-9e95-dbbebd1d3b52",
                    DataType = DataType.RichText,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Notes",
                    CaptionGerman = "Notizen",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "Number",
                    Oid = "6ffac770-8d1d-4b0e-93ad-92614a532bc2",
                    DataType = DataType.NumberCode,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Number",
                    CaptionGerman = "Nummer",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "Priority",
                    Oid = "243c6709-3571-45d2-a088-111acf762715",
                    DataType = DataType.SelectionList,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Priority",
                    CaptionGerman = "Priorität",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new BusinessObjectFieldListItem[]
                    {
                        new BusinessObjectFieldListItem
                        {
                            // Priority items hold Position and StoreValue as strings, and they are
                            // equal in each item, running 1 to 4. Because the values start at 1,
                            // StoreValue "1" is the item at array index 0, one lower than its
                            // value. Captions put the number in front of the word, as in "2 -
                            // Normal". Every item in all three selection lists has Color "0" and
                            // Disabled "False", both stored as text. A reader has to parse or
                            // compare these strings and cannot treat them as numbers or booleans
                            // directly.
                            Name = "Low",
                            Oid = "3bf20d98-56ea-4670-b4be-2cd663112c49",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "1 - Low",
                            CaptionGerman = "1 - Niedrig",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "Normal",
                            Oid = "661f6f76-200b-4ad3-98b8-90b8bc4c7f7d",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "2 - Normal",
                            CaptionGerman = "",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "High",
                            Oid = "c13313c7-c67f-494e-b34c-0afae1fd9f52",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "3 - High",
                            CaptionGerman = "3 - Hoch",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "Critical",
                            Oid = "1bb1295d-572e-46d6-bf51-1e05d3462796",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "4 - Critical",
                            CaptionGerman = "4 - Kritisch",
                            Color = "0",
                            Disabled = "False"
                        }
                    }
                },
                new BusinessObjectField
                {
                    Name = "Private",
                    Oid = "43e0cdfd-63f4-499c-83cc-a6f1ec96dc17",
                    DataType = DataType.Boolean,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Private task",
                    CaptionGerman = "Private Aufgabe",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "ProcessingStackId",
                    Oid = "83065bc2-ba55-4239-8d4e-2499cf1ff155",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Processing stack",
                    CaptionGerman = "Bearbeitungsstapel",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = "431d5b63-a754-4c92-ba58-167ee0549491",

                },
                new BusinessObjectField
                {
                    Name = "ProjectId",
                    Oid = "35929eb1-5b38-4bc8-868e-e181d06d19c8",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Project",
                    CaptionGerman = "Projekt",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = "893b6e28-cb59-47be-8f68-0a22b65d3d95",

                },
                new BusinessObjectField
                {
                    Name = "ReminderTime",
                    Oid = "7187c8aa-0a40-4986-8f76-d38f776ceba9",
                    DataType = DataType.DateTime,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Reminder time",
                    CaptionGerman = "Erinnerungszeitpunkt",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "ReminderTimeSpan",
                    Oid = "f589d858-33f5-4610-a091-0a68f6ac8b40",
                    DataType = DataType.SelectionList,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Reminder time span",
                    CaptionGerman = "Erinnerungszeitspanne",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new BusinessObjectFieldListItem[]
                    {
                        new BusinessObjectFieldListItem
                        {
                            // ReminderTimeSpan values run from 2 to 5, so StoreValue and array
                            // index differ by two. StoreValue "2" is Hours at index 0, while index
                            // 2 holds Weeks. Code that maps a stored value back to an item
                            // therefore has to match on StoreValue and not use the number as an
                            // index. The Integer field ReminderTimeSpanValue and the ReminderType
                            // list are separate entries. Nothing in this catalogue links their
                            // values to these items.
                            Name = "Hours",
                            Oid = "9f40bb58-ee78-408d-9676-6ddf6183b107",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Hours",
                            CaptionGerman = "Stunden",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "Days",
                            Oid = "cee5f6ca-8950-41fc-95ee-f3be0687d6b6",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Days",
                            CaptionGerman = "Tage",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "Weeks",
                            Oid = "7103ae41-f88f-456d-8300-75b334f4c045",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Weeks",
                            CaptionGerman = "Wochen",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "Months",
                            Oid = "d2557340-ad5a-410e-887d-2cd74a1bd588",
                            Position = "5",
                            StoreValue = "5",
                            CaptionEnglish = "Months",
                            CaptionGerman = "Monate",
                            Color = "0",
                            Disabled = "False"
                        }
                    }
                },
                new BusinessObjectField
                {
                    Name = "ReminderTimeSpanValue",
                    Oid = "66575a38-5149-4ee5-8a47-5d465c0bb16e",
                    DataType = DataType.Integer,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Reminder time span value",
                    CaptionGerman = "Erinnerungszeitspannenwert",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "ReminderType",
                    Oid = "41bc8b5d-ca25-444a-9310-cca07604f34b",
                    DataType = DataType.SelectionList,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Reminder",
                    CaptionGerman = "Erinnerung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new BusinessObjectFieldListItem[]
                    {
                        new BusinessObjectFieldListItem
                        {
                            // ReminderType values are not contiguous: 1 and 2, then 10 through 19,
                            // then 100 and 101, for 14 items. Indexing by value gives the wrong
                            // item. For example, StoreValue "10" is 6Hours at index 2, while index
                            // 10 holds 1Week. Sorting these Position strings as text gives "1",
                            // "10", "100", "101", "11" and so on, with "2" near the end. Parsing
                            // them as integers first keeps the declared order of None, OnTime, the
                            // fixed spans, and then the two custom choices.
                            Name = "None",
                            Oid = "73a58594-98df-449f-8314-cc4b5cd806b4",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "None",
                            CaptionGerman = "Keine",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "OnTime",
                            Oid = "1840a5ff-4e99-4fbf-b8a7-f16b373c4cd3",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "On time",
                            CaptionGerman = "Pünktlich",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "6Hours",
                            Oid = "60f31baf-c9b0-4dcd-b32c-6b2a65e5d387",
                            Position = "10",
                            StoreValue = "10",
                            CaptionEnglish = "6 hours",
                            CaptionGerman = "6 Stunden",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "12Hours",
                            Oid = "c3e77f3b-27d5-42a7-b928-02f2f52ab113",
                            Position = "11",
                            StoreValue = "11",
                            CaptionEnglish = "12 hours",
                            CaptionGerman = "12 Stunden",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "18Hours",
                            Oid = "beaf42f6-b81e-46e1-925e-fa1d8a9d9fbb",
                            Position = "12",
                            StoreValue = "12",
                            CaptionEnglish = "18 hours",
                            CaptionGerman = "18 Stunden",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "1Day",
                            Oid = "cabeadae-ba58-472c-b81e-8eae6e44a3df",
                            Position = "13",
                            StoreValue = "13",
                            CaptionEnglish = "1 day",
                            CaptionGerman = "1 Tag",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "2Days",
                            Oid = "e5719db1-5905-458b-b0fa-e5e6830271fc",
                            Position = "14",
                            StoreValue = "14",
                            CaptionEnglish = "2 days",
                            CaptionGerman = "2 Tage",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "3Days",
                            Oid = "5037490b-4fa6-4f12-9654-56b0d21c721f",
                            Position = "15",
                            StoreValue = "15",
                            CaptionEnglish = "3 days",
                            CaptionGerman = "3 Tage",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "4Days",
                            Oid = "610e31fd-d71e-47c5-bd55-746b35edbdff",
                            Position = "16",
                            StoreValue = "16",
                            CaptionEnglish = "4 days",
                            CaptionGerman = "4 Tage",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "5Days",
                            Oid = "a52fd086-c225-42f2-b18e-a2b5ded5031e",
                            Position = "17",
                            StoreValue = "17",
                            CaptionEnglish = "5 days",
                            CaptionGerman = "5 Tage",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "1Week",
                            Oid = "d595cae7-f03d-4077-b78e-95578d2d52c5",
                            Position = "18",
                            StoreValue = "18",
                            CaptionEnglish = "1 week",
                            CaptionGerman = "1 Woche",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "2Weeks",
                            Oid = "54363dfe-b957-42a5-9d24-80d2aab23f2e",
                            Position = "19",
                            StoreValue = "19",
                            CaptionEnglish = "2 weeks",
                            CaptionGerman = "2 Wochen",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "CustomTimeSpan",
                            Oid = "afbd5fc1-2467-43b0-9637-c62a4333dd23",
                            Position = "100",
                            StoreValue = "100",
                            CaptionEnglish = "Custom time span",
                            CaptionGerman = "Individuelle Zeitspanne",
                            Color = "0",
                            Disabled = "False"
                        },
                        new BusinessObjectFieldListItem
                        {
                            Name = "CustomTime",
                            Oid = "4dc10bae-c38d-4d09-9c82-7beebd0e6c0a",
                            Position = "101",
                            StoreValue = "101",
                            CaptionEnglish = "Custom time",
                            CaptionGerman = "Individueller Zeitpunkt",
                            Color = "0",
                            Disabled = "False"
                        }
                    }
                },
                new BusinessObjectField
                {
                    Name = "Start",
                    Oid = "8926449c-e09f-41c0-a305-d28beff8a685",
                    DataType = DataType.Date,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Start",
                    CaptionGerman = "",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "09d57755-b6b5-4d39-9532-b9e75072a39a",
                    LinkedBusinessObjectOid = ""
                },

            };
        }
    }
}
