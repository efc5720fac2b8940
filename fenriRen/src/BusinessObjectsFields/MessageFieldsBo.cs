/*
 * Builds a fixed, in-memory catalogue of field definitions for one business object. Every entry
 * repeats the same BusinessObjectOid value. A static constructor fills one shared list with 41
 * BusinessObjectField objects, added in ascending ordinal order of Name. Each entry carries a data
 * type, a display format, English and German captions and units, and, for the Lookup fields, the
 * identifier of a linked business object. Selection-list fields also embed their allowed items,
 * each pairing a Name with a Position, a StoreValue, captions, a Color and a Disabled flag.
 * Nothing is computed; callers only read what the constructor has placed in the list.
 */
using fenriRen.Enums;
using fenriRen.Models;
using System;
using System.Collections.Generic;

namespace fenriRen.BusinessObjectsFields
{
    /// <summary>
    /// Static holder with no instance state. Its one member is the field list, so every consumer in
    /// the process reads the same BusinessObjectField objects through the same reference.
    /// </summary>
    public static class MessageFieldsBo
    {
        /// <summary>
        /// Public, writable and not readonly, so any code may add, remove or replace entries, or
        /// assign a different list, and every later reader sees that change. Only the static
        /// constructor below fills it, giving it 41 definitions from first access unless something
        /// alters it. A List has no keyed access, so finding a field by Name means scanning it.
        /// </summary>
        public static List<BusinessObjectField> BusinessObjectFields;

