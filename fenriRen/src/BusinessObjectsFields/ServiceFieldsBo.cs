/*
 * Builds, as static in-memory data, the field schema of one business object. It is a single list
 * of field descriptors, each giving a field's name, data type, display format, English and German
 * captions and units, its own oid, the oid of the object that owns it, and, for lookups, the oid
 * of the object it points to. Every entry carries the same owning BusinessObjectOid. Only
 * SelectionList entries carry their allowed items as well. No logic runs here: the list is built
 * once, when the type is initialised, and other code then reads or changes it through the public
 * field.
 */
using System;
using System.Collections.Generic;
using fenriRen.Models;
using Xamarin.Forms;

namespace fenriRen.BusinessObjectsFields
{
    /// <summary>
    /// Being static, the class has no instances, and its only state is the list below, so every
    /// reader in the process shares that one list object. The runtime runs the field initializer
    /// once, before the field is first read. The class offers no way to reload or reset the list,
    /// so a change a caller makes, to the list or to an entry's properties, lasts until some other
    /// code changes it again. Xamarin.Forms and System are imported, but the declarations shown use
    /// only List&lt;T&gt; and the model types.
    /// </summary>
    public static class ServiceFieldsBo
    {
        /// <summary>
        /// The field is public, static and not readonly, so callers can edit the list (Add, Remove,
        /// change entries) and can also assign a different list to the field; every later reader
        /// sees either change. The entries are in alphabetical order of Name when case is ignored,
        /// which is why BillJourneyBack comes after BillingTimeCorrectionReasonId. List&lt;T&gt;
        /// keeps no index, though, so finding a field by Name or Oid means scanning, and an added
        /// entry goes to the end, after VerificationStatus, which breaks that order. Each Name
        /// appears only once in this list.
        /// </summary>
        public static List<BusinessObjectField> BusinessObjectFields = new List<BusinessObjectField>
        {
            new BusinessObjectField
            {
                // Every entry sets the same ten properties, and only SelectionList entries add
                // SelectionListItems. BusinessObjectOid is the same throughout, so it names the
                // owner, not the field. LinkedBusinessObjectOid is non-empty on exactly the Lookup
                // and MultiLookup entries, and several of these share a target (CustomerId,
                // EmployeeInChargeId and OtherNotificationEmployeeIds, for example), so the link
                // alone cannot tell them apart. Every TimeSpan entry uses
                // TimeSpanWithoutDaysAndSeconds, and every other entry uses Default. UnitGerman is
                // empty everywhere; UnitEnglish holds "h", "km", "[%ClientCurrencyISOCode%]" or
                // nothing. HardwareId, SoftwareId and TicketId have an empty CaptionGerman.
                Name = "Begin",
                Oid = "83e8c9fb-74aa-45af-8659-5cb63937fe37",
                DataType = Enums.DataType.DateTime,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Beginn",
                CaptionGerman = "Beginn",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "BeginWithJourney",
                Oid = "128c49b8-cf1c-4a87-8a12-3c119c8a96d9",
                DataType = Enums.DataType.DateTime,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Begin with journey",
                CaptionGerman = "Beginn inkl. Fahrt",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "BillableTime",
                Oid = "217ff8ba-2bd4-4c6b-be2a-af6077e27102",
                DataType = Enums.DataType.TimeSpan,
                DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                CaptionEnglish = "Billable time",
                CaptionGerman = "Abrechenbare Zeit",
                UnitEnglish = "h",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "BillingConditionId",
                Oid = "8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Billing condition",
                CaptionGerman = "Abrechnungskondition",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "97bcf1c1-53bb-465a-b3db-25bb2317d728"
            },
            new BusinessObjectField
            {
                Name = "BillingCorrectionTime",
                Oid = "db8236cc-da53-44c2-881a-a64b0624d054",
                DataType = Enums.DataType.TimeSpan,
                DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                CaptionEnglish = "Billing correction time",
                CaptionGerman = "Abrechnungskorrekturzeit",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "BillingTimeCorrection",
                Oid = "56020474-be18-45d2-baa0-8c16e27080ca",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Billable time correction",
                CaptionGerman = "Abrechnungszeitkorrektur",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Every list item sets eight properties, and all of them are strings,
                        // including the numeric Position, StoreValue and Color and the Boolean
                        // Disabled, so a consumer has to parse "1" or "False" itself. Here
                        // Position and StoreValue agree (1 and 2) and follow array order.
                        // TimeCorrection reuses the same two Names, Surcharge and Deduction, with
                        // the same captions and StoreValues but different Oids. An item's Name is
                        // therefore unique only within its own field's list, and matching on Name
                        // alone across lists would mix the two fields' items.
                        Name = "Surcharge",
                        Oid = "9cb048d0-25ca-4a16-94d8-f8212d5426ec",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Surcharge",
                        CaptionGerman = "Zuschlag",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Deduction",
                        Oid = "806a881c-e52b-4854-9d5c-955814508eaa",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Deduction",
                        CaptionGerman = "Abzug",
                        Color = "0",
                        Disabled = "False"
                    }
                }
            },
            new BusinessObjectField
            {
                Name = "BillingTimeCorrectionReasonId",
                Oid = "ec4fc9a0-8fb1-4fc0-9a51-634372b86389",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Billing time correction reason",
                CaptionGerman = "Abrechnungszeitkorrekturgrund",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "9e3fb9d8-be1c-41c4-8762-85d1cd5d9dc7"
            },
            new BusinessObjectField
            {
                Name = "BillJourneyBack",
                Oid = "29e1f09c-aec0-497b-8a6b-c2a8bc01aa0d",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Bill journey back",
                CaptionGerman = "Rückfahrt abrechnen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "CapturedTime",
                Oid = "227955a8-6577-44a4-a0dc-0a2b00e55a60",
                DataType = Enums.DataType.TimeSpan,
                DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                CaptionEnglish = "Captured time",
                CaptionGerman = "Erfasste Zeit",
                UnitEnglish = "h",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "ContractAssignment",
                Oid = "e80c70ef-2715-4635-8319-d4638bb6e32f",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Contract assignment",
                CaptionGerman = "Vertragszuordnung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // All five items have Position and StoreValue equal to their place in the
                        // array, 1 to 5, with Color "0" and none disabled. In this list, a search
                        // for StoreValue "3" and a read of array index 2 return the same item,
                        // FromHardware. That agreement holds here but not in ServiceType or
                        // TimeBilling, where array order, Position and StoreValue diverge. Code
                        // that maps stored values through array indexes would therefore behave
                        // correctly for this field and wrongly for those, so matching by
                        // StoreValue is the approach that works for every list.
                        Name = "Manual",
                        Oid = "29a55206-5187-4fb5-bfb2-005345835392",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Manual",
                        CaptionGerman = "Manuell",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "FromCustomer",
                        Oid = "bb6d1ba0-c771-41b8-aa51-1d3ae2b05136",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "From customer",
                        CaptionGerman = "Von Kunde",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "FromHardware",
                        Oid = "d0e8f717-c2f1-4190-9fff-e9cad36ed8b9",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "From hardware",
                        CaptionGerman = "Von Hardware",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "FromSoftware",
                        Oid = "10ed4351-0031-43dd-88c6-4306272e67d8",
                        Position = "4",
                        StoreValue = "4",
                        CaptionEnglish = "From software",
                        CaptionGerman = "Von Software",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "FromTicket",
                        Oid = "de38a2e9-683c-48c0-ae07-16420e6ae398",
                        Position = "5",
                        StoreValue = "5",
                        CaptionEnglish = "From ticket",
                        CaptionGerman = "Von Ticket",
                        Color = "0",
                        Disabled = "False"
                    }
                }
            },
            new BusinessObjectField
            {
                Name = "ContractId",
                Oid = "a3970e65-2d44-4091-97cd-2b4d32b5bda7",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Contract",
                CaptionGerman = "Vertrag",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff"
            },
            new BusinessObjectField
            {
                Name = "ContractQuotaId",
                Oid = "d56f6920-537c-4070-96d0-ab2dc0f9d0cc",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Contract quota",
                CaptionGerman = "Vertragskontingent",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "3efa664b-2f01-4aee-9e61-be23e794e68f"
            },
            new BusinessObjectField
            {
                Name = "ContractServiceBilling",
                Oid = "d0bd0bb5-6cb9-4b65-8ceb-247e7424436d",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Contract service billing",
                CaptionGerman = "Vertragsleistungsabrechnung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Positions and StoreValues run from 1 to 5 in array order, and every item
                        // has Color "0" and Disabled "False". The Name "Regular" and its captions
                        // appear again as the first item of TicketBillingKind, with a different
                        // Oid. Comparing items by Name or caption across fields would treat those
                        // two as one. Comparing by Oid, or by the pair of owning field and
                        // StoreValue, keeps them apart. Quota1, Quota2 and Quota3 are ordinary
                        // items whose captions differ only in the digit.
                        Name = "Regular",
                        Oid = "3badfa6e-efc7-4692-99b3-a15224330306",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Regular",
                        CaptionGerman = "Regulär",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "FlatRate",
                        Oid = "d1fd2500-f31e-4e71-9529-a318fd318e6b",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Flat rate",
                        CaptionGerman = "Flatrate",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Quota1",
                        Oid = "3a6e9920-efc9-43e5-b24b-5e40d23d57b9",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "Quota 1",
                        CaptionGerman = "Kontingent 1",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Quota2",
                        Oid = "136b8c5f-13e2-4e43-85fc-ee776d6487bc",
                        Position = "4",
                        StoreValue = "4",
                        CaptionEnglish = "Quota 2",
                        CaptionGerman = "Kontingent 2",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Quota3",
                        Oid = "18ffb6f2-fbe4-41fb-8867-22316640544d",
                        Position = "5",
                        StoreValue = "5",
                        CaptionEnglish = "Quota 3",
                        CaptionGerman = "Kontingent 3",
                        Color = "0",
                        Disabled = "False"
                    }
                }
            },
            new BusinessObjectField
            {
                Name = "CorrectionTime",
                Oid = "64bd3d1a-e3c0-4aa0-b86e-7ccef8eb076c",
                DataType = Enums.DataType.TimeSpan,
                DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                CaptionEnglish = "Correction time",
                CaptionGerman = "Korrekturzeit",
                UnitEnglish = "h",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "CreatedByUserId",
                Oid = "27619453-a9b6-4a18-b9e9-6c1f5945a20e",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Created by user",
                CaptionGerman = "Ersteller",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95"
            },
            new BusinessObjectField
            {
                Name = "CreatedOn",
                Oid = "638d1e62-6e9e-48ea-9c73-bee653bc129e",
                DataType = Enums.DataType.DateTime,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Created on",
                CaptionGerman = "Erstellung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "CreationKind",
                Oid = "9736590c-31db-4a86-8d05-f2a767ee2887",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Creation kind",
                CaptionGerman = "Erstellungsart",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Two items are disabled: System_OBSOLETE (StoreValue 2) and
                        // OutgoingEMail_OBSOLETE (StoreValue 5). They still sit in the array with
                        // their Positions, so a value of 2 or 5 still resolves to an item and a
                        // caption; deleting them would leave such values with no match. A chooser
                        // that hides disabled items would offer four entries, with gaps at 2 and
                        // 5. System_OBSOLETE has an empty CaptionGerman. IncomingEMail has
                        // StoreValue 3 and the caption "E-mail incoming", both shared with
                        // EMailIncoming in ServiceSubType, which is a separate item with its own
                        // Oid.
                        Name = "User",
                        Oid = "dad2b845-ca74-42a3-a20a-a34c7bb10ade",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "User",
                        CaptionGerman = "Benutzer",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "System_OBSOLETE",
                        Oid = "0fae77bc-c0b2-4330-89a3-51e9ccc21272",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "System (OBSOLETE)",
                        CaptionGerman = "",
                        Color = "0",
                        Disabled = "True"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "IncomingEMail",
                        Oid = "43a97567-c8dd-424e-a151-24b3b0daf3b9",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "E-mail incoming",
                        CaptionGerman = "E-Mail eingehend",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "CustomerWebPortal",
                        Oid = "6809c74f-468f-44a9-bd8b-19fae287c1c7",
                        Position = "4",
                        StoreValue = "4",
                        CaptionEnglish = "Customer web portal",
                        CaptionGerman = "Kunden-Webportal",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "OutgoingEMail_OBSOLETE",
                        Oid = "eb6b40d9-ddc2-4d74-8dcf-a124dde2aab9",
                        Position = "5",
                        StoreValue = "5",
                        CaptionEnglish = "E-mail outgoing (OBSOLETE)",
                        CaptionGerman = "E-Mail ausgehend (OBSOLETE)",
                        Color = "0",
                        Disabled = "True"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ITMonitoringTool",
                        Oid = "00a23e7d-ee85-4835-b7e0-25aec82dfbdd",
                        Position = "6",
                        StoreValue = "6",
                        CaptionEnglish = "IT monitoring tool",
                        CaptionGerman = "IT-Monitoring-Tool",
                        Color = "0",
                        Disabled = "False"
                    }
                }
            },
            new BusinessObjectField
            {
                Name = "CustomerContactId",
                Oid = "afe2941b-163f-4fc4-8b39-d8bf0fad6a23",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Customer contact",
                CaptionGerman = "Kundenkontakt",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f"
            },
            new BusinessObjectField
            {
                Name = "CustomerId",
                Oid = "e2c6a93a-21bf-4378-a7cb-cb54d28cb674",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Customer",
                CaptionGerman = "Kunde",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
            },
            new BusinessObjectField
            {
                Name = "CustomerLocation",
                Oid = "effa0e04-cf5d-44ff-8e5d-0b655d1974b7",
                DataType = Enums.DataType.Text,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Customer location",
                CaptionGerman = "Kundenanschrift",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "Description",
                Oid = "d51e25e2-a332-4893-8b4e-fc792e625695",
                DataType = Enums.DataType.LongText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Description",
                CaptionGerman = "Beschreibung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "DifferingContactPersonId",
                Oid = "24a66740-a096-4d80-90af-c6836e9570a6",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Differing contact person",
                CaptionGerman = "Abweichende Kontaktperson",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f"
            },
            new BusinessObjectField
            {
                Name = "EmployeeInChargeId",
                Oid = "2093767d-df36-4b62-99aa-aa18a8b97538",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Employee in charge",
                CaptionGerman = "Bearbeiter",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
            },
            new BusinessObjectField
            {
                Name = "EmployeeTime",
                Oid = "384b8387-5fe4-4986-befc-441730dd01fa",
                DataType = Enums.DataType.TimeSpan,
                DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                CaptionEnglish = "Employee time",
                CaptionGerman = "Mitarbeiterzeit",
                UnitEnglish = "h",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "EmployeeTimeAcceptance",
                Oid = "a0f0ae00-4a51-450d-b600-f4e5a45d0667",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Employee time acceptance",
                CaptionGerman = "Mitarbeiter-Zeitanerkennung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Two item Names here, BillableTime and CapturedTime, are also Names of
                        // fields in the same list, and CapturedTime is the Name of an item in
                        // TimeBilling too. Items and fields live in different collections, so the
                        // clash does no harm as long as each search runs over the right
                        // collection. "None" is an ordinary item with StoreValue "4", not an
                        // absence of selection, so an unset value and a choice of None stay
                        // distinct. Positions and StoreValues run from 1 to 4 in array order.
                        Name = "BillableTime",
                        Oid = "12c6630c-b864-49e9-87d9-123a2b4cf426",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Billable time",
                        CaptionGerman = "Abrechenbare Zeit",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "CapturedTime",
                        Oid = "c7f1a5ee-d88a-4bd5-b9eb-810333fea43b",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Captured time",
                        CaptionGerman = "Erfasste Zeit",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "CustomTime",
                        Oid = "cfc3a8e1-16e6-4a26-8fd0-ad955ccfc1ea",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "Custom time",
                        CaptionGerman = "Freie Zeit",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "None",
                        Oid = "884c0213-4cf8-4922-a510-f99384597842",
                        Position = "4",
                        StoreValue = "4",
                        CaptionEnglish = "None",
                        CaptionGerman = "Keine",
                        Color = "0",
                        Disabled = "False"
                    }
                }
            },
            new BusinessObjectField
            {
                Name = "End",
                Oid = "55e2cefb-bec4-4e3a-93c7-64431b0f7d9e",
                DataType = Enums.DataType.DateTime,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "End",
                CaptionGerman = "Ende",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "EndWithJourney",
                Oid = "2f172edf-1038-441d-890c-4aea1b810067",
                DataType = Enums.DataType.DateTime,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "End with journey",
                CaptionGerman = "Ende inkl. Fahrt",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "GoodsDeliveryNoteId",
                Oid = "661572e2-8eb3-4787-bc76-d0f1d5bc9832",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Goods delivery note",
                CaptionGerman = "Warenlieferschein",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88"
            },
            new BusinessObjectField
            {
                Name = "HardwareId",
                Oid = "0715d4db-ed46-4a0d-b56e-afc18b147cdb",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Hardware",
                CaptionGerman = "",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "9c3b3518-baab-4e25-969e-9fc80314e2b8"
            },
            new BusinessObjectField
            {
                Name = "HideFromCustomer",
                Oid = "692c4290-d581-4c2e-9476-4bcfab005881",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Hide from customer",
                CaptionGerman = "Vor Kunde verbergen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "InternalNotes",
                Oid = "d26b6e03-d6b3-4786-a9af-156efc58f97a",
                DataType = Enums.DataType.LongText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Internal notes",
                CaptionGerman = "Interne Notizen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "JourneyBackRoute",
                Oid = "9cd443a1-f0b2-4e5f-9879-2c49a9dd2e70",
                DataType = Enums.DataType.Integer,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Journey back route",
                CaptionGerman = "Rückfahrstrecke",
                UnitEnglish = "km",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "JourneyBackTime",
                Oid = "8878bffb-6107-4a12-9be9-42ebc57f1391",
                DataType = Enums.DataType.TimeSpan,
                DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                CaptionEnglish = "Journey back time",
                CaptionGerman = "Rückfahrzeit",
                UnitEnglish = "h",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "JourneyBilling",
                Oid = "dbedb4a1-2a70-4169-9283-76d7a979a29e",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Journey billing",
                CaptionGerman = "Fahrtabrechnung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Positions and StoreValues run from 1 to 5 in array order. FixedRate and
                        // NoBilling also appear in TimeBilling, but with other numbers: FixedRate
                        // is "4" here and "3" there, and NoBilling is "5" here and "4" there. So a
                        // value cannot be carried from one field to the other by number.
                        // Translating by Name, for example, turns a JourneyBilling value of 5 into
                        // NoBilling and then into TimeBilling's 4. Route, Time and RouteAndTime
                        // have no counterpart in TimeBilling.
                        Name = "Route",
                        Oid = "ab6bee56-1d9b-43bd-8389-9ecf84a52f1e",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Route",
                        CaptionGerman = "Strecke",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Time",
                        Oid = "dbbb920d-1bf5-4a93-8669-c79dec7bd90d",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Time",
                        CaptionGerman = "Zeit",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "RouteAndTime",
                        Oid = "e2fba3f0-aa8b-4810-b269-d0940841166c",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "Route and time",
                        CaptionGerman = "Strecke und Zeit",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "FixedRate",
                        Oid = "c7f238ba-c5c5-47eb-bf6c-46e4f71f718d",
                        Position = "4",
                        StoreValue = "4",
                        CaptionEnglish = "Fixed rate",
                        CaptionGerman = "Pauschale",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "NoBilling",
                        Oid = "d8fe682c-3d9c-4c43-ad71-ffbb5bb98922",
                        Position = "5",
                        StoreValue = "5",
                        CaptionEnglish = "No billing",
                        CaptionGerman = "Nicht abrechnen",
                        Color = "0",
                        Disabled = "False"
                    }
                }
            },
            new BusinessObjectField
            {
                Name = "JourneyFixedRateProductId",
                Oid = "58d6f1d0-6107-4774-abc8-a40e4a5ee31b",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Journey fixed rate",
                CaptionGerman = "Fahrpauschale",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85"
            },
            new BusinessObjectField
            {
                Name = "JourneyRouteArticleId",
                Oid = "7a32863a-0270-45fa-b432-34c0a2f27e81",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "JourneyRouteArticleId",
                CaptionGerman = "Fahrstreckenartikel",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85"
            },
            new BusinessObjectField
            {
                Name = "JourneyThereRoute",
                Oid = "5618224b-7211-40e8-b035-a92d33f43a12",
                DataType = Enums.DataType.Integer,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "JourneyThereRoute",
                CaptionGerman = "Hinfahrstrecke",
                UnitEnglish = "km",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "JourneyThereTime",
                Oid = "cf5e0bf6-09f5-45b1-bd81-89d5003608bd",
                DataType = Enums.DataType.TimeSpan,
                DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                CaptionEnglish = "Journey there time",
                CaptionGerman = "Hinfahrzeit",
                UnitEnglish = "h",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "JourneyTime",
                Oid = "45a9f9ae-4123-48c4-b250-5af53789c81d",
                DataType = Enums.DataType.TimeSpan,
                DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                CaptionEnglish = "Journey time",
                CaptionGerman = "Fahrzeit",
                UnitEnglish = "h",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "JourneyWageRateId",
                Oid = "a1b6ef71-f00e-4824-9b5e-20d7af27355b",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Journey wage rate",
                CaptionGerman = "Fahrtlohnsatz",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85"
            },
            new BusinessObjectField
            {
                Name = "LastModifiedByUserId",
                Oid = "0124fb4c-1283-476f-a0e5-d2da3dddd4b9",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Last modified by user",
                CaptionGerman = "Letzter Bearbeiter",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95"
            },
            new BusinessObjectField
            {
                Name = "LastModifiedOn",
                Oid = "df38c912-09e5-4584-98d2-03d5a41343de",
                DataType = Enums.DataType.DateTime,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Last modified on",
                CaptionGerman = "Letzte Änderung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "NewEmployeeInChargeId",
                Oid = "eadffd5f-505e-4f94-a555-2df471f7e853",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "New employee in charge",
                CaptionGerman = "Neuer Bearbeiter",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
            },
            new BusinessObjectField
            {
                Name = "NewMaturity",
                Oid = "8618d18b-7e71-4896-abdc-ca1bf528c2cb",
                DataType = Enums.DataType.DateTime,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "New maturity",
                CaptionGerman = "Neue Fälligkeit",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "NewProcessingStackId",
                Oid = "e9145e7c-7357-4790-a4c3-66b0b00be51f",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "New processing stack",
                CaptionGerman = "Neuer Bearbeitungsstapel",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "431d5b63-a754-4c92-ba58-167ee0549491"
            },
            new BusinessObjectField
            {
                Name = "NewStart",
                Oid = "3e8c03c4-ec95-4454-8912-72e116cc5acb",
                DataType = Enums.DataType.DateTime,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "New start",
                CaptionGerman = "Neuer Start",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "NewStatusId",
                Oid = "c8a07f9d-eb73-4da4-986a-cefe810579f2",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "New status",
                CaptionGerman = "Neuer Status",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "ed08fdda-33f1-4abd-ac1a-2669a77800ae"
            },
            new BusinessObjectField
            {
                Name = "Notes",
                Oid = "13d651e2-57bc-47d1-8a66-e1c448ea220c",
                DataType = Enums.DataType.RichText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Notes",
                CaptionGerman = "Notizen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "NotificationSent",
                Oid = "34103b33-62b6-4912-9ccb-3b7422d4a24b",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Notification sent",
                CaptionGerman = "Benachrichtigung gesendet",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "NotifyAdditionalEmployeesInChargeOfTicket",
                Oid = "42040116-7d73-4059-ae36-be5713b7467d",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Notify additional employees in charge of ticket",
                CaptionGerman = "Zusätzliche Bearbeiter des Tickets benachrichtigen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "NotifyCustomer",
                Oid = "bfacc005-42a1-4969-a511-f509187ec4b9",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Notify customer",
                CaptionGerman = "Kunden benachrichtigen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "NotifyEmployeeInChargeOfTicket",
                Oid = "b2a45bc7-c311-47c5-b2bb-06f5df34acc5",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Notify employee on charge of ticket",
                CaptionGerman = "Bearbeiter des Tickets benachrichtigen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "NotifyNewEmployeeInChargeOfTicket",
                Oid = "81e99c40-ad3b-4bcb-9798-dba93da916d3",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Notify new employee in charge of ticket",
                CaptionGerman = "Neuen Bearbeiter des Tickets benachrichtigen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "NotifyOtherEmployees",
                Oid = "60a9e83a-1431-434e-8110-2f0915c9850e",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Notify other employees",
                CaptionGerman = "Andere Mitarbeiter benachrichtigen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "Number",
                Oid = "8b072f7d-447f-464e-bcd0-228783ef847e",
                DataType = Enums.DataType.NumberCode,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Number",
                CaptionGerman = "Nummer",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "OldEmployeeInChargeId",
                Oid = "0b09afd6-c32b-43d8-8be6-a48bb29e9b5f",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Old employee in charge",
                CaptionGerman = "Alter Bearbeiter",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
            },
            new BusinessObjectField
            {
                Name = "OldMaturity",
                Oid = "3558e6f8-20f4-43ac-a30b-637ecc69b1ca",
                DataType = Enums.DataType.DateTime,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Old maturity",
                CaptionGerman = "Alte Fälligkeit",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "OldProcessingStackId",
                Oid = "e3f93b11-901e-454f-9dd3-0c68b4e70ba6",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Old processing stack",
                CaptionGerman = "Alter Bearbeitungsstapel",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "431d5b63-a754-4c92-ba58-167ee0549491"
            },
            new BusinessObjectField
            {
                Name = "OldStart",
                Oid = "23b6fdc4-a377-4b11-b369-84532a7f06c0",
                DataType = Enums.DataType.DateTime,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Old start",
                CaptionGerman = "Alter Start",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "OldStatusId",
                Oid = "970ff6c8-1fc3-4cb3-af9a-36f21218d7e8",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Old status",
                CaptionGerman = "Alter Status",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "ed08fdda-33f1-4abd-ac1a-2669a77800ae"
            },
            new BusinessObjectField
            {
                Name = "OtherNotificationEmployeeIds",
                Oid = "5787cbba-f9d6-4897-bcd5-e13d803073aa",
                DataType = Enums.DataType.MultiLookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Other notification employees",
                CaptionGerman = "Andere Benachrichtigungs-Mitarbeiter",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
            },
            new BusinessObjectField
            {
                Name = "RemoteAccessBaseFixedRateProductId",
                Oid = "6ecb2950-a4fe-4b70-80e5-d30cb7c6c49d",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Remote access base fixed rate",
                CaptionGerman = "Fernzugriff-Grundpauschale",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85"
            },
            new BusinessObjectField
            {
                Name = "RequiresBilling",
                Oid = "a0a67288-c0bd-4d05-aaa5-6fad51735671",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Requires billing",
                CaptionGerman = "Erfordert Abrechnung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "ServiceFixedRateProductId",
                Oid = "8add4024-f446-4d64-9a0a-eae7d3153873",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Service fixed rate",
                CaptionGerman = "Leistungspauschale",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85"
            },
            new BusinessObjectField
            {
                Name = "ServiceFixedRateSpecialPrice",
                Oid = "42afcfc2-e139-4aaf-abf8-b1724807f8f2",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Service fixed rate special amount",
                CaptionGerman = "Leistungspauschalensonderpreis",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "ServiceKindId",
                Oid = "bae95042-b94e-41e3-a72c-e07cd093451c",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Service kind",
                CaptionGerman = "Leistungsart",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "cf746641-9b4c-4cab-9b59-889bdce38f19"
            },
            new BusinessObjectField
            {
                Name = "ServiceSubType",
                Oid = "bf2dc26d-b911-4a99-af8f-52d0191cb457",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Service sub type",
                CaptionGerman = "Leistungsuntertyp",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // The six items come in incoming and outgoing pairs. Incoming has the odd
                        // StoreValues (1, 3, 5) and outgoing the even ones (2, 4, 6), with
                        // Position equal to StoreValue and array order matching. That pattern
                        // exists only in the values written here; nothing in the data structure
                        // enforces it, so code that derives direction from parity would depend on
                        // the list never changing. EMailIncoming shares StoreValue 3 and the
                        // caption "E-mail incoming" with CreationKind's IncomingEMail, but the two
                        // have different Names and Oids.
                        Name = "CallIncoming",
                        Oid = "b63de2ff-b9b0-40c5-bbf1-b41e53e4225f",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Call incoming",
                        CaptionGerman = "Anruf eingehend",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "CallOutgoing",
                        Oid = "41858391-769c-463a-86ed-e21aaa9b6244",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Call outgoing",
                        CaptionGerman = "Anruf ausgehend",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "EMailIncoming",
                        Oid = "ed50e2b9-0c65-4703-ba69-08a0bfd1e94c",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "E-mail incoming",
                        CaptionGerman = "E-Mail eingehend",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "EMailOutgoing",
                        Oid = "43173023-60b1-4b84-92d1-d3e09ad7d821",
                        Position = "4",
                        StoreValue = "4",
                        CaptionEnglish = "E-mail outgoing",
                        CaptionGerman = "E-Mail ausgehend",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "OtherIncoming",
                        Oid = "2bc5db03-bdbd-4b35-9a75-cdf341a692ec",
                        Position = "5",
                        StoreValue = "5",
                        CaptionEnglish = "Other incoming",
                        CaptionGerman = "Sonstige eingehend",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "OtherOutgoing",
                        Oid = "3092d011-b95c-4e36-ad80-0ace79154da7",
                        Position = "6",
                        StoreValue = "6",
                        CaptionEnglish = "Other outgoing",
                        CaptionGerman = "Sonstige ausgehend",
                        Color = "0",
                        Disabled = "False"
                    }
                }
            },
            new BusinessObjectField
            {
                Name = "ServiceTimeIncrement",
                Oid = "bb11964e-17a0-4306-9638-7ee6bb35a916",
                DataType = Enums.DataType.TimeSpan,
                DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                CaptionEnglish = "Service time increment",
                CaptionGerman = "Leistungszeittaktung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "ServiceType",
                Oid = "1d6970a5-263d-454e-8eff-ff7c4d98e8fc",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Service type",
                CaptionGerman = "Leistungstyp",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Position and StoreValue diverge here. WithoutCustomerReference has
                        // Position 6 and StoreValue 5, InternalNote has Position 5 and StoreValue
                        // 6, and they are declared in that order. Sorting by Position puts
                        // InternalNote first, while a stored 5 must still find
                        // WithoutCustomerReference, so neither number can stand in for the other
                        // or for the array index. Development jumps to 100. Because Position is a
                        // string, an ordinal text sort would put "100" before "2", so it has to be
                        // parsed as a number before sorting. Every item carries its own nonzero
                        // signed Color string.
                        Name = "InHouse",
                        Oid = "b8304ecd-9e58-4528-ad8c-df65aad1e317",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "In-house",
                        CaptionGerman = "In-house",
                        Color = "-411721",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "OnSite",
                        Oid = "1d3360aa-5db1-4756-9438-c44a6d022fcb",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "On site",
                        CaptionGerman = "Vor Ort",
                        Color = "-6966313",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "RemoteAccess",
                        Oid = "d45f204a-b932-4b6c-8ac0-55847b491f78",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "Remote access",
                        CaptionGerman = "Fernzugriff",
                        Color = "-3876965",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Comment",
                        Oid = "0f10472f-e152-4bb2-858b-d8c32abbc1fa",
                        Position = "4",
                        StoreValue = "4",
                        CaptionEnglish = "Comment",
                        CaptionGerman = "Kommentar",
                        Color = "-3618616",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "WithoutCustomerReference",
                        Oid = "329b77b9-f778-49d6-851a-98c41b3314a7",
                        Position = "6",
                        StoreValue = "5",
                        CaptionEnglish = "Without customer reference",
                        CaptionGerman = "Ohne Kundenbezug",
                        Color = "-841",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "InternalNote",
                        Oid = "1aa2ea15-59a6-47ba-9009-22efc089b263",
                        Position = "5",
                        StoreValue = "6",
                        CaptionEnglish = "Internal note",
                        CaptionGerman = "Interne Notiz",
                        Color = "-6250336",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Development",
                        Oid = "60b002f7-d21d-4761-9587-949dbc1f733a",
                        Position = "100",
                        StoreValue = "100",
                        CaptionEnglish = "Development",
                        CaptionGerman = "Entwicklung",
                        Color = "-16256",
                        Disabled = "False"
                    }
                }
            },
            new BusinessObjectField
            {
                Name = "ServiceWageRateId",
                Oid = "e843863d-ea5f-48b3-9853-dd639209f936",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Service wage rate",
                CaptionGerman = "Leistungslohnsatz",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85"
            },
            new BusinessObjectField
            {
                Name = "Signed",
                Oid = "7f19bb64-c497-4797-919a-a5f0f928e8fa",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Signed",
                CaptionGerman = "Unterschrieben",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "SigningPerson",
                Oid = "fcafd7d6-4942-4f1a-b652-9730de7b0fed",
                DataType = Enums.DataType.Text,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Signing person",
                CaptionGerman = "Unterschreibende Person",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "SoftwareId",
                Oid = "05068137-9aac-4f13-8531-4ff4e6577ba1",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Software",
                CaptionGerman = "",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "9c3b3518-baab-4e25-969e-9fc80314e2b8"
            },
            new BusinessObjectField
            {
                Name = "StoppedTime",
                Oid = "bd580eb9-e5ae-493f-aaa0-5bb1f0118d96",
                DataType = Enums.DataType.TimeSpan,
                DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                CaptionEnglish = "Stopped time",
                CaptionGerman = "Gestoppte Zeit",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "StoppedTimeWithJourney",
                Oid = "f22a2218-15be-481e-bff1-8462d3585d69",
                DataType = Enums.DataType.TimeSpan,
                DisplayFormat = Enums.DisplayFormat.TimeSpanWithoutDaysAndSeconds,
                CaptionEnglish = "Stopped time with journey",
                CaptionGerman = "Gestoppte Zeit inkl. Fahrt",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "TicketBillingKind",
                Oid = "83560fc9-e30f-48aa-9a2b-0802a1b8c083",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Ticket billing kind",
                CaptionGerman = "Ticket-Abrechnungsart",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Positions and StoreValues run from 1 to 4 in array order. The first item
                        // repeats the Name and captions of ContractServiceBilling's first item,
                        // with a different Oid. WithoutBilling has StoreValue 4, and so does the
                        // NoBilling item of TimeBilling; JourneyBilling's NoBilling has 5. Equal
                        // numbers in different fields therefore do not mean equal items, and an
                        // item here can be resolved only against this field's own array. All items
                        // have Color "0" and Disabled "False".
                        Name = "Regular",
                        Oid = "8b0ae736-8c41-4ecb-9968-ee12e491d27d",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Regular",
                        CaptionGerman = "Regulär",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ViaOrderFixed",
                        Oid = "31a2ffae-2241-4f7c-997b-425985a54b5b",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Via order (fixed)",
                        CaptionGerman = "Über Auftrag (pauschal)",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ViaOrderQuota",
                        Oid = "b081c3d7-1834-46d5-b413-bcd0573a167e",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "Via order (quota)",
                        CaptionGerman = "Über Auftrag (kontingentiert)",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "WithoutBilling",
                        Oid = "af2d90ef-1c04-4102-9f53-5300ea6b5e7b",
                        Position = "4",
                        StoreValue = "4",
                        CaptionEnglish = "Without billing",
                        CaptionGerman = "Ohne Abrechnung",
                        Color = "0",
                        Disabled = "False"
                    }
                }
            },
            new BusinessObjectField
            {
                Name = "TicketFinished",
                Oid = "21d3d734-bdca-4916-9bc5-6aeb75dfe95a",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Ticket finished",
                CaptionGerman = "Ticket abgeschlossen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "TicketId",
                Oid = "7f640aa1-b3db-42a1-88e2-965ae239b38f",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Ticket",
                CaptionGerman = "",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711"
            },
            new BusinessObjectField
            {
                Name = "TicketOriginOrderId",
                Oid = "ae06ab7f-1613-4d7f-8efa-1162c36ba87a",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Ticket origin order",
                CaptionGerman = "Ticket-Ausgangsauftrag",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88"
            },
            new BusinessObjectField
            {
                Name = "TicketSoftwareDevelopment",
                Oid = "717c373d-b787-4ddc-8851-f60c4a393929",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Ticket software development",
                CaptionGerman = "Ticket-Softwarentwicklung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = ""
            },
            new BusinessObjectField
            {
                Name = "TimeBilling",
                Oid = "093bfbbf-d04f-4d76-8017-3a4bdb117c1a",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Time billing",
                CaptionGerman = "Zeitabrechnung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Array order differs from Position in this list. CorrectedTime is
                        // declared last but has Position and StoreValue 2. Listing the array as
                        // given shows Captured, Fixed rate, No billing, Corrected, while sorting
                        // by Position shows Captured, Corrected, Fixed rate, No billing. Reading
                        // index 1 returns FixedRate (StoreValue 3), not the item whose StoreValue
                        // is 2, so mapping a stored value needs a search by StoreValue, not an
                        // index. CapturedTime, FixedRate and NoBilling also appear in other lists
                        // with their own Oids.
                        Name = "CapturedTime",
                        Oid = "640f58ed-4392-49d4-bd60-9fd5f94ade15",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Captured time",
                        CaptionGerman = "Erfasste Zeit",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "FixedRate",
                        Oid = "edc2024f-c1ae-45b6-8e60-9d872be8b4bb",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "Fixed rate",
                        CaptionGerman = "Pauschale",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "NoBilling",
                        Oid = "dc789de6-ea61-41fe-923e-522aa4447eec",
                        Position = "4",
                        StoreValue = "4",
                        CaptionEnglish = "No billing",
                        CaptionGerman = "Nicht abrechnen",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "CorrectedTime",
                        Oid = "89caec79-a9bb-4a46-8b95-a8ed758532d0",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Corrected time",
                        CaptionGerman = "Korrigierte Zeit",
                        Color = "0",
                        Disabled = "False"
                    }
                }
            },
            new BusinessObjectField
            {
                Name = "TimeCorrection",
                Oid = "e27073df-6062-48b0-85cb-6d81e105b043",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Time correction",
                CaptionGerman = "Zeitkorrektur",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // These items have the same two Names, the same captions and the same
                        // StoreValues as BillingTimeCorrection, but distinct Oids. An item found
                        // by Oid therefore shows which of the two fields it belongs to, while a
                        // match by Name or StoreValue does not. The reason lookups for these
                        // fields, TimeCorrectionReasonId and BillingTimeCorrectionReasonId, also
                        // point at the same linked oid, so both corrections take their reasons
                        // from one linked object. Color is "0" and Disabled is "False" for both
                        // items.
                        Name = "Surcharge",
                        Oid = "f7250350-4139-4b08-9e44-f4c1a98cb7b5",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Surcharge",
                        CaptionGerman = "Zuschlag",
                        Color = "0",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Deduction",
                        Oid = "6d485077-8a87-4b3f-a07f-1b6986ea4532",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Deduction",
                        CaptionGerman = "Abzug",
                        Color = "0",
                        Disabled = "False"
                    }
                }
            },
            new BusinessObjectField
            {
                Name = "TimeCorrectionReasonId",
                Oid = "2b9011af-e20c-470b-a0c6-3588f463bc1d",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Time correction reason",
                CaptionGerman = "Zeitkorrekturgrund",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "9e3fb9d8-be1c-41c4-8762-85d1cd5d9dc7"
            },
            new BusinessObjectField
            {
                Name = "TransferDeliveryNoteId",
                Oid = "bcfd9409-b52f-4868-bd3b-3208a48f0606",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Transfer delivery note",
                CaptionGerman = "Übergabelieferschein",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88"
            },
            new BusinessObjectField
            {
                Name = "TransferStatus",
                Oid = "9ff2dd9d-0088-4d41-904c-1975e19b5545",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Transfer status",
                CaptionGerman = "Übergabestatus",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Positions and StoreValues run from 1 to 3 in array order. Unlike most
                        // lists, every item here carries a nonzero Color string, and
                        // Transferable's is "-1". These strings hold signed integers, so any
                        // parsing must accept a leading minus sign, or it will reject all three
                        // values. The neighbouring TransferDeliveryNoteId lookup shares its linked
                        // oid with GoodsDeliveryNoteId and TicketOriginOrderId, so all three point
                        // at the same kind of linked object.
                        Name = "Transferable",
                        Oid = "1e8d7dc0-42d8-4a5d-b500-bd1777d5a759",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Transferable",
                        CaptionGerman = "Übergabefähig",
                        Color = "-1",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "NotTransferable",
                        Oid = "82ccbdf2-277c-4ac7-a195-163dea59d200",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Not transferable",
                        CaptionGerman = "Nicht übergabefähig",
                        Color = "-6908266",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Transfered",
                        Oid = "76e4dd76-80c5-42b8-b1ed-e1fcd0350e4f",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "Transfered",
                        CaptionGerman = "Übergeben",
                        Color = "-15623732",
                        Disabled = "False"
                    }
                }
            },
            new BusinessObjectField
            {
                Name = "VerificationStatus",
                Oid = "405ae53a-4b7a-4f21-98ce-ce44377b17c6",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Verification status",
                CaptionGerman = "Prüfstatus",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Positions and StoreValues are 1, 2, 5 and 6. Values 3 and 4 have no item
                        // in this list, not even a disabled one, so a value of 3 or 4 resolves to
                        // nothing, and a lookup has to handle finding no match. CreationKind is
                        // different: there, the retired values keep disabled entries. As in
                        // ServiceType and TransferStatus, each item has its own signed Color
                        // string, and Unverified shares "-1" with Transferable. This is the last
                        // entry of the list, and the trailing comma after it is allowed by C#
                        // collection initializers.
                        Name = "Unverified",
                        Oid = "f1bf45db-797f-430e-b91f-dee6e2325a86",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Unverified",
                        CaptionGerman = "Ungeprüft",
                        Color = "-1",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Verified",
                        Oid = "e6217936-3d70-4ec0-b649-c654cf4ee928",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Verified",
                        CaptionGerman = "Geprüft",
                        Color = "-9193099",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ClarificationRequired",
                        Oid = "5631bfee-ce58-43df-82cb-4402b3a2217a",
                        Position = "5",
                        StoreValue = "5",
                        CaptionEnglish = "Clarification required",
                        CaptionGerman = "Klärung notwendig",
                        Color = "-685687",
                        Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ClarificationDone",
                        Oid = "d5c93c5b-8047-403c-88d8-e43469c2d63f",
                        Position = "6",
                        StoreValue = "6",
                        CaptionEnglish = "Clarification done",
                        CaptionGerman = "Klärung erfolgt",
                        Color = "-1313970",
                        Disabled = "False"
                    }
                }
            },
        };
    }
}
