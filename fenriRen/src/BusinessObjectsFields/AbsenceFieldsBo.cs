/*
 * Builds the fixed field metadata for one business object and exposes it as a single public static
 * list. The static constructor fills the list before any code can read it. It adds one
 * BusinessObjectField per field, giving its identifier, data type, display format, English and
 * German captions and units, and the owning object's Oid, plus a linked object's Oid for lookup
 * fields. Three of the sixteen fields are selection lists and also carry their allowed choices as
 * BusinessObjectFieldListItem arrays. Within this class nothing changes the list after
 * construction, so its contents are the entries written here, in the order they are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using fenriRen.Models;
using fenriRen.Enums;


namespace fenriRen.BusinessObjectsFields
{
    /// <summary>
    /// Static class to handle BusinessObject related informations
    /// </summary>
    public static class AbsenceFieldsBo
    {
        #region Public Static Members

        /// <summary>
        /// Collection of field objects
        /// </summary>
        public static List<BusinessObjectField> BusinessObjectFields;
        #endregion

        #region Implementation
        /// <summary>
        /// The runtime runs this once, before the first access to BusinessObjectFields, even when
        /// several threads touch the class at the same time, so a reader never sees a half-built
        /// list. If anything here threw, every later access to the class would fail with a
        /// TypeInitializationException. Entries are added in alphabetical order of Name, from
        /// AbsenceType to Year, and each one carries the same BusinessObjectOid, which ties all
        /// sixteen to one owning object.
        /// </summary>
        static AbsenceFieldsBo()
        {
            // The static field starts as null, so the list must be created before the Add calls
            // below; without this line the first Add would throw a NullReferenceException. List
            // accepts duplicates and nothing here checks that each Name or Oid is unique, so a new
            // entry needs fresh values chosen by hand.
            BusinessObjectFields = new List<BusinessObjectField>();

            // A SelectionList field keeps its choices in SelectionListItems, and each item has an
            // Oid of its own, separate from the field's Oid. In this array the order differs from
            // Position: Other, at Position 999, comes before OfficialHoliday at Position 4. Code
            // that needs the intended order has to sort by Position rather than by array index.
            // Position is a string, so a text comparison would put "10" before "4" once a
            // two-digit position existed, while the current values 1, 2, 3, 4 and 999 sort the
            // same either way.
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "AbsenceType",
                    Oid = "039e8130-0907-4224-933e-19b4658497e4",
                    DataType = DataType.SelectionList,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Absence type",
                    CaptionGerman = "Abwesenheitstyp",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new[] {
                        new BusinessObjectFieldListItem()
                        {
                            // Position and StoreValue hold the same number in this item and in
                            // every other list item in the class. Color and Disabled are given as
                            // the text "0" and "False" rather than as a number or a boolean, and
                            // all five absence types use those same two values.
                            Name = "Leave",
                            Oid = "271ac736-0266-4a37-9cdb-342c9261b9ba",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Leave",
                            CaptionGerman = "Urlaub",
                            Color = "0",
                            Disabled = "False",
                        },
                        new BusinessObjectFieldListItem()
                        {
                            Name = "Sickness",
                            Oid = "961651aa-6d2a-43bd-a4c1-969e12c0a0ab",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Sickness",
                            CaptionGerman = "Krankheit",
                            Color = "0",
                            Disabled = "False",
                        },
                        new BusinessObjectFieldListItem()
                        {
                            Name = "SicknessOfChild",
                            Oid = "2bd017de-cb58-4727-8799-1e1347a69775",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Sickness of child",
                            CaptionGerman = "Krankheit des Kindes",
                            Color = "0",
                            Disabled = "False",
                        },
                        new BusinessObjectFieldListItem()
                        {
                            Name = "Other",
                            Oid = "678c1cbf-7246-4394-8727-e4d09110a188",
                            Position = "999",
                            StoreValue = "999",
                            CaptionEnglish = "Other",
                            CaptionGerman = "Sonstiges",
                            Color = "0",
                            Disabled = "False",
                        },
                        new BusinessObjectFieldListItem()
                        {
                            Name = "OfficialHoliday",
                            Oid = "c028fea3-d462-45c0-804f-18223baf2068",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Official holiday",
                            CaptionGerman = "Feiertag",
                            Color = "0",
                            Disabled = "False",
                        },
                    },
                });


            // Begin and End use DataType.Date, while the two audit timestamps, CreatedOn and
            // LastModifiedOn, use DataType.DateTime. The half-day choices are a separate selection
            // list, TimeframeType, rather than part of these date fields.
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "Begin",
                    Oid = "97893172-b673-498d-a2f1-6189fb8a8cdd",
                    DataType = DataType.Date,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Begin",
                    CaptionGerman = "Beginn",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "",
                });


            // This is the first of the four Lookup fields: CategoryId, CreatedByUserId, EmployeeId
            // and LastModifiedByUserId. They are the only entries whose LinkedBusinessObjectOid is
            // filled, and each linked Oid differs from the owning BusinessObjectOid. No other
            // field in this list shares this field's link target.
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "CategoryId",
                    Oid = "12a764ee-19dc-4f96-a22d-126c39335b7a",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Category",
                    CaptionGerman = "Kategorie",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "a2a1ad4f-ddf9-4dae-ba15-e7d516e6fa09",
                });


            // CreatedByUserId has the same LinkedBusinessObjectOid as LastModifiedByUserId, so
            // both user fields point at one target object. Changing the link on one entry without
            // the other would make them point at different objects.
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "CreatedByUserId",
                    Oid = "9586c39b-18f7-4fb7-9861-5da85ccb3472",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Created by user",
                    CaptionGerman = "Ersteller",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95",
                });


            // CreatedOn is paired with LastModifiedOn further down. Both use DataType.DateTime,
            // and neither carries a unit in either language.
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "CreatedOn",
                    Oid = "5ca9f537-3e21-48af-bac1-bad3c4b3a2aa",
                    DataType = DataType.DateTime,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Created on",
                    CaptionGerman = "Erstellung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "",
                });


            // Three text-like types appear in this class: Name uses Text, Description uses
            // LongText and Notes uses RichText. The DataType value, not the field name, is what
            // tells these three apart in the metadata.
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "Description",
                    Oid = "a16d51d4-6a5c-45ee-b161-c66a3c32d13c",
                    DataType = DataType.LongText,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Description",
                    CaptionGerman = "Beschreibung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "",
                });


            // EmployeeId is a Lookup with a link target of its own, distinct from both the
            // category target and the user target shared by the two audit user fields.
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "EmployeeId",
                    Oid = "2b1195d5-b544-4f98-9a09-235c66811025",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Employee",
                    CaptionGerman = "Mitarbeiter",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",
                });


            // End has the same type and settings as Begin. Nothing in these definitions relates
            // the two values, so a rule such as End not falling before Begin is not expressed
            // here.
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "End",
                    Oid = "a05bb361-3743-401c-955e-55e2ea16d9af",
                    DataType = DataType.Date,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "End",
                    CaptionGerman = "Ende",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "",
                });


            // LastModifiedByUserId is the second audit user lookup. Its LinkedBusinessObjectOid
            // must stay equal to the one on CreatedByUserId for the two fields to keep pointing at
            // the same object.
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "LastModifiedByUserId",
                    Oid = "b1583d6e-55ca-4913-8c30-52b6ff26ba07",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Last modified by user",
                    CaptionGerman = "Letzter Bearbeiter",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95",
                });


            // LastModifiedOn is the DateTime counterpart of CreatedOn. Its German caption contains
            // a non-ASCII letter, so the source file has to be kept in an encoding that preserves
            // it, or the caption text changes.
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "LastModifiedOn",
                    Oid = "063e5bda-d377-40df-8495-bbf0fbb6c398",
                    DataType = DataType.DateTime,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Last modified on",
                    CaptionGerman = "Letzte Änderung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "",
                });


            // The field literally named Name is a plain Text field. Its German caption differs
            // from the English one, which shows that captions are translated per field rather than
            // copied from the Name value.
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "Name",
                    Oid = "6ebba83a-c3f5-4545-afae-30e09d13dfa1",
                    DataType = DataType.Text,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Name",
                    CaptionGerman = "Bezeichnung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "",
                });


            // Notes is the only RichText field, which sets it apart from Description even though
            // both hold free text.
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "Notes",
                    Oid = "83478138-9e7b-4c5f-9109-4d62006794d3",
                    DataType = DataType.RichText,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Notes",
                    CaptionGerman = "Notizen",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "",
                });


            // Number uses DataType.NumberCode, a type that no other field in this class uses. Like
            // the rest, it has no unit in either language.
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "Number",
                    Oid = "75ac0c15-75cb-413b-8bdc-b2719889ba0f",
                    DataType = DataType.NumberCode,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Number",
                    CaptionGerman = "Nummer",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "",
                });


            // This is the second selection list. Unlike AbsenceType and TimeframeType, whose items
            // all use Color "0", each Status item has a different non-zero Color. These values are
            // kept as strings of signed integers and are not interpreted anywhere in this class.
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "Status",
                    Oid = "8473740b-2b8f-4d8e-8a39-3c0d9b9b1382",
                    DataType = DataType.SelectionList,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Status",
                    CaptionGerman = "",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new[] {
                        new BusinessObjectFieldListItem()
                        {
                            // The Status items follow array order: Position and StoreValue run 1,
                            // 2, 3, 4 from Planned to Rejected, so here the array index and
                            // Position agree. A new status would need a fresh Oid and a StoreValue
                            // that none of these four already uses.
                            Name = "Planned",
                            Oid = "3ff41ab1-525c-47ae-9a59-3ffd83739bed",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Planned",
                            CaptionGerman = "Vorerfasst",
                            Color = "-1",
                            Disabled = "False",
                        },
                        new BusinessObjectFieldListItem()
                        {
                            Name = "Proposed",
                            Oid = "3794d0e2-b8a1-4191-ae1b-3c88ee839031",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Proposed",
                            CaptionGerman = "Beantragt",
                            Color = "-1313970",
                            Disabled = "False",
                        },
                        new BusinessObjectFieldListItem()
                        {
                            Name = "Approved",
                            Oid = "93c8dbdf-6c6a-4ab5-b9d4-fd2ba26defe4",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Approved",
                            CaptionGerman = "Genehmigt",
                            Color = "-9193099",
                            Disabled = "False",
                        },
                        new BusinessObjectFieldListItem()
                        {
                            Name = "Rejected",
                            Oid = "9f47d461-b7b2-4348-b3bf-422fa8a87f56",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Rejected",
                            CaptionGerman = "Abgelehnt",
                            Color = "-685687",
                            Disabled = "False",
                        },
                    },
                });


            // This is the third and last selection list, with three choices. Its Position values 1
            // to 3 follow array order, and all three items use Color "0" and Disabled "False".
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "TimeframeType",
                    Oid = "0b926680-0f27-4fca-932c-6e52416e0019",
                    DataType = DataType.SelectionList,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Timeframe type",
                    CaptionGerman = "Zeitraumtyp",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new[] {
                        new BusinessObjectFieldListItem()
                        {
                            // FullDay and the two half-day items share StoreValue numbering with
                            // the other lists, starting at 1, so a stored "1" only has meaning
                            // together with the field it belongs to.
                            Name = "FullDay",
                            Oid = "aa2f0e30-637b-417d-b186-ad1ced274cc8",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Full day",
                            CaptionGerman = "Ganztägig",
                            Color = "0",
                            Disabled = "False",
                        },
                        new BusinessObjectFieldListItem()
                        {
                            Name = "HalfDayForenoon",
                            Oid = "f55c1016-4811-436e-b0ba-bf916c7425c0",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Half day (forenoon)",
                            CaptionGerman = "Halbtägig (Vormittag)",
                            Color = "0",
                            Disabled = "False",
                        },
                        new BusinessObjectFieldListItem()
                        {
                            Name = "HalfDayAfternoon",
                            Oid = "46424b30-d350-42df-8fcb-7ea2ec0b2da4",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Half day (afternoon)",
                            CaptionGerman = "Halbtägig (Nachmittag)",
                            Color = "0",
                            Disabled = "False",
                        },
                    },
                });


            // Year comes last, which keeps the alphabetical order of the list. It uses
            // DataType.Integer, and nothing here derives it from Begin or End or checks it against
            // them.
            BusinessObjectFields.Add(
                new BusinessObjectField()
                {
                    Name = "Year",
                    Oid = "323d5a71-0c39-4836-8043-3fb61099880a",
                    DataType = DataType.Integer,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Year",
                    CaptionGerman = "Jahr",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                    LinkedBusinessObjectOid = "",
                });


        }

        #endregion

    }
}
