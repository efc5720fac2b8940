/*
 * Declares the metadata for one business object as a static list of eighteen field descriptors.
 * Each descriptor gives the field's Name and its own Oid, a data type and display format, English
 * and German captions and units, the Oid of the owning object, and, for lookups, the Oid of the
 * object it points at. The list is built once, when the class's static field is first initialized,
 * and nothing in this file changes it afterward.
 * BusinessObjectsFieldsBo.GetAllBusinessObjectFields copies these entries into its combined
 * catalogue, after the bill book entry fields and before the contract fields. Adding a field here
 * means appending another initializer with a fresh Oid and the shared BusinessObjectOid.
 */
using System;
using System.Collections.Generic;

namespace fenriRen.BusinessObjectsFields
{
    /// <summary>
    /// Has no instances and no methods, so the list below is its only member.
    /// </summary>
    public static class ContactNoteFieldsBo
    {
        /// <summary>
        /// Every entry carries the same BusinessObjectOid, which is what groups them under one
        /// object once they are merged with the other classes' fields. LinkedBusinessObjectOid is
        /// filled only for Lookup entries and is an empty string for all others. UnitEnglish and
        /// UnitGerman are empty throughout. Entries run in alphabetical order of Name. The field is
        /// public, static and not readonly, and the list is mutable, so any code that reassigns it
        /// or edits its contents changes what later calls to GetAllBusinessObjectFields return.
        /// </summary>
        public static List<Models.BusinessObjectField> BusinessObjectFields = new List<Models.BusinessObjectField>()
        {
new Models.BusinessObjectField()
{
// Several lookups share a target. AddressId and EmployeeInChargeId carry the same
// LinkedBusinessObjectOid, and so do CreatedByUserId and LastModifiedByUserId, so resolving a
// lookup by its linked Oid gives the same target for each pair; only Name or Oid tells the two
// fields apart. Duration is the only TimeSpan entry and the only one whose display format,
// TimeSpanWithoutSeconds, is not Default. Number uses NumberCode, Description LongText, Notes
// RichText, and Begin, End, CreatedOn and LastModifiedOn are DateTime.
Name = "AddressContactId",
Oid = "a00b357b-34c5-4358-b557-03367e96968a",
DataType = Enums.DataType.Lookup,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Address contact",
CaptionGerman = "Adresskontakt",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f",
},
new Models.BusinessObjectField()
{
Name = "AddressId",
Oid = "d2f5747c-9370-43b0-980e-ae444e330a9e",
DataType = Enums.DataType.Lookup,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Address",
CaptionGerman = "Adresse",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",
},
new Models.BusinessObjectField()
{
Name = "Begin",
Oid = "2d656ba4-13a7-4251-80bd-9af5e3de28f4",
DataType = Enums.DataType.DateTime,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Begin",
CaptionGerman = "Beginn",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "",
},
new Models.BusinessObjectField()
{
Name = "ContactKindId",
Oid = "ffb5476c-63c6-413f-a7b8-1f681018758a",
DataType = Enums.DataType.Lookup,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Contact kind",
CaptionGerman = "Kontaktart",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "1021fa5d-b7df-49ab-b110-33dc0445bdec",
},
new Models.BusinessObjectField()
{
Name = "ContactReasonId",
Oid = "5dde627a-8aae-4e70-bb30-89c0b9efab36",
DataType = Enums.DataType.Lookup,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Contact reason",
CaptionGerman = "Kontaktgrund",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "bcb6664d-0020-4eec-9c1b-127fe35fddf9",
},
new Models.BusinessObjectField()
{
Name = "CreatedByUserId",
Oid = "1227008e-1d13-4da3-90cf-4199a313942c",
DataType = Enums.DataType.Lookup,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Created by user",
CaptionGerman = "Ersteller",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95",
},
new Models.BusinessObjectField()
{
Name = "CreatedOn",
Oid = "49db6bc0-9c50-40eb-a904-6cb705004567",
DataType = Enums.DataType.DateTime,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Created on",
CaptionGerman = "Erstellung",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "",
},
new Models.BusinessObjectField()
{
Name = "Description",
Oid = "25554595-0a31-453a-8151-891618cbc4dd",
DataType = Enums.DataType.LongText,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Description",
CaptionGerman = "Beschreibung",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "",
},
new Models.BusinessObjectField()
{
Name = "Duration",
Oid = "7467002f-ede8-4c4a-90d1-4c8bd28fb81c",
DataType = Enums.DataType.TimeSpan,
DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutSeconds,
CaptionEnglish = "Duration",
CaptionGerman = "Dauer",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "",
},
new Models.BusinessObjectField()
{
Name = "EmployeeInChargeId",
Oid = "3594121c-fdbf-4302-91dc-0124c358a7ee",
DataType = Enums.DataType.Lookup,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Employee in charge",
CaptionGerman = "Bearbeiter",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",
},
new Models.BusinessObjectField()
{
Name = "End",
Oid = "206992e9-80bc-4457-9122-ca95646c096c",
DataType = Enums.DataType.DateTime,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "End",
CaptionGerman = "Ende",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "",
},
new Models.BusinessObjectField()
{
Name = "LastModifiedByUserId",
Oid = "a0933775-44c6-4b98-ae35-fe62c6dd35fd",
DataType = Enums.DataType.Lookup,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Last modified by user",
CaptionGerman = "Letzter Bearbeiter",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95",
},
new Models.BusinessObjectField()
{
Name = "LastModifiedOn",
Oid = "8ff7cdc8-85fc-4b0f-b171-dc9479acfcf6",
DataType = Enums.DataType.DateTime,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Last modified on",
CaptionGerman = "Letzte Änderung",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "",
},
new Models.BusinessObjectField()
{
Name = "Name",
Oid = "10e50fc2-d931-41e1-ad07-c07df8921b00",
DataType = Enums.DataType.Text,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Name",
CaptionGerman = "Bezeichnung",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "",
},
new Models.BusinessObjectField()
{
Name = "Notes",
Oid = "56a9d5e2-dd31-427e-a470-01b8ef87e124",
DataType = Enums.DataType.RichText,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Notes",
CaptionGerman = "Notizen",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "",
},
new Models.BusinessObjectField()
{
Name = "Number",
Oid = "161857f6-d44b-4bc8-9ee0-72d789ea9946",
DataType = Enums.DataType.NumberCode,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Number",
CaptionGerman = "Nummer",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "",
},
new Models.BusinessObjectField()
{
Name = "ProjectId",
Oid = "b043cb33-6c9f-4080-ac83-7acb10f46e82",
DataType = Enums.DataType.Lookup,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Project",
CaptionGerman = "Projekt",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "893b6e28-cb59-47be-8f68-0a22b65d3d95",
},
new Models.BusinessObjectField()
{
Name = "StatusId",
Oid = "6b22e8f0-6847-4e33-9df9-9e93bb1c21f3",
DataType = Enums.DataType.Lookup,
DisplayFormat = Enums.DisplayFormat.Default,
CaptionEnglish = "Status",
CaptionGerman = "",
UnitEnglish = "",
UnitGerman = "",
BusinessObjectOid = "f09634a5-b8da-43e9-9461-268144a1c45c",
LinkedBusinessObjectOid = "c8b4741d-299b-4719-8216-0fce1846568f",
},
       };
    }
}