        /// <summary>
        /// The runtime runs this static constructor once, before the first access to
        /// BusinessObjectFields, and makes concurrent first readers wait until it finishes. If any
        /// initializer here threw, the type would throw TypeInitializationException on that access
        /// and every later one, and the list would never become readable in that application
        /// domain.
        /// </summary>
        static MessageFieldsBo()
        {
            // A new list is created before any Add. The calls below append in source order, so
            // index 0 holds Action and index 40 holds VotingResult. The entries are in ascending
            // ordinal order of Name. Inserting a new field anywhere but at its sorted place breaks
            // that order, and any insertion shifts the index of every entry after it.
            BusinessObjectFields = new List<BusinessObjectField>();
            // Action is a selection list with three items whose Position and StoreValue both run
            // 1, 2, 3. Like every field below, its BusinessObjectOid ties it to the same business
            // object. LinkedBusinessObjectOid is empty here because only the six Lookup fields
            // name a linked object. Both unit strings are empty on every field except Size.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "Action",
                Oid = "8d856f8e-c24c-4199-bd04-86c56c59a050",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Action",
                CaptionGerman = "Aktion",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Item values are written as string literals even where they read as
                        // numbers or booleans, such as Position "1", Color "0" and Disabled
                        // "False", so any consumer has to parse or compare them as text. The names
                        // Answered and Forwarded reappear in ReplyKind under different Oids, so an
                        // item is identified only together with its owning field.
                        Name = "Answered",
                        Oid = "17649a92-6154-45b7-85d2-248f6145e35b",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Answered",
                        CaptionGerman = "Geantwortet",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Forwarded",
                        Oid = "ddbc76ab-7258-4641-8d92-35e08aaa05f1",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Forwarded",
                        CaptionGerman = "Weitergeleitet",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "AnsweredAndForwarded",
                        Oid = "3f82cc26-0a7b-4de1-a8b4-386b0bda6d2e",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "Answered and forwarded",
                        CaptionGerman = "Geantwortet und weitergeleitet",
                        Color = "0",
                        Disabled = "False",
                    },
                }
            });
            // AppointmentRequestAnswer is a three-item list (Accepted, Tentative, Declined) whose
            // Position and StoreValue match item by item. It is independent of the appointment
            // items in MessageType, which use their own numbering. For example, MessageType's
            // ExternalAppointmentAcceptance stores "12", while Accepted here stores "1".
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "AppointmentRequestAnswer",
                Oid = "c4c51b9c-5550-49cc-a70f-50f0653509dc",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Appointment request answer",
                CaptionGerman = "Terminanfrageantwort",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Each item has its own Oid, distinct from the Oid of the field that
                        // contains it, so a field and its items can be referenced separately.
                        // Every item outside TransferStatus uses Color "0", and every item in the
                        // whole catalogue has Disabled set to "False".
                        Name = "Accepted",
                        Oid = "3fa1abfa-210e-4a77-b074-842102dfd5fc",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Accepted",
                        CaptionGerman = "Angenommen",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Tentative",
                        Oid = "b80cacf4-b0ad-46a7-8530-ea12a815d1f8",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Tentative",
                        CaptionGerman = "Mit Vorbehalt",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Declined",
                        Oid = "cb2b6c9c-404f-492b-8540-2c3c7c428d0e",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "Declined",
                        CaptionGerman = "Abgelehnt",
                        Color = "0",
                        Disabled = "False",
                    },
                }
            });
            // Bcc is LongText with Default display format and no linked object. The same holds for
            // Cc, From, To, ReplyTo and Recipients, so all six hold free text rather than
            // references to other records.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "Bcc",
                Oid = "bcc4a5db-e264-46b6-a9ff-80a9ab610281",
                DataType = DataType.LongText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Bcc",
                CaptionGerman = "",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // Cc matches Bcc in DataType, DisplayFormat, units, BusinessObjectOid and
            // LinkedBusinessObjectOid. Only Name, Oid and CaptionEnglish differ.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "Cc",
                Oid = "5d9be608-7229-4f8e-98c1-af9aaf0717a2",
                DataType = DataType.LongText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Cc",
                CaptionGerman = "",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // Content is LongText, while Notes further down is RichText. The two bodies of text
            // therefore carry different DataType values, and Notes is the only RichText field in
            // the list.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "Content",
                Oid = "bd687160-f695-44ae-b7cf-45dcaf9fb295",
                DataType = DataType.LongText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Content",
                CaptionGerman = "Inhalt",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // CreatedByUserId is one of six Lookup fields; its LinkedBusinessObjectOid names the
            // object its values point to. LastModifiedByUserId carries exactly the same linked
            // identifier, so both fields resolve against one target object. The other four lookups
            // each name a different one.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "CreatedByUserId",
                Oid = "eebe06fd-fe73-4da8-9c3c-e7e3496c2721",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Created by user",
                CaptionGerman = "Ersteller",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95"
            });
            // CreatedOn, LastModifiedOn and FollowUpTime are DateTime fields with the Default
            // display format. TimeStamp, TransferTime and TransferTimeOriginal are DateTime too
            // but request DateShortAndTimeLong. The display format is therefore set per field and
            // does not follow from the data type.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "CreatedOn",
                Oid = "e010df7b-36b7-4363-b7cd-6f983dfa284d",
                DataType = DataType.DateTime,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Created on",
                CaptionGerman = "Erstellung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // EMailAccountId is a Lookup whose linked identifier differs from those of the user,
            // folder, project and status lookups, so its values resolve against their own object.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "EMailAccountId",
                Oid = "73e5afe7-526d-4c05-8882-a4ec26e5cc08",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "E-mail account",
                CaptionGerman = "E-Mail-Konto",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "545bf2f8-e6cd-4edf-99e9-1ed6555e97dd"
            });
            // EMailAddress is Text rather than LongText, unlike the From, To, Cc and Bcc fields.
            // It is one of only four Text fields, together with ReplyToMessage, Subject and
            // VotingResult.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "EMailAddress",
                Oid = "9a2a83af-84f5-41ca-8c4b-5bef783875b8",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "E-mail address",
                CaptionGerman = "E-Mail-Adresse",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // FolderId is a Lookup whose LinkedBusinessObjectOid matches no other entry here, so
            // folder values resolve against a separate object. Like every lookup, it keeps
            // DisplayFormat.Default.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "FolderId",
                Oid = "36fed755-821a-41df-b6a0-f101cc80315b",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Folder",
                CaptionGerman = "Ordner",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "85e4090c-2fc7-4b6b-b4cf-cc162ac61802"
            });
            // FollowUp is a Boolean, and FollowUpTime is a separate DateTime field. Nothing in
            // this catalogue ties one to the other, so any rule linking the flag to the time is
            // not expressed here.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "FollowUp",
                Oid = "85488543-6760-4613-9dca-513aebdb744c",
                DataType = DataType.Boolean,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Follow-up",
                CaptionGerman = "Wiedervorlage",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // FollowUpTime keeps the Default display format, unlike TimeStamp and the two transfer
            // times, which request DateShortAndTimeLong.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "FollowUpTime",
                Oid = "d8fe435e-c91a-4f7d-bf28-3d55c7f01d10",
                DataType = DataType.DateTime,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Follow-up time",
                CaptionGerman = "Wiedervorlagezeitpunkt",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // Format lists two items, Text storing "1" and HTML storing "2", with Position equal
            // to StoreValue for both. It sits after FollowUpTime and before From because ordinal
            // order compares "Fol", "For" and "Fro" by their third letter.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "Format",
                Oid = "66759e7b-1933-4529-97cb-385c2c8a2600",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Format",
                CaptionGerman = "",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Name, CaptionEnglish and StoreValue are independent strings. Renaming
                        // this item or changing its caption leaves its stored value "1" unchanged,
                        // and changing StoreValue does not touch the Name.
                        Name = "Text",
                        Oid = "c7e336c9-9d18-44e1-9bb8-ddc31589a7a4",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Text",
                        CaptionGerman = "",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "HTML",
                        Oid = "5880c87a-d528-493a-8cd2-3fc51b831023",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "HTML",
                        CaptionGerman = "",
                        Color = "0",
                        Disabled = "False",
                    },
                }
            });
            // From is LongText, the same type as To, Cc and Bcc, with Default display format and
            // an empty LinkedBusinessObjectOid.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "From",
                Oid = "81e54f36-5e28-4168-a1b0-199fd1ecdc5a",
                DataType = DataType.LongText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "From",
                CaptionGerman = "Von",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // HasAttachments is one of four Boolean fields, alongside FollowUp, ReadConfirmation
            // and ReceiptConfirmation. All four use the Default display format.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "HasAttachments",
                Oid = "8386f492-e19d-43ca-a263-dfde10d00d2f",
                DataType = DataType.Boolean,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Has attachments",
                CaptionGerman = "Hat Anlagen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // LastModifiedByUserId is a Lookup that shares its LinkedBusinessObjectOid with
            // CreatedByUserId, so both fields point into the same object. Altering the linked
            // identifier on only one of them would make the two resolve against different targets.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "LastModifiedByUserId",
                Oid = "f51fefe0-6bdb-42de-aef4-af5bed165741",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Last modified by user",
                CaptionGerman = "Letzter Bearbeiter",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95"
            });
            // LastModifiedOn pairs with CreatedOn: both are DateTime with Default format. Its
            // German caption contains a non-ASCII letter, so the source file has to stay in an
            // encoding that keeps that character intact.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "LastModifiedOn",
                Oid = "e93e65bc-db31-4ded-ae14-a2965ec3db6b",
                DataType = DataType.DateTime,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Last modified on",
                CaptionGerman = "Letzte Änderung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // MessageType has the largest list, 22 items, and it is the only list where Position
            // and StoreValue diverge. Both draw on the same set of values: 1, 2, 6 through 24, and
            // 99, with 3, 4 and 5 absent. They assign those values differently, though. Ordering
            // by Position groups the seven external appointment items at 11 to 17 and the seven
            // internal ones at 18 to 24. Ordering by StoreValue puts both update and cancellation
            // pairs at 21 to 24, after every other appointment item. For example,
            // ExternalAppointmentUpdate has Position "12" but StoreValue "21".
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "MessageType",
                Oid = "deb8f565-ccec-407a-96be-87595a02779f",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Message type",
                CaptionGerman = "Nachrichtentyp",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // UserMessage and SystemMessage hold 1 and 2, and ExternalMessage jumps to
                        // 99 for both Position and StoreValue. Because these are strings, a text
                        // sort gives "1", "10", "11" … "19", "2", "20" … "24", "6", "7", "8", "9",
                        // "99". Getting the order 1, 2, 6, 7 … 24, 99 therefore needs numeric
                        // parsing. The item names ReadConfirmation and VotingResult in this list
                        // also appear as field names, with different Oids.
                        Name = "UserMessage",
                        Oid = "147e5e2e-a279-431b-b075-e42350270854",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "User message",
                        CaptionGerman = "Benutzernachricht",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "SystemMessage",
                        Oid = "c391cf52-293e-4038-a16a-a8c04899a845",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "System message",
                        CaptionGerman = "Systemnachricht",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ExternalMessage",
                        Oid = "653e0182-f0dd-4ae5-912c-73bcdaf386ca",
                        Position = "99",
                        StoreValue = "99",
                        CaptionEnglish = "External message",
                        CaptionGerman = "Externe Nachricht",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Voting",
                        Oid = "a0b24248-fb3b-44e6-8f4c-f114a8cfd1d4",
                        Position = "6",
                        StoreValue = "6",
                        CaptionEnglish = "Voting",
                        CaptionGerman = "Abstimmung",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "VotingResult",
                        Oid = "d7830e21-0e8d-401e-8a72-ec20390b056a",
                        Position = "7",
                        StoreValue = "7",
                        CaptionEnglish = "Voting result",
                        CaptionGerman = "Abstimmungsergebnis",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ReadConfirmation",
                        Oid = "98ddfa3d-84f5-4f5d-9578-af6004dd4e66",
                        Position = "8",
                        StoreValue = "8",
                        CaptionEnglish = "Read confirmation",
                        CaptionGerman = "Lesebestätigung",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "AutoReply",
                        Oid = "0c6e4521-b35e-465e-8be9-0d5324a7bc9d",
                        Position = "9",
                        StoreValue = "9",
                        CaptionEnglish = "Auto reply",
                        CaptionGerman = "Automatische Antwort",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Reminder",
                        Oid = "c310edeb-a90c-4bb6-b773-de7a96b27bae",
                        Position = "10",
                        StoreValue = "10",
                        CaptionEnglish = "Reminder",
                        CaptionGerman = "Erinnerung",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ExternalAppointmentRequest",
                        Oid = "ad310ed1-242e-4e6d-8751-dad2fd6eebb2",
                        Position = "11",
                        StoreValue = "11",
                        CaptionEnglish = "Appointment request (external)",
                        CaptionGerman = "Terminanfrage (extern)",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ExternalAppointmentAcceptance",
                        Oid = "955443b9-5b34-4871-8b2c-f5e2f1a1dd8d",
                        Position = "14",
                        StoreValue = "12",
                        CaptionEnglish = "Appointment acceptance (external)",
                        CaptionGerman = "Terminannahme (extern)",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ExternalAppointmentAcceptanceUnderReserve",
                        Oid = "561adcc9-e674-46b4-a10c-3cecb25f2210",
                        Position = "15",
                        StoreValue = "13",
                        CaptionEnglish = "Meeting acceptance und reserve (external)",
                        CaptionGerman = "Terminzusage unter Vorbehalt (extern)",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ExternalAppointmentDeclination",
                        Oid = "3e01588e-aa68-4195-abf7-50f943ec97f2",
                        Position = "16",
                        StoreValue = "14",
                        CaptionEnglish = "Appointment declination (external)",
                        CaptionGerman = "Terminablehnung (extern)",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ExternalAppointmentResponse",
                        Oid = "f7005b96-1a4a-422e-99e4-aabea7c48107",
                        Position = "17",
                        StoreValue = "15",
                        CaptionEnglish = "Appointment response (external)",
                        CaptionGerman = "Terminantwort (extern)",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "InternalAppointmentRequest",
                        Oid = "3d96545d-9d52-44e6-8f5d-26c6de1f5e51",
                        Position = "18",
                        StoreValue = "16",
                        CaptionEnglish = "Appointment request (internal)",
                        CaptionGerman = "Terminanfrage (intern)",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "InternalAppointmentAcceptance",
                        Oid = "93fc0ec8-02e0-439d-8518-fae5c55243c0",
                        Position = "19",
                        StoreValue = "17",
                        CaptionEnglish = "Appointment acceptance (internal)",
                        CaptionGerman = "Terminannahme (intern)",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "InternalAppointmentAcceptanceUnderReserve",
                        Oid = "78d73c19-e2de-4bb6-8f09-5cd2b509d602",
                        Position = "20",
                        StoreValue = "18",
                        CaptionEnglish = "Meeting acceptance und reserve (internal)",
                        CaptionGerman = "Terminzusage unter Vorbehalt (intern)",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "InternalAppointmentDeclination",
                        Oid = "7716c182-ff34-46ac-8c5a-cf19ff46f729",
                        Position = "21",
                        StoreValue = "19",
                        CaptionEnglish = "Appointment declination (internal)",
                        CaptionGerman = "Terminablehnung (intern)",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "InternalAppointmentResponse",
                        Oid = "534eef39-ebe6-4c8d-85fa-824037e9db99",
                        Position = "22",
                        StoreValue = "20",
                        CaptionEnglish = "Appointment response (internal)",
                        CaptionGerman = "Terminantwort (intern)",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ExternalAppointmentUpdate",
                        Oid = "3a8a61ae-8be8-4cac-a4c4-453588b1d04a",
                        Position = "12",
                        StoreValue = "21",
                        CaptionEnglish = "Appointment update (external)",
                        CaptionGerman = "Terminaktualisierung (extern)",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ExternalAppointmentCancellation",
                        Oid = "1a69d249-b76f-4e81-957a-c04423ddfe2d",
                        Position = "13",
                        StoreValue = "22",
                        CaptionEnglish = "Appointment cancellation (external)",
                        CaptionGerman = "Terminabsage (extern)",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "InternalAppointmentCancellation",
                        Oid = "84fe8b21-818d-43d7-b3c4-c6062573199d",
                        Position = "24",
                        StoreValue = "24",
                        CaptionEnglish = "Appointment cancellation (internal)",
                        CaptionGerman = "Terminabsage (intern)",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "InternalAppointmentUpdate",
                        Oid = "efa71dd2-0441-4242-a6a3-0b3f93bbff0a",
                        Position = "23",
                        StoreValue = "23",
                        CaptionEnglish = "Appointment update (internal)",
                        CaptionGerman = "Terminaktualisierung (intern)",
                        Color = "0",
                        Disabled = "False",
                    },
                }
            });
            // Notes is the only RichText field, kept separate from the LongText Content field, and
            // it has no unit or linked object.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "Notes",
                Oid = "81b8bb41-7789-43c8-ad48-db4c62539fb5",
                DataType = DataType.RichText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Notes",
                CaptionGerman = "Notizen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // Priority has four items, Low to Critical, with Position and StoreValue both running
            // 1 to 4. Each CaptionEnglish begins with that same digit, for example "3 - High" for
            // StoreValue "3". Renumbering an item therefore leaves its caption showing the old
            // digit unless the caption is edited too.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "Priority",
                Oid = "719a5e78-7539-448c-b8ab-2ecb70800c74",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Priority",
                CaptionGerman = "Priorität",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // The leading digit and dash in each caption are literal text written into
                        // the caption string. They are not generated from Position or StoreValue.
                        Name = "Low",
                        Oid = "d1112dc6-9a65-498a-8d62-862c0db5e2d9",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "1 - Low",
                        CaptionGerman = "1 - Niedrig",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Normal",
                        Oid = "e9e6e5c3-6909-42be-9a38-2115667a8965",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "2 - Normal",
                        CaptionGerman = "",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "High",
                        Oid = "5180f94a-2585-48cb-a238-3cf28df6339d",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "3 - High",
                        CaptionGerman = "3 - Hoch",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Critical",
                        Oid = "92df23be-7187-402e-ac24-90234655bd48",
                        Position = "4",
                        StoreValue = "4",
                        CaptionEnglish = "4 - Critical",
                        CaptionGerman = "4 - Kritisch",
                        Color = "0",
                        Disabled = "False",
                    },
                }
            });
            // ProjectId is a Lookup whose linked identifier is its own, so project values resolve
            // against a separate object. Like all six lookups, it uses DisplayFormat.Default.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "ProjectId",
                Oid = "8c527da4-afbf-41bb-b46a-99d849b15edc",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Project",
                CaptionGerman = "Projekt",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "893b6e28-cb59-47be-8f68-0a22b65d3d95"
            });
            // This Boolean ReadConfirmation field has the same Name and both captions as the
            // ReadConfirmation item of MessageType. They are still separate entries with different
            // Oids, so a search over the names of fields and items together can return both.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "ReadConfirmation",
                Oid = "f3775ff3-1ad0-407a-a9a9-35ecf4369380",
                DataType = DataType.Boolean,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Read confirmation",
                CaptionGerman = "Lesebestätigung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // ReadConfirmationStatus is a three-item list: Pending "1", Suppressed "2", Sent "3".
            // Its Sent stores "3", while TransferStatus's Sent stores "4", so the same item name
            // maps to different stored values in different fields.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "ReadConfirmationStatus",
                Oid = "a89f1e50-7568-4337-9c8c-15d855d22f84",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Read confirmation status",
                CaptionGerman = "Lesebestätigungsstatus",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Pending stores "1" here, while Pending in TransferStatus stores "2".
                        // This is another reason to look an item up only within its own field's
                        // SelectionListItems.
                        Name = "Pending",
                        Oid = "74ba87a4-b930-44d4-aff6-2b2bb3a0dbdb",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Pending",
                        CaptionGerman = "Anstehend",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Suppressed",
                        Oid = "fb80e216-c58e-4f5d-8851-f81082e98dda",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Suppressed",
                        CaptionGerman = "Unterdrückt",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Sent",
                        Oid = "b87a015a-64d7-45de-9d8c-9122dd676869",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "Sent",
                        CaptionGerman = "Gesendet",
                        Color = "0",
                        Disabled = "False",
                    },
                }
            });
            // ReceiptConfirmation is a Boolean, and no field named ReceiptConfirmationStatus
            // follows it. ReadConfirmation, by contrast, has ReadConfirmationStatus.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "ReceiptConfirmation",
                Oid = "1657c6cc-1218-47ba-8986-d94614b1b72d",
                DataType = DataType.Boolean,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Receipt confirmation",
                CaptionGerman = "Empfangsbestätigung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // RecipientKind has four items: Internal "1", External "2", Mixed "3" and NotAvailable
            // "4", each with Position equal to StoreValue.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "RecipientKind",
                Oid = "34bb1f1b-40f6-4104-b8df-73085a2065ba",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Recipient kind",
                CaptionGerman = "Empfängerart",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Internal and External are item names here only. MessageType encodes its
                        // internal and external variants as separate items with their own values
                        // instead.
                        Name = "Internal",
                        Oid = "426410a4-ded7-4f41-8684-7b1b55221537",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Internal",
                        CaptionGerman = "Intern",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "External",
                        Oid = "daaf8966-b340-499b-b6b6-7355f775d17a",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "External",
                        CaptionGerman = "Extern",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Mixed",
                        Oid = "04ea4bdf-b765-47fe-80c0-d5b0251293d8",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "Mixed",
                        CaptionGerman = "Gemischt",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "NotAvailable",
                        Oid = "17bf0ff5-2318-46fb-90c1-52be656b6bdb",
                        Position = "4",
                        StoreValue = "4",
                        CaptionEnglish = "Not available",
                        CaptionGerman = "Nicht verfügbar",
                        Color = "0",
                        Disabled = "False",
                    },
                }
            });
            // Recipients is LongText like To, Cc and Bcc. It sits between RecipientKind and
            // ReplyKind because the list follows ordinal order by Name, where the uppercase K in
            // RecipientKind sorts before the lowercase s in Recipients.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "Recipients",
                Oid = "1da063ef-ebe8-4219-a63e-57b1ed01617f",
                DataType = DataType.LongText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Recipients",
                CaptionGerman = "Empfänger",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // ReplyKind reuses the item names Answered and Forwarded from Action, with the same
            // StoreValues 1 and 2 but different Oids. It then adds ReadingConfirmed "3" and
            // AutoReplied "4". Action's "3" is AnsweredAndForwarded, so a stored "3" means a
            // different item depending on which field holds it.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "ReplyKind",
                Oid = "23421864-efb9-4398-a229-c1a6e08820e9",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Reply kind",
                CaptionGerman = "Antwortart",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Action and ReplyKind both contain an item named Answered that stores
                        // "1". Only its Oid, or the field that owns it, tells the two apart.
                        Name = "Answered",
                        Oid = "5af7680a-d4b4-41ae-b862-e0dd09e9c7de",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Answered",
                        CaptionGerman = "Geantwortet",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Forwarded",
                        Oid = "95b31a22-318e-47ea-9630-3704b4cd2628",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Forwarded",
                        CaptionGerman = "Weitergeleitet",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ReadingConfirmed",
                        Oid = "87f9c18d-2886-400e-9e3c-22fe2ced7e5a",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "Reading confirmed",
                        CaptionGerman = "Lesen bestätigt",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "AutoReplied",
                        Oid = "52e4d0a6-fcdb-4d21-a567-e23011160089",
                        Position = "4",
                        StoreValue = "4",
                        CaptionEnglish = "Auto replied",
                        CaptionGerman = "Automatisch geantwortet",
                        Color = "0",
                        Disabled = "False",
                    },
                }
            });
            // ReplyTo is LongText, while ReplyToMessage below is Text. Despite the similar names,
            // they are two separate fields with different data types.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "ReplyTo",
                Oid = "e45ba4b7-75bd-4093-8493-f395ae0ee84d",
                DataType = DataType.LongText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Reply to",
                CaptionGerman = "Antworten an",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // ReplyToMessage is Text with an empty LinkedBusinessObjectOid, so its value is
            // declared as plain text rather than as a Lookup to another object.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "ReplyToMessage",
                Oid = "8a28d4ae-d0d4-4c58-a9ab-791fe120447c",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Reply to message",
                CaptionGerman = "Antwort auf Nachricht",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // SendingError is LongText with Default format, no units and no linked object.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "SendingError",
                Oid = "1f2d4078-ae54-4133-ac85-1c795dde9bf2",
                DataType = DataType.LongText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Sending error",
                CaptionGerman = "Sendefehler",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // Size is the only Integer field, the only one using FormattedNumber, and the only one
            // with a non-empty unit: UnitEnglish is "Byte".
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "Size",
                Oid = "681a4fc8-dc50-415a-9684-10ca2746722c",
                DataType = DataType.Integer,
                DisplayFormat = DisplayFormat.FormattedNumber,
                CaptionEnglish = "Size",
                CaptionGerman = "Größe",
                UnitEnglish = "Byte",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // StatusId is a Lookup whose LinkedBusinessObjectOid differs from every other in the
            // list. Its values therefore resolve against a separate object, not an embedded
            // selection list like TransferStatus.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "StatusId",
                Oid = "0d3a562e-37c1-466b-a3b4-cfd29ae3c4d9",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Status",
                CaptionGerman = "",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "8b834b07-5ec3-4ba5-b1fe-35c4f9315586"
            });
            // Subject is Text, as are EMailAddress, ReplyToMessage and VotingResult; those four
            // are the only Text fields in the list.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "Subject",
                Oid = "0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Subject",
                CaptionGerman = "Betreff",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // TimeStamp is one of the three DateTime fields with DateShortAndTimeLong display,
            // alongside TransferTime and TransferTimeOriginal. The other three DateTime fields use
            // Default.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "TimeStamp",
                Oid = "d772b0b3-8e7e-4f8d-b0ed-21222b00addf",
                DataType = DataType.DateTime,
                DisplayFormat = DisplayFormat.DateShortAndTimeLong,
                CaptionEnglish = "Time stamp",
                CaptionGerman = "Zeitstempel",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // To is LongText. It follows TimeStamp and precedes TransferStatus because ordinal
            // comparison of "Ti", "To" and "Tr" decides on the second letter.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "To",
                Oid = "ec4bec2d-891f-4301-bfb1-4a1fd0846940",
                DataType = DataType.LongText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "To",
                CaptionGerman = "An",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // TransferStatus has eight items and is the only list whose items carry Color values
            // other than "0". Each item's Position equals its StoreValue, but the items are
            // declared out of that order: 2, 4, 6, 5, 1, 3, 7, 8. Code that walks
            // SelectionListItems in array order therefore meets Pending first and None fifth.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "TransferStatus",
                Oid = "9bbb1059-921c-4920-b184-05b7b56c817f",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Transfer status",
                CaptionGerman = "Transferstatus",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Color values are negative integers written as strings, for example
                        // "-1313970" for Pending. They are stored as given and not checked here,
                        // so any new value has to be text the consuming code can parse.
                        Name = "Pending",
                        Oid = "5f2fc355-54a2-41c2-b760-32cdbd119b3f",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Pending",
                        CaptionGerman = "Anstehend",
                        Color = "-1313970",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Sent",
                        Oid = "4b789f1a-bc6e-47e6-a419-bf0188f2f5c0",
                        Position = "4",
                        StoreValue = "4",
                        CaptionEnglish = "Sent",
                        CaptionGerman = "Gesendet",
                        Color = "-9193099",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Received",
                        Oid = "fe0068bf-841b-41f9-8707-407bcde21c46",
                        Position = "6",
                        StoreValue = "6",
                        CaptionEnglish = "Received",
                        CaptionGerman = "Empfangen",
                        Color = "-5648390",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Failed",
                        Oid = "e492f160-1abc-4edd-93e2-6da68fd57a2e",
                        Position = "5",
                        StoreValue = "5",
                        CaptionEnglish = "Failed",
                        CaptionGerman = "Fehlgeschlagen",
                        Color = "-32640",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "None",
                        Oid = "fb7e8f90-1256-4d06-8f2a-843876db926c",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "None",
                        CaptionGerman = "Keinen",
                        Color = "-1",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Transmission",
                        Oid = "2f18ec44-3d2a-4694-8d1b-64c0f287cec9",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "Transmission",
                        CaptionGerman = "Übertragung",
                        Color = "-16256",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Waiting",
                        Oid = "1c622fe0-2b81-4cd4-8a89-8d98215efdc2",
                        Position = "7",
                        StoreValue = "7",
                        CaptionEnglish = "Waiting",
                        CaptionGerman = "Wartend",
                        Color = "-4466179",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Imported",
                        Oid = "e9e9b6ba-a6eb-4502-8a90-6372dc171d0c",
                        Position = "8",
                        StoreValue = "8",
                        CaptionEnglish = "Imported",
                        CaptionGerman = "Importiert",
                        Color = "-6908266",
                        Disabled = "False",
                    },
                }
            });
            // TransferTime and TransferTimeOriginal are both DateTime with DateShortAndTimeLong
            // display. Nothing in this catalogue relates one value to the other.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "TransferTime",
                Oid = "62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0",
                DataType = DataType.DateTime,
                DisplayFormat = DisplayFormat.DateShortAndTimeLong,
                CaptionEnglish = "Transfer time",
                CaptionGerman = "Transferzeit",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // TransferTimeOriginal differs from TransferTime only in Name, Oid and captions. It
            // sorts after TransferTime because it extends that name.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "TransferTimeOriginal",
                Oid = "eb55fafc-1636-4306-a58c-8d64467e2e40",
                DataType = DataType.DateTime,
                DisplayFormat = DisplayFormat.DateShortAndTimeLong,
                CaptionEnglish = "Transfer time (original)",
                CaptionGerman = "Transferzeit (original)",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // VotingIdentifier is a selection list with a single item, Custom, which stores "1".
            // Any other stored value has no matching item in this catalogue.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "VotingIdentifier",
                Oid = "47118ea3-5067-4584-b1d6-dabea7cd7747",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voting identifier",
                CaptionGerman = "Abstimmungskennung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // As the only item, Custom has Position "1" and StoreValue "1", with both
                        // captions filled.
                        Name = "Custom",
                        Oid = "abb3d224-11a8-4dcc-838b-af1a52fb04aa",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Custom",
                        CaptionGerman = "Benutzerdefiniert",
                        Color = "0",
                        Disabled = "False",
                    },
                }
            });
            // VotingOptions is LongText, VotingIdentifier is a selection list, and VotingResult
            // below is Text, so the three voting fields use three different data types.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "VotingOptions",
                Oid = "7f7a960c-f944-4508-81a6-9a20ef7f3ffe",
                DataType = DataType.LongText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voting options",
                CaptionGerman = "Abstimmungsoptionen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
            // VotingResult is the last entry, at index 40. It shares its Name with the
            // VotingResult item of MessageType, which stores "7", but the two are separate
            // definitions with different Oids.
            BusinessObjectFields.Add(new BusinessObjectField()
            {
                Name = "VotingResult",
                Oid = "3f4dceaa-1c1f-477e-8742-67bff2fa854d",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voting tesult",
                CaptionGerman = "Abstimmungsergebnis",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad",
                LinkedBusinessObjectOid = ""
            });
        }
    }
}
