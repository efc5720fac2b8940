/*
 * Defines the fixed field schema of one business object as static data: every BusinessObjectField
 * entry carries the same BusinessObjectOid, and each gives a field's Name, its own Oid, its
 * DataType, DisplayFormat, English and German captions and units. Lookup entries also carry a
 * LinkedBusinessObjectOid naming the object they refer to. SelectionList entries also carry an
 * array of BusinessObjectFieldListItem values, each pairing a StoreValue with a Position,
 * captions, a Color and a Disabled flag. There are no methods. The single static list is built
 * once, by the static initializer, the first time the class is touched. After that, every reader
 * shares that same list instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using fenriRen.Enums;
using fenriRen.Models;

namespace fenriRen.BusinessObjectsFields
{
    /// <summary>
    /// Holds only data and has no behaviour. All knowledge lives in the one static list below, so
    /// changing the schema means editing the entries in place. Within this list, each Oid string
    /// and each list-item Oid string is distinct. Any new entry needs its own fresh Oid rather than
    /// a copy of a neighbour's, because the Oids, not the Names, are what set one field or item
    /// apart from another. The entries appear in ordinal alphabetical order of Name, from
    /// AddressContactId through StatusId. Keeping that order makes a field quick to find by eye.
    /// </summary>
    public static class AppointmentFieldsBo
    {
        /// <summary>
        /// The list is created by a static field initializer, so it exists before any code reads
        /// AppointmentFieldsBo.BusinessObjectFields. The field is public, static and not readonly,
        /// and List is mutable. A caller that adds, removes or replaces an entry therefore changes
        /// what every later reader in the same process sees. Each element is an object initializer,
        /// so properties that are not set keep their defaults. For example, only SelectionList
        /// entries set SelectionListItems, and every other entry leaves it at its default. Code
        /// that walks items has to check DataType or the array before it enumerates.
        /// </summary>
        public static List<BusinessObjectField> BusinessObjectFields = new List<BusinessObjectField>()
        {
        new BusinessObjectField
        {
            // Each entry follows one shape: Name and Oid identify the field, DataType and
            // DisplayFormat say how its value is typed and shown, and the caption and unit pairs
            // give the German and English text. In this list, every Unit string is empty and every
            // entry shares the same BusinessObjectOid. Only the DataType.Lookup entries fill in
            // LinkedBusinessObjectOid. Several lookups share a target: this entry and
            // ExternalOrganizerContactId share one target. AddressId and OrganizerId share
            // another. CreatedByUserId, LastModifiedByUserId and OrganizerUserId share a third. So
            // a change to one of those targets touches every field that names it.
            Name = "AddressContactId",
            Oid = "b7fb5c8e-411b-4eb9-b7e9-0e1409a01605",
            DataType = DataType.Lookup,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Address contact",
            CaptionGerman = "Adresskontakt",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f"
        },
        new BusinessObjectField
        {
            Name = "AddressId",
            Oid = "d3c7e068-2e8a-4298-9999-18eb76606c9b",
            DataType = DataType.Lookup,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Address",
            CaptionGerman = "Adresse",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
        },
        new BusinessObjectField
        {
            Name = "Begin",
            Oid = "eac8d708-dd43-46ce-b2e3-5ba98a4c27de",
            DataType = DataType.DateTime,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Begin",
            CaptionGerman = "Beginn",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "CategoryId",
            Oid = "2864bd18-693e-4820-af29-476fa074eafe",
            DataType = DataType.Lookup,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Category",
            CaptionGerman = "Kategorie",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "8bf052bd-7fab-48e1-90e3-0ad468a95d96"
        },
        new BusinessObjectField
        {
            Name = "CreatedByUserId",
            Oid = "fb9b2068-eac7-4c9a-9be4-9fd603a78be4",
            DataType = DataType.Lookup,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Created by user",
            CaptionGerman = "Ersteller",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95"
        },
        new BusinessObjectField
        {
            Name = "CreatedOn",
            Oid = "44488f3c-f538-4a5c-8adf-766684587ecd",
            DataType = DataType.DateTime,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Created on",
            CaptionGerman = "Erstellung",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "CreationKind",
            Oid = "c7ab6733-0546-4c0d-96e4-8a5dc32356c0",
            DataType = DataType.SelectionList,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Creation kind",
            CaptionGerman = "Erstellungsart",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "",
            SelectionListItems = new BusinessObjectFieldListItem[]
            {new BusinessObjectFieldListItem
            {
                // Position, StoreValue, Color and Disabled are all strings, not numbers or
                // booleans. Any numeric ordering or comparison must parse them first. As text,
                // "10" sorts before "2", and Disabled holds the words "False" or "True". In this
                // CreationKind list, Position equals StoreValue for every item. For example,
                // matching a stored value of "4" against StoreValue picks FacilityFailure,
                // captioned "Facility failure" and "Anlagenstörung". The StoreValues used here are
                // 1, 3, 4, 5, 6 and 7. A new item needs a StoreValue that no other item in this
                // field already uses.
                Name = "Manual",
                Oid = "a210d6d7-81b1-4edf-8942-26db7060291f",
                Position = "1",
                StoreValue = "1",
                CaptionEnglish = "Manual",
                CaptionGerman = "Manuell",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "FacilityMaintenance",
                Oid = "c19b077f-f638-485b-88dc-28a499a456ca",
                Position = "3",
                StoreValue = "3",
                CaptionEnglish = "Facility maintenance",
                CaptionGerman = "Anlagenwartung",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "FacilityFailure",
                Oid = "3a4b2276-6458-4d23-b0ad-ee3f8e616105",
                Position = "4",
                StoreValue = "4",
                CaptionEnglish = "Facility failure",
                CaptionGerman = "Anlagenstörung",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "InvitationEMail",
                Oid = "bffc0aea-18a9-4be8-82f9-33f176042ee6",
                Position = "5",
                StoreValue = "5",
                CaptionEnglish = "Invitation e-mail",
                CaptionGerman = "Einladungs-E-Mail",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "ExchangeSynchronization",
                Oid = "5dd51514-38dd-43b0-ab9b-5515a9cd5a48",
                Position = "6",
                StoreValue = "6",
                CaptionEnglish = "Exchange synchronization",
                CaptionGerman = "Exchange-Synchronisierung",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "GroupAppointment",
                Oid = "681b8a76-5170-4f6f-a93c-66af2363739f",
                Position = "7",
                StoreValue = "7",
                CaptionEnglish = "Group appointment",
                CaptionGerman = "Gruppentermin",
                Color = "0",
                Disabled = "False"
            }}
        },
        new BusinessObjectField
        {
            Name = "Description",
            Oid = "7988e51b-e819-48d2-b562-d079304008c7",
            DataType = DataType.LongText,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Description",
            CaptionGerman = "Beschreibung",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "Duration",
            Oid = "077a9f58-88b3-4d5c-baed-636d3a41760c",
            DataType = DataType.TimeSpan,
            DisplayFormat = DisplayFormat.TimeSpanWithoutSeconds,
            CaptionEnglish = "Duration",
            CaptionGerman = "Dauer",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "End",
            Oid = "3ccd8dff-5e73-4b0c-ad36-1aade993de94",
            DataType = DataType.DateTime,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "End",
            CaptionGerman = "Ende",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "ExternalOrganizer",
            Oid = "483985a6-634f-4207-9ae0-22d0c9d2aa1c",
            DataType = DataType.Text,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "External organizer",
            CaptionGerman = "Externer Organisator",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "ExternalOrganizerContactId",
            Oid = "fd67638e-c3b9-4ff5-bd00-c2bdce3ecad5",
            DataType = DataType.Lookup,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "External organizer contact",
            CaptionGerman = "Externer Organisatorkontakt",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f"
        },
        new BusinessObjectField
        {
            Name = "ExternalParticipants",
            Oid = "7a20cf18-f107-4192-914e-e5fa3c9ac44e",
            DataType = DataType.LongText,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "External participants",
            CaptionGerman = "Externe Teilnehmer",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "Finished",
            Oid = "3b42a409-1bff-41b3-9c6d-53b0236b48b7",
            DataType = DataType.Boolean,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Finished",
            CaptionGerman = "Abgeschlossen",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "FullDay",
            Oid = "edac2373-7a18-4b86-97f2-de72cb463904",
            DataType = DataType.Boolean,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Full day",
            CaptionGerman = "Ganztägig",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "GroupAppointmentType",
            Oid = "79ce3459-ec71-4d96-b7fc-b337d25a50e5",
            DataType = DataType.SelectionList,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Group appointment type",
            CaptionGerman = "Gruppentermintyp",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "",
            SelectionListItems = new BusinessObjectFieldListItem[]
            {new BusinessObjectFieldListItem
            {
                // GroupAppointmentType offers three items with StoreValues 1 to 3: Master,
                // InternalSub and ExternalSub. It sits alongside GroupMasterAppointmentId, whose
                // LinkedBusinessObjectOid equals the BusinessObjectOid shared by every entry here.
                // That lookup therefore refers back to this same business object rather than to
                // another one. Item Names are unique only within one field's array. "Master"
                // appears again under RecurrenceItemType with the same StoreValue "1" but a
                // different Oid. Any code that finds an item by Name alone must first narrow the
                // search to the owning field.
                Name = "Master",
                Oid = "70beed72-5de8-4082-a307-4538e60fac2a",
                Position = "1",
                StoreValue = "1",
                CaptionEnglish = "Master appointment",
                CaptionGerman = "Haupttermin",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "InternalSub",
                Oid = "74e01ac7-0aee-49fb-b10a-4b65bfb3251a",
                Position = "2",
                StoreValue = "2",
                CaptionEnglish = "Internal sub appointment",
                CaptionGerman = "Interner Untertermin",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "ExternalSub",
                Oid = "06016c00-9db0-4df8-ac2d-ccaad5739ea3",
                Position = "3",
                StoreValue = "3",
                CaptionEnglish = "External sub appointment",
                CaptionGerman = "Externer Untertermin",
                Color = "0",
                Disabled = "False"
            }}
        },
        new BusinessObjectField
        {
            Name = "GroupMasterAppointmentId",
            Oid = "11b9a2db-bc21-408b-9ab5-240b6bb6cd6c",
            DataType = DataType.Lookup,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Group master appointment",
            CaptionGerman = "Gruppenhaupttermin",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae"
        },
        new BusinessObjectField
        {
            Name = "InviteExternalParticipants",
            Oid = "ab45d3ad-b5ba-4a71-9716-52135a4f4be1",
            DataType = DataType.Boolean,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Invite external participants",
            CaptionGerman = "Externe Empfänger einladen",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "InviteInternalParticipants",
            Oid = "9d43c97b-4e91-4888-bd06-23140e557208",
            DataType = DataType.Boolean,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Notify internal participants",
            CaptionGerman = "Interne Empfänger einladen",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "LastModifiedByUserId",
            Oid = "0b887f3e-6d12-47e8-b015-d07c89f0a958",
            DataType = DataType.Lookup,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Last modified by user",
            CaptionGerman = "Letzter Bearbeiter",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95"
        },
        new BusinessObjectField
        {
            Name = "LastModifiedOn",
            Oid = "3c8f1f10-9e62-43e8-b757-c4bd7721c026",
            DataType = DataType.DateTime,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Last modified on",
            CaptionGerman = "Letzte Änderung",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "Name",
            Oid = "162a201a-3a11-4333-bbd6-2d6e8f3fb796",
            DataType = DataType.Text,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Name",
            CaptionGerman = "Bezeichnung",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "Notes",
            Oid = "79cf7c14-803f-49e7-89cb-398e354ad6fa",
            DataType = DataType.RichText,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Notes",
            CaptionGerman = "Notizen",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "Number",
            Oid = "19691271-d048-45db-81dd-5ff1f2933fb0",
            DataType = DataType.NumberCode,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Number",
            CaptionGerman = "Nummer",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "OrganizerId",
            Oid = "ece60965-43d7-4f27-9574-082c19acaec1",
            DataType = DataType.Lookup,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Organizer",
            CaptionGerman = "Organisator",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
        },
        new BusinessObjectField
        {
            Name = "OrganizerUserId",
            Oid = "4231df1e-d852-4b45-ae09-9338f1b8fbae",
            DataType = DataType.Lookup,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Organizer user",
            CaptionGerman = "Organisatorbenutzer",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95"
        },
        new BusinessObjectField
        {
            Name = "ParticipatingContactEMailAddresses",
            Oid = "497d7203-657c-4e03-8b92-f337434c489a",
            DataType = DataType.LongText,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Participating contact E-mail addresses",
            CaptionGerman = "Teilnehmende Kontakt-E-Mail-Adressen",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "ParticipatingContactIds",
            Oid = "9d64092f-f554-4e3a-9583-063ffccf87db",
            DataType = DataType.LongText,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Participating contacts",
            CaptionGerman = "Teilnehmende Kontakte",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "ParticipatingContactStatuses",
            Oid = "8a63669d-f4b8-4a96-988e-26f2f52b79e9",
            DataType = DataType.LongText,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Participating contact statuses",
            CaptionGerman = "Teilnehmende Kontaktstatus",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "ParticipationStatus",
            Oid = "520cb238-6350-4b3f-8288-61e7f13d5b2f",
            DataType = DataType.SelectionList,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Participation status",
            CaptionGerman = "Teilnahmestatus",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "",
            SelectionListItems = new BusinessObjectFieldListItem[]
            {new BusinessObjectFieldListItem
            {
                // ParticipationStatus is the only selection list here whose items carry Color
                // strings other than "0": AnswerPending has "-1", and Accepted, Rejected and
                // Tentative each hold a different negative number. Every other list sets Color to
                // "0" on all of its items. These values are kept as plain strings, so turning one
                // into a number means parsing it as a signed integer. Position and StoreValue run
                // from 1 to 4 in the same order as the items appear in the array.
                Name = "AnswerPending",
                Oid = "350b0a78-426f-4218-8cac-2f34fdfe146b",
                Position = "1",
                StoreValue = "1",
                CaptionEnglish = "Answer pending",
                CaptionGerman = "Antwort ausstehend",
                Color = "-1",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "Accepted",
                Oid = "3043c6b4-11ef-468a-b567-d6e6774c20ea",
                Position = "2",
                StoreValue = "2",
                CaptionEnglish = "Accepted",
                CaptionGerman = "Angenommen",
                Color = "-9193099",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "Rejected",
                Oid = "eb82b649-4950-461f-9298-ffe35cf16d82",
                Position = "3",
                StoreValue = "3",
                CaptionEnglish = "Rejected",
                CaptionGerman = "Abgelehnt",
                Color = "-685687",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "Tentative",
                Oid = "d64b9642-3aaf-40fb-9dbc-f09214932bdb",
                Position = "4",
                StoreValue = "4",
                CaptionEnglish = "Tentative",
                CaptionGerman = "Mit Vorbehalt",
                Color = "-1313970",
                Disabled = "False"
            }}
        },
        new BusinessObjectField
        {
            Name = "Place",
            Oid = "2f62d4a4-6657-4b23-9b88-d441a9117927",
            DataType = DataType.Text,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Place",
            CaptionGerman = "Ortsangabe",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "Priority",
            Oid = "b58040d5-bc24-4641-9189-272516309d67",
            DataType = DataType.SelectionList,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Priority",
            CaptionGerman = "Priorität",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "",
            SelectionListItems = new BusinessObjectFieldListItem[]
            {new BusinessObjectFieldListItem
            {
                // Priority's English captions begin with the StoreValue itself, so "3 - High"
                // belongs to StoreValue "3". This matching holds only while caption and StoreValue
                // are kept in step by hand. If an item is renumbered, its caption text must be
                // changed too, or the shown number will disagree with the stored one. The four
                // items run from Low (1) to Critical (4). Their Positions match their StoreValues,
                // so sorting by parsed Position gives the same order as the array.
                Name = "Low",
                Oid = "763881d7-8be3-4d99-b457-0c7e4cd011d0",
                Position = "1",
                StoreValue = "1",
                CaptionEnglish = "1 - Low",
                CaptionGerman = "1 - Niedrig",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "Normal",
                Oid = "500c479f-7e7a-4dd8-b55a-b8954d3bac27",
                Position = "2",
                StoreValue = "2",
                CaptionEnglish = "2 - Normal",
                CaptionGerman = "",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "High",
                Oid = "21aa6df2-73aa-4f2e-99fb-3c24975f770c",
                Position = "3",
                StoreValue = "3",
                CaptionEnglish = "3 - High",
                CaptionGerman = "3 - Hoch",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "Critical",
                Oid = "22ad3729-b9ce-4148-a907-e2de07f102fd",
                Position = "4",
                StoreValue = "4",
                CaptionEnglish = "4 - Critical",
                CaptionGerman = "4 - Kritisch",
                Color = "0",
                Disabled = "False"
            }}
        },
        new BusinessObjectField
        {
            Name = "Private",
            Oid = "9f0965e8-e9e0-41ef-93b2-081fba60d867",
            DataType = DataType.Boolean,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Private appointment",
            CaptionGerman = "Privater Termin",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "ProjectId",
            Oid = "33cbead5-b227-4b86-9837-aa616e70f8d8",
            DataType = DataType.Lookup,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Project",
            CaptionGerman = "Projekt",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "893b6e28-cb59-47be-8f68-0a22b65d3d95"
        },
        new BusinessObjectField
        {
            Name = "Recurrence",
            Oid = "25564c91-7435-4254-bc7a-d60d5c6d0115",
            DataType = DataType.SelectionList,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Recurrence",
            CaptionGerman = "Wiederholung",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "",
            SelectionListItems = new BusinessObjectFieldListItem[]
            {new BusinessObjectFieldListItem
            {
                // Recurrence holds two items, Onetime with StoreValue "1" and Repeated with
                // StoreValue "2". Nearby entries describe recurrence in other ways:
                // RecurrenceDates uses DataType.DateSequence and RecurrenceInfo uses
                // DataType.DataPattern. Each is a single field with no list items, and neither
                // links to another business object. Because every entry is matched by its own Oid,
                // the Names here can be changed without touching any other entry in this list.
                Name = "Onetime",
                Oid = "3d82a4b4-7742-424f-91c5-bc03f356d5bd",
                Position = "1",
                StoreValue = "1",
                CaptionEnglish = "Onetime",
                CaptionGerman = "Einmalig",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "Repeated",
                Oid = "bdb54f59-43f0-4a44-9ae1-e7e8d5e1eae1",
                Position = "2",
                StoreValue = "2",
                CaptionEnglish = "Repeated",
                CaptionGerman = "Mehrmalig",
                Color = "0",
                Disabled = "False"
            }}
        },
        new BusinessObjectField
        {
            Name = "RecurrenceDates",
            Oid = "11616bce-8e28-41a0-a788-db495575d705",
            DataType = DataType.DateSequence,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Recurrence dates",
            CaptionGerman = "Wiederholungsdaten",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "RecurrenceInfo",
            Oid = "4dec9d1f-bd57-486f-8f90-060301ec62fc",
            DataType = DataType.DataPattern,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Recurrence info",
            CaptionGerman = "Wiederholungsinfo",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "RecurrenceItemType",
            Oid = "1df8a97f-e4a1-413e-9aed-dd17f54c9a7d",
            DataType = DataType.SelectionList,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Recurrence item type",
            CaptionGerman = "Wiederholungseintragstyp",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "",
            SelectionListItems = new BusinessObjectFieldListItem[]
            {new BusinessObjectFieldListItem
            {
                // RecurrenceItemType holds Master (1), Occurrence (2) and Exception (3). Position
                // equals StoreValue in each case, and all three carry Color "0" and Disabled
                // "False". Like every list item in this file, each of these has its own Oid,
                // distinct from the Oid of the RecurrenceItemType field itself. An item's Oid
                // alone picks out one item, while its StoreValue is meaningful only together with
                // the field it belongs to.
                Name = "Master",
                Oid = "47f2cdeb-b0b9-4910-bc37-b0191e11f1ff",
                Position = "1",
                StoreValue = "1",
                CaptionEnglish = "Master",
                CaptionGerman = "",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "Occurrence",
                Oid = "779ff765-54d9-42bd-affb-33702b27e661",
                Position = "2",
                StoreValue = "2",
                CaptionEnglish = "Occurrence",
                CaptionGerman = "Vorkommen",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "Exception",
                Oid = "d34837b5-25e9-404f-a707-eb3fd3148f5a",
                Position = "3",
                StoreValue = "3",
                CaptionEnglish = "Exception",
                CaptionGerman = "Ausnahme",
                Color = "0",
                Disabled = "False"
            }}
        },
        new BusinessObjectField
        {
            Name = "ReminderTime",
            Oid = "5a1b902e-3dc0-4f35-8f33-428e6a4e770a",
            DataType = DataType.DateTime,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Reminder time",
            CaptionGerman = "Erinnerungszeitpunkt",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "ReminderTimeSpan",
            Oid = "47705ecd-b683-46b9-8d6d-5ade9c973fd2",
            DataType = DataType.SelectionList,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Reminder time span",
            CaptionGerman = "Erinnerungszeitspanne",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "",
            SelectionListItems = new BusinessObjectFieldListItem[]
            {new BusinessObjectFieldListItem
            {
                // ReminderTimeSpan lists units of time with StoreValues 1 to 5: Minutes, Hours,
                // Days, Weeks and Months. The next entry, ReminderTimeSpanValue, is a separate
                // DataType.Integer field, and nothing in this list ties the two together. Position
                // matches StoreValue for every unit. If a new unit is added between two existing
                // ones, both Position and StoreValue of the later items would need renumbering,
                // because the array order, Position and StoreValue currently agree throughout.
                Name = "Minutes",
                Oid = "862ef984-d231-48a4-a089-83d897f1c8af",
                Position = "1",
                StoreValue = "1",
                CaptionEnglish = "Minutes",
                CaptionGerman = "Minuten",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "Hours",
                Oid = "a8eb78df-7904-4f88-a3ba-1bfe6e5f1e16",
                Position = "2",
                StoreValue = "2",
                CaptionEnglish = "Hours",
                CaptionGerman = "Stunden",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "Days",
                Oid = "567d6ff2-1076-412f-ab9a-01c465a004d6",
                Position = "3",
                StoreValue = "3",
                CaptionEnglish = "Days",
                CaptionGerman = "Tage",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "Weeks",
                Oid = "0bf35aaa-52ea-4e26-b19d-22b07efe820f",
                Position = "4",
                StoreValue = "4",
                CaptionEnglish = "Weeks",
                CaptionGerman = "Wochen",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "Months",
                Oid = "aeb0317d-414a-4509-b899-a502199776b4",
                Position = "5",
                StoreValue = "5",
                CaptionEnglish = "Months",
                CaptionGerman = "Monate",
                Color = "0",
                Disabled = "False"
            }}
        },
        new BusinessObjectField
        {
            Name = "ReminderTimeSpanValue",
            Oid = "3b85a0a6-7638-45d8-b3b2-e03313e62ca7",
            DataType = DataType.Integer,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Reminder time span value",
            CaptionGerman = "Erinnerungszeitspannenwert",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = ""
        },
        new BusinessObjectField
        {
            Name = "ReminderType",
            Oid = "7df1813f-27ab-4a06-8286-1dacdd322b82",
            DataType = DataType.SelectionList,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Reminder",
            CaptionGerman = "Erinnerung",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "",
            SelectionListItems = new BusinessObjectFieldListItem[]
            {new BusinessObjectFieldListItem
            {
                // ReminderType holds fixed offsets. Its StoreValues run without gaps from 1 (None)
                // and 2 (OnTime) up to 19 (2Weeks), then jump to 100 (CustomTimeSpan) and 101
                // (CustomTime). A new fixed offset can take 20 and still stay below the two custom
                // items. Several Names, such as "5Minutes" and "1Hour", begin with a digit, so
                // they cannot be used as C# identifiers as written. CustomTimeSpan is the only
                // item anywhere in this file whose Disabled string is "True". Every other item in
                // every list has "False".
                Name = "None",
                Oid = "4e3f4be9-9f4d-4936-b1d6-becf3f27d2e3",
                Position = "1",
                StoreValue = "1",
                CaptionEnglish = "None",
                CaptionGerman = "Keine",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "OnTime",
                Oid = "da3901e3-64ff-4c71-a992-41af6ab23fd7",
                Position = "2",
                StoreValue = "2",
                CaptionEnglish = "On time",
                CaptionGerman = "Pünktlich",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "5Minutes",
                Oid = "5db02e82-5aa5-4977-9db9-713e5f48d051",
                Position = "3",
                StoreValue = "3",
                CaptionEnglish = "5 minutes",
                CaptionGerman = "5 Minuten",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "10Minutes",
                Oid = "bfdb4374-aeda-4fb8-9f75-81a0bf3e404a",
                Position = "4",
                StoreValue = "4",
                CaptionEnglish = "10 minutes",
                CaptionGerman = "10 Minuten",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "15Minutes",
                Oid = "74fb064e-56c2-4082-966c-16198301a098",
                Position = "5",
                StoreValue = "5",
                CaptionEnglish = "15 minutes",
                CaptionGerman = "15 Minuten",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "30Minutes",
                Oid = "fd4b9af4-a0a1-44ea-aa9d-6645212b4de3",
                Position = "6",
                StoreValue = "6",
                CaptionEnglish = "30 minutes",
                CaptionGerman = "30 Minuten",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "1Hour",
                Oid = "01a19120-3cda-426c-86b7-7a6ae72bff72",
                Position = "7",
                StoreValue = "7",
                CaptionEnglish = "1 hour",
                CaptionGerman = "1 Stunde",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "2Hours",
                Oid = "49cc3f5b-ab00-4b42-af50-6690960a8a4b",
                Position = "8",
                StoreValue = "8",
                CaptionEnglish = "2 hours",
                CaptionGerman = "2 Stunden",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "3Hours",
                Oid = "f1e52057-97e4-4aa3-9d58-eaa85c0bf423",
                Position = "9",
                StoreValue = "9",
                CaptionEnglish = "3 hours",
                CaptionGerman = "3 Stunden",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "6Hours",
                Oid = "25ef9e60-97f0-4290-99ca-2b18bbc118b0",
                Position = "10",
                StoreValue = "10",
                CaptionEnglish = "6 hours",
                CaptionGerman = "6 Stunden",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "12Hours",
                Oid = "da3ddd94-1841-45a3-a377-205f2dca67a7",
                Position = "11",
                StoreValue = "11",
                CaptionEnglish = "12 hours",
                CaptionGerman = "12 Stunden",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "18Hours",
                Oid = "eac42533-e68d-4a44-9ffe-bd078fa26b0b",
                Position = "12",
                StoreValue = "12",
                CaptionEnglish = "18 hours",
                CaptionGerman = "18 Stunden",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "1Day",
                Oid = "4cd9a42a-e97e-4945-acf0-d0ca371c7606",
                Position = "13",
                StoreValue = "13",
                CaptionEnglish = "1 day",
                CaptionGerman = "1 Tag",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "2Days",
                Oid = "5c085bdf-480f-41dc-ba05-d4e280993858",
                Position = "14",
                StoreValue = "14",
                CaptionEnglish = "2 days",
                CaptionGerman = "2 Tage",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "3Days",
                Oid = "d9c3ff5b-67bf-4822-933c-4055a8f46ae9",
                Position = "15",
                StoreValue = "15",
                CaptionEnglish = "3 days",
                CaptionGerman = "3 Tage",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "4Days",
                Oid = "d93ee7f4-01be-42a2-8630-528f983672e9",
                Position = "16",
                StoreValue = "16",
                CaptionEnglish = "4 days",
                CaptionGerman = "4 Tage",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "5Days",
                Oid = "08da5e12-34e0-4566-8971-2fd3e2f7b960",
                Position = "17",
                StoreValue = "17",
                CaptionEnglish = "5 days",
                CaptionGerman = "5 Tage",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "1Week",
                Oid = "385d9c15-1cb6-4c32-ac3a-8b6bd9f5a0cf",
                Position = "18",
                StoreValue = "18",
                CaptionEnglish = "1 week",
                CaptionGerman = "1 Woche",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "2Weeks",
                Oid = "3dcb6c81-7621-479c-8e80-5dbae93aa714",
                Position = "19",
                StoreValue = "19",
                CaptionEnglish = "2 weeks",
                CaptionGerman = "2 Wochen",
                Color = "0",
                Disabled = "False"
            }, new BusinessObjectFieldListItem
            {
                Name = "CustomTimeSpan",
                Oid = "a794e8d5-6a0e-4b79-9384-554a10ff0db7",
                Position = "100",
                StoreValue = "100",
                CaptionEnglish = "Custom time span",
                CaptionGerman = "Individuelle Zeitspanne",
                Color = "0",
                Disabled = "True"
            }, new BusinessObjectFieldListItem
            {
                Name = "CustomTime",
                Oid = "a893dc51-093f-4cd5-aa89-0484db987d77",
                Position = "101",
                StoreValue = "101",
                CaptionEnglish = "Custom time",
                CaptionGerman = "Individueller Zeitpunkt",
                Color = "0",
                Disabled = "False"
            }}
        },
        new BusinessObjectField
        {
            Name = "StatusId",
            Oid = "8ce0a3c1-9628-416a-934a-614082e84157",
            DataType = DataType.Lookup,
            DisplayFormat = DisplayFormat.Default,
            CaptionEnglish = "Status",
            CaptionGerman = "",
            UnitEnglish = "",
            UnitGerman = "",
            BusinessObjectOid = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae",
            LinkedBusinessObjectOid = "5b22ca29-6d00-446e-a634-34102e6c5e39"
        },
        };
    }
}
