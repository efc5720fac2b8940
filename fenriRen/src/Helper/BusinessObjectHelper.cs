/*
 * Resolves a Module value to its server object id, identifier field id, linked-message fields,
 * German labels, icon, search hint and child-list definitions, and turns stored clock-in/out codes
 * into labels. Each method is a single switch, and the class holds no mutable state, so calls may
 * come in any order. GetObjectOidByModule is the hub: the child-list builders call it for their
 * object ids, and GetModuleByObjectId maps its ids back. Unknown input throws in three lookups and
 * falls back to an empty or default value in the others.
 */
using fenriRen.Models;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.WebService.WebServiceModels;
using System;
using System.Collections.Generic;

namespace fenriRen.Helper
{
    /// <summary>
    /// Static lookup tables keyed by Module or by server object id. Every id is compared as an
    /// exact string, so case or brace changes break the match. Several tables must agree:
    /// GetObjectOidByModule and GetModuleByObjectId are used as each other's inverse, and
    /// subsidiary lists take their object ids from GetObjectOidByModule.
    /// </summary>
    public static class BusinessObjectHelper
    {
        /// <summary>
        /// Stored action codes for clock-in/out entries. The values are persisted, so changing one
        /// orphans entries already saved with the old code.
        /// </summary>
        public const string CommingWorkingTimeLoggingActionStoreValue = "1";
        /// <summary>
        /// The four codes run "1" to "4" in the order come, go, break start, break end. They are
        /// matched as exact strings, so "01" or " 2" finds no case and is labelled "Unbekannt".
        /// </summary>
        public const string GoingWorkingTimeLoggingActionStoreValue = "2";
        public const string BreakBeginningWorkingTimeLoggingActionStoreValue = "3";
        /// <summary>
        /// The four values must stay distinct. Two equal const values would give the switch below a
        /// duplicate case label, which C# rejects at compile time.
        /// </summary>
        public const string BreakEndingWorkingTimeLoggingActionStoreValue = "4";

        /// <summary>
        /// Maps a stored action code to its German label. Null, empty or any other unknown code
        /// gives "Unbekannt" and never throws.
        /// </summary>
        public static string GetWorkingTimeLoggingEntryActionName(string actionType)
        {
            // C# matches string cases by ordinal equality, and a null actionType matches no case
            // label, so it lands in default. Example: "3" gives "Pausenbeginn", while "5" gives
            // "Unbekannt".
            switch (actionType)
            {
                // Case labels must be compile-time constants, which is why the codes are declared
                // const. Turning them into static readonly fields would stop this switch from
                // compiling.
                case CommingWorkingTimeLoggingActionStoreValue: return "Kommen";
                case GoingWorkingTimeLoggingActionStoreValue: return "Gehen";
                case BreakBeginningWorkingTimeLoggingActionStoreValue: return "Pausenbeginn";
                case BreakEndingWorkingTimeLoggingActionStoreValue: return "Pausenende";
                default: return "Unbekannt";
            }
        }

        /// <summary>
        /// Returns the field ids shown for a record of this module when it is linked from a
        /// message. Most modules give two ids (number, then name); Message gives one;
        /// AddressContact gives a name and a dotted path. Any module without a case throws, so
        /// callers must only pass modules that support linked messages.
        /// </summary>
        public static string[] GetFieldIdsByModuleForLinkedMessages(Module module)
        {
            // The enum switch matches on the numeric value, so an integer cast to Module that
            // names no member also reaches default and throws. Each return builds a new array, so
            // a caller that edits the result does not change what later calls get.
            switch (module)
            {
                // Ticket and TicketTimer fall through to the same array, so a TicketTimer record
                // is labelled with exactly the same two field ids as a ticket.
                case Module.Ticket:
                case Module.TicketTimer:
                // These two modules have no name fields of their own here and reuse the ticket
                // field ids, so the caller must resolve fields against the assigned ticket, not
                // the inventory record.
                case Module.CustomerItInventorySpecifications: //Uses assigned ticket's fields
                case Module.CustomerItInventoryPasswords: //Uses assigned ticket's fields
                    // All four modules above share this one array literal. Changing an id here
                    // changes the labels of tickets, TicketTimer records and both inventory child
                    // types at once.
                    return new[]
                    {
                        "f4e5be88-c195-48b2-beb0-89baaec77a2d", //Nummer
                        "3bd6580e-3526-44de-9836-c15c7963a6e6"  //Bezeichnung
                    };

                // The second id for Service is a description field rather than a name field.
                // Callers that treat index 1 as a title therefore get description text for
                // services.
                case Module.Service:
                    return new[]
                    {
                        "8b072f7d-447f-464e-bcd0-228783ef847e", //Nummer
                        "d51e25e2-a332-4893-8b4e-fc792e625695"  //Beschreibung
                    };

                case Module.ContactNote:
                    return new[]
                    {
                        "161857f6-d44b-4bc8-9ee0-72d789ea9946", //Nummer
                        "10e50fc2-d931-41e1-ad07-c07df8921b00"  //Bezeichnung
                    };

                case Module.Task:
                    return new[]
                    {
                        "6ffac770-8d1d-4b0e-93ad-92614a532bc2", //Nummer
                        "8a180517-4891-4025-95e3-9a54b8c4518e"  //Bezeichnung
                    };

                case Module.Password:
                    return new[]
                    {
                        "876c13b3-70ff-49b2-aa1c-3a48b35a6eb7", //Nummer
                        "88a834d5-632f-4645-ae48-0c10be9a0134"  //Bezeichnung
                    };

                // The second id here also forms the tail of AddressContact's dotted path further
                // down. Changing it here means changing that path as well, or contact links will
                // point at a stale field.
                case Module.Address:
                    return new[]
                    {
                        "27136ac1-bed9-41ab-b483-50a2f232c5d5", //Nummer
                        "5800e63b-1348-4a8f-856a-ed44bc6e1dba"  //Bezeichnung
                    };

                case Module.SalesOpportunity:
                    return new[]
                    {
                        "6cc899fd-ff00-4ad0-8377-76a6302fe8c9", //Nummer
                        "8f6d6d5f-cfad-48e9-9be0-598d6c6ba6be"  //Bezeichnung
                    };

                case Module.Appointment:
                    return new[]
                    {
                        "19691271-d048-45db-81dd-5ff1f2933fb0", //Nummer
                        "162a201a-3a11-4333-bbd6-2d6e8f3fb796"  //Bezeichnung
                    };

                case Module.Document:
                    return new[]
                    {
                        "cb355399-c053-4d3e-83d0-fe81f4b3aa78", //Nummer
                        "2fcac857-6747-498c-8fdc-367b7f8f4839"  //Bezeichnung
                    };

                case Module.Absence:
                    return new[]
                    {
                        "75ac0c15-75cb-413b-8bdc-b2719889ba0f", //Nummer
                        "6ebba83a-c3f5-4545-afae-30e09d13dfa1"  //Bezeichnung
                    };

                // Message returns a single-element array and is the only module here that does. A
                // caller that reads index 1 without first checking Length gets an
                // IndexOutOfRangeException for this module.
                case Module.Message:
                    return new[]
                    {
                        "0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f"  //Betreff
                    };

                case Module.AddressContact:
                    // The second entry is a dotted path: the first id is the contact's link to its
                    // address (the same field Address uses as ParentBusinessObjectFieldOid for
                    // "Ansprechpartner"), and the second id is the address's "Bezeichnung" field,
                    // as listed under Module.Address above.
                    return new[]
                    {
                        "390e7cd0-3976-4017-acc6-48998c249ca9", //Bezeichnung
                        "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3.5800e63b-1348-4a8f-856a-ed44bc6e1dba" //Adresse - Bezeichnung
                    };

                // CustomerItInventory has its own number and name fields. This differs from its
                // Specifications and Passwords children, which reuse the ticket ids at the top of
                // this switch.
                case Module.CustomerItInventory:
                    return new[]
                    {
                        "a3eaf370-b872-4752-89a3-77011b9d6494", //Nummer
                        "1bfe8c10-80fb-4c2a-9d66-580c6138f288"  //Bezeichnung
                    };

                case Module.Project:
                    return new[]
                    {
                        "094418ad-9d64-42f0-8d7d-90be7f37e327", //Nummer
                        "ae40d51c-30ad-4823-bb7e-0c523e115816"  //Bezeichnung
                    };

                case Module.Product:
                    return new[]
                    {
                        "6050efec-cd58-476f-be07-74ec991ac489", //Nummer
                        "de3879c7-9049-4d23-8871-64b716563a26"  //Bezeichnung
                    };

                case Module.Transaction:
                    return new[]
                    {
                        "6d7e8389-f242-4b29-a234-117e49ba48e2", //Nummer
                        "80007bff-9df2-4091-a1b3-349abe4f844b"  //Bezeichnung
                    };

                case Module.Contract:
                    return new[]
                    {
                        "263343a6-30ce-4ef7-bf14-ac7dd4cd47dd", //Nummer
                        "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39"  //Bezeichnung
                    };
                case Module.BillBookEntry:
                    return new[]
                    {
                        "0162f37e-2041-4948-8276-dbeba0f8f321", //Nummer
                        "4f4182ad-851b-4349-909d-b813bc13992b"  //Bezeichnung
                    };
                case Module.TimeTrackingEntry:
                    return new[]
                    {
                        "a8f33745-924f-4f91-a972-5ec50a18acbd", //Nummer
                        "4b8d2efe-8112-413d-b8e9-0868d7f1f454"  //Bezeichnung
                    };
                // These modules are listed explicitly but share the default branch and throw like
                // any unlisted module.
                case Module.TicketAttachment:
                case Module.ProjectInvolvedParty:
                case Module.ProjectPhase:
                case Module.CommunicationData:
                case Module.AppointmentParticipant:
                case Module.TransactionPosition:
                case Module.AddressYearAccount:
                case Module.AddressLocation:
                case Module.TicketSource:
                case Module.ServiceBillingCondition:
                case Module.TicketCategory:
                case Module.TicketStatus:
                case Module.ProcessingStack:
                case Module.TicketBillingEleminationReason:
                case Module.AppointmentCategory:
                case Module.AppointmentStatus:
                case Module.AbsenceCategory:
                case Module.User:
                case Module.EMailAccount:
                case Module.TaskCategory:
                case Module.ContactNotesStatus:
                case Module.ServiceKind:
                case Module.TimeCorrectionReason:
                case Module.BillBookEntriesPayment:
                case Module.ExternalOrders:
                case Module.ShippingMethod:
                case Module.QuantityUnit:
                case Module.ProductMajorGroup:
                case Module.ProductMinorGroup:
                default:
                    // The message uses the enum's ToString, so a named member prints its name and
                    // an undefined value such as (Module)999 prints "999". The thrown type is
                    // plain Exception, so a catch for ArgumentException does not catch it.
                    throw new Exception($"Modul: '{module}' not supported for linked messages");
            }
        }

        /// <summary>
        /// Inverse of GetObjectOidByModule. A module added there needs a matching case here, or
        /// looking up its object id throws. Null or unknown ids throw.
        /// </summary>
        public static Module GetModuleByObjectId(string objectId)
        {
            // A null objectId matches no case label and reaches default. String interpolation
            // renders null as an empty string, so the message reads "ObjectId: ''". Example: the
            // Ticket id returned by GetObjectOidByModule comes back here as Module.Ticket.
            switch (objectId)
            {
                // C# rejects duplicate case strings at compile time, so one id can map to only one
                // module. The order in which the cases are written has no effect on which one
                // matches.
                case "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9":
                    return Module.Address;
                case "302ea54b-9286-4972-bc89-9821fdd70a1f":
                    return Module.AddressContact;
                case "632e4bf0-7781-4d92-a9d2-fbb3c8715d0f":
                    return Module.AddressLocation;
                case "207b3790-f62b-44f1-a797-c79987532081":
                    return Module.AddressYearAccount;
                case "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272":
                    return Module.Absence;
                case "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae":
                    return Module.Appointment;
                case "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3":
                    return Module.Service;
                case "e858ddfa-8b54-4b4b-82c5-bd0a475edb89":
                    return Module.TicketTimer;
                case "e6f0428d-dcf4-4c96-b346-463909158711":
                    return Module.Ticket;
                case "88fd0b4c-6a29-4d74-b909-6b6b701c7703":
                    return Module.TicketAttachment;
                case "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f":
                    return Module.Document;
                case "09d57755-b6b5-4d39-9532-b9e75072a39a":
                    return Module.Task;
                case "f09634a5-b8da-43e9-9461-268144a1c45c":
                    return Module.ContactNote;
                case "e79c8ad2-25fd-43b6-bc34-b9180fe394ad":
                    return Module.Message;
                case "1f7a4347-3bc3-4917-8ee7-065fc641c7a4":
                    return Module.SalesOpportunity;
                case "9c3b3518-baab-4e25-969e-9fc80314e2b8":
                    return Module.CustomerItInventory;
                case "eb4984fa-e4f3-47dd-bb41-e7469fe2ceeb":
                    return Module.CustomerItInventoryPasswords;
                case "2d37ae92-2da3-42b8-bb01-baa094a8871c":
                    return Module.CustomerItInventorySpecifications;
                case "0a99b7e8-c29f-4d7a-b992-8f5f0c6131b0":
                    return Module.Password;
                case "893b6e28-cb59-47be-8f68-0a22b65d3d95":
                    return Module.Project;
                case "0ad5cd27-ca52-4c4b-9ae4-a0bd9e97dc45":
                    return Module.ProjectInvolvedParty;
                // ProjectImage has an object id, labels and an identifier field.
                // GetFieldIdsByModuleForLinkedMessages has no case for it, though, so asking for
                // its linked-message fields throws.
                case "64b83791-c786-42a2-9eeb-a899d08aaba3":
                    return Module.ProjectImage;
                case "15c6b0fa-039e-4c95-983f-da1ac5fd31dc":
                    return Module.ProjectPhase;
                case "6192c28b-bfa2-44b5-8a12-bf8f8281fe1a":
                    return Module.CommunicationData;
                case "b3a10b2f-b944-481c-8634-bfe220f38f8a":
                    return Module.AppointmentParticipant;
                case "4c7b25d1-c362-4719-a91b-9282db9a3c85":
                    return Module.Product;
                case "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88":
                    return Module.Transaction;
                case "740859fa-9016-4227-923c-e28125dbb185":
                    return Module.TransactionPosition;
                case "aae3fdc0-78eb-46ca-827a-0dfab20f88ff":
                    return Module.Contract;
                case "c417f230-9c8f-4180-b960-356a60ce95cc":
                    return Module.BillBookEntry;
                case "431d5b63-a754-4c92-ba58-167ee0549491":
                    return Module.ProcessingStack;
                case "5dc74d24-80ec-48e4-a803-8404c1d943ab":
                    return Module.TicketCategory;
                case "17b2c50f-2e06-45ca-89a5-de8e01df1b3e":
                    return Module.TicketType;
                case "97bcf1c1-53bb-465a-b3db-25bb2317d728":
                    return Module.ServiceBillingCondition;
                case "dd10cdc4-0f70-417b-8dac-e9eaf1cecee6":
                    return Module.TicketBillingEleminationReason;
                case "8bf052bd-7fab-48e1-90e3-0ad468a95d96":
                    return Module.AppointmentCategory;
                case "5b22ca29-6d00-446e-a634-34102e6c5e39":
                    return Module.AppointmentStatus;
                case "a2a1ad4f-ddf9-4dae-ba15-e7d516e6fa09":
                    return Module.AbsenceCategory;
                case "a6977267-27c7-4970-af9a-20410d618c95":
                    return Module.User;
                case "545bf2f8-e6cd-4edf-99e9-1ed6555e97dd":
                    return Module.EMailAccount;
                case "d4dcf818-9529-43af-b019-64b1b7bb8663":
                    return Module.TaskCategory;
                case "c8b4741d-299b-4719-8216-0fce1846568f":
                    return Module.ContactNotesStatus;
                case "cf746641-9b4c-4cab-9b59-889bdce38f19":
                    return Module.ServiceKind;
                case "9e3fb9d8-be1c-41c4-8762-85d1cd5d9dc7":
                    return Module.TimeCorrectionReason;
                // This is the same id that GetSubsidiaryDataFromModulItselfItems writes out for
                // the "Zahlungen" list under BillBookEntry. GetObjectOidByModule has no
                // BillBookEntriesPayment case, so this switch is the only place here that pairs
                // the id with the module.
                case "1b548d9f-b982-456b-9160-96a2aa8a71bf":
                    return Module.BillBookEntriesPayment;
                case "7800de5a-9e92-4fb8-9c85-265910da4aad":
                    return Module.ExternalOrders;
                case "c33e3275-a2f8-4393-a13a-488d71dcbc20":
                    return Module.TimeTrackingEntry;
                case "cbf104d5-a429-4291-8fec-7094cc298fa0":
                    return Module.TimeTrackingCategory;
                // ServicesGoods has an object id and an identifier field id, but neither label
                // table lists it, so both return string.Empty. It also gets
                // ImageHelper.DefaultViewIcon and the fallback search hint "Bezeichnung".
                case "31e4e532-ced6-4ecc-bf56-e909fc5136b5":
                    return Module.ServicesGoods;
                default:
                    // GetObjectOidByModule signals unknown input with ArgumentOutOfRangeException,
                    // but this lookup throws plain Exception. Code that handles failures from both
                    // directions must therefore catch different types.
                    throw new Exception($"BusinessObject with ObjectId: '{objectId}' not supported");
            }
        }

        /// <summary>
        /// German singular label for the module. Unlisted modules give string.Empty rather than
        /// throwing, so callers must handle an empty title.
        /// </summary>
        public static string GetSingularModuleNameByModule(Module module)
        {
            // Lookup modules such as TicketType, TicketStatus and TimeTrackingCategory have no
            // case here and give string.Empty, even though GetPluralModuleNameByModule names them.
            switch (module)
            {
                case Module.Ticket:
                    return "Ticket";
                case Module.Service:
                    return "Leistung";
                case Module.ContactNote:
                    return "Kontaktnotiz";
                case Module.Task:
                    return "Aufgabe";
                case Module.TicketTimer:
                    return "Stoppuhr";
                case Module.Password:
                    return "Passwort";
                // Address is "Geschäftspartner" here but "Adressen" in the plural table. The
                // singular and plural titles of one module are therefore not always two forms of
                // the same word.
                case Module.Address:
                    return "Geschäftspartner";
                case Module.SalesOpportunity:
                    return "Verkaufschance";
                case Module.Appointment:
                    return "Termin";
                case Module.Document:
                    return "Dokument";
                case Module.Absence:
                    return "Abwesenheit";
                case Module.Message:
                    return "Nachricht";
                case Module.AddressContact:
                    return "Adresskontakt";
                // CustomerItInventory, Product and CommunicationData return the same text here and
                // in the plural table. A title alone therefore does not show whether one record or
                // a list is meant.
                case Module.CustomerItInventory:
                    return "IT-Inventar";
                case Module.CustomerItInventorySpecifications:
                    return "IT-Inventar-Spezifikation";
                case Module.CustomerItInventoryPasswords:
                    return "IT-Inventar-Passwort";
                // TicketAttachment carries the "Tickets-" prefix.
                // GetSubsidiaryDataFromModulItselfItems lists the same object under Service
                // records as well, where this label still reads as a ticket attachment.
                case Module.TicketAttachment:
                    return "Tickets-Anhang";
                case Module.Project:
                    return "Projekt";
                case Module.ProjectInvolvedParty:
                    return "Projekt - Beteiligter";
                case Module.ProjectImage:
                    return "Projekt - Bild";
                case Module.ProjectPhase:
                    return "Projekt - Phase";
                case Module.CommunicationData:
                    return "Kommunikationsdaten";
                case Module.Product:
                    return "Artikel";
                case Module.AppointmentParticipant:
                    return "Teilnehnmer";
                case Module.Transaction:
                    return "Vorgang";
                case Module.Contract:
                    return "Vertrag";
                case Module.BillBookEntry:
                    return "Rechnungsbucheintrag";
                case Module.AddressLocation:
                    return "Addressen - Anschrift";
                case Module.ExternalOrders:
                    return "Webshop-Auftrag";
                case Module.TimeTrackingEntry:
                    return "Zeiterfassungseintrag";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// German plural label used for lists. Covers more modules than the singular table.
        /// Unlisted modules give string.Empty.
        /// </summary>
        public static string GetPluralModuleNameByModule(Module module)
        {
            // Example: Module.TransactionPosition gives "Positionen" here but string.Empty from
            // GetSingularModuleNameByModule. A caller that needs both forms must handle one of
            // them being empty.
            switch (module)
            {
                case Module.Ticket:
                    return "Tickets";
                case Module.Service:
                    return "Leistungen";
                case Module.ContactNote:
                    return "Kontaktnotizen";
                case Module.Task:
                    return "Aufgaben";
                case Module.TicketTimer:
                    return "Stoppuhren";
                case Module.Password:
                    return "Passwörter";
                case Module.Address:
                    return "Adressen";
                case Module.SalesOpportunity:
                    return "Verkaufschancen";
                case Module.Appointment:
                    return "Termine";
                case Module.Document:
                    return "Dokumente";
                case Module.Absence:
                    return "Abwesenheiten";
                case Module.Message:
                    return "Nachrichten";
                case Module.AddressContact:
                    return "Adresskontakte";
                case Module.CustomerItInventory:
                    return "IT-Inventar";
                case Module.CustomerItInventorySpecifications:
                    return "IT-Inventar-Spezifikationen";
                case Module.CustomerItInventoryPasswords:
                    return "IT-Inventar-Passwörter";
                case Module.TicketAttachment:
                    return "Tickets-Anhänge";
                case Module.Project:
                    return "Projekte";
                case Module.ProjectInvolvedParty:
                    return "Projekt - Beteiligte";
                case Module.ProjectImage:
                    return "Projekt - Bilder";
                case Module.ProjectPhase:
                    return "Projekt - Phasen";
                case Module.CommunicationData:
                    return "Kommunikationsdaten";
                case Module.AppointmentParticipant:
                    return "Teilnehmer";
                case Module.Product:
                    return "Artikel";
                case Module.Transaction:
                    return "Vorgänge";
                case Module.TransactionPosition:
                    return "Positionen";
                case Module.Contract:
                    return "Verträge";
                case Module.BillBookEntry:
                    return "Rechnungsbucheinträge";
                case Module.AddressLocation:
                    return "Addressen - Anschriften";
                // Most cases from here on name modules that have no singular label; ExternalOrders
                // and TimeTrackingEntry are the exceptions. Adding a lookup module here alone
                // leaves its singular title empty.
                case Module.TicketType:
                    return "Ticketarten";
                case Module.TicketSource:
                    return "Ticketquellen";
                case Module.ServiceBillingCondition:
                    return "Abrechnungskonditionen";
                case Module.TicketCategory:
                    return "Ticket-Kategorien";
                case Module.TicketStatus:
                    return "Ticket-Status";
                case Module.ProcessingStack:
                    return "Bearbeitungsstapel";
                case Module.TicketBillingEleminationReason:
                    return "Abrechnungsentfallgründe";
                case Module.AppointmentCategory:
                    return "Termin-Kategorien";
                case Module.AppointmentStatus:
                    return "Termin-Status";
                case Module.AbsenceCategory:
                    return "Abwesenheits-Kategorien";
                case Module.User:
                    return "Benutzer";
                case Module.EMailAccount:
                    return "E-Mail-Konten";
                case Module.TaskCategory:
                    return "Aufgaben-Kategorien";
                case Module.ContactNotesStatus:
                    return "Kontaktnotizen-Status";
                case Module.ServiceKind:
                    return "Leistungsarten";
                case Module.TimeCorrectionReason:
                    return "Abrechnungkorrekturgründe";
                // BillBookEntriesPayment gets "Zahlungen". This is the same text used as the Name
                // of the payments list built under BillBookEntry.
                case Module.BillBookEntriesPayment:
                    return "Zahlungen";
                case Module.ExternalOrders:
                    return "Webshop-Aufträge";
                case Module.TimeTrackingEntry:
                    return "Zeiterfassungseinträge";
                case Module.TimeTrackingCategory:
                    return "Zeiterfassungs-Kategorien";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Lists from other modules that point at a record of this module, e.g. a product's
        /// transaction history through the position's product field. Unlisted modules get a new
        /// empty list, never null.
        /// </summary>
        public static List<ModuleDetailItem> GetDataFromOtherModulsItems(Module modul)
        {
            // Product is the only module with an entry. Its ObjectId is resolved through
            // GetObjectOidByModule on every call, so this method depends on that switch keeping
            // its TransactionPosition case.
            switch (modul)
            {
                case Module.Product:
                    return new List<ModuleDetailItem>
                    {
                        new ModuleDetailItem
                        {
                            // ParentBusinessObjectFieldOid is the field on the transaction
                            // position that refers to the product, used to filter positions by the
                            // opened product.
                            Name = "Vorgangshistorie",
                            ObjectId = GetObjectOidByModule(Module.TransactionPosition),
                            ParentBusinessObjectFieldOid = "d6267d97-1d4f-47ec-9d85-a31fbd8de7c0",
                        }
                    };

                // The default branch builds a new empty list on every call. Callers may add to it
                // without affecting the results of other calls.
                default: return new List<ModuleDetailItem>();
            }
        }

        /// <summary>
        /// Child lists shown inside a record of this module. Each item pairs the child object id
        /// with the child field that points back at the parent, plus an optional record filter.
        /// Unlisted modules get a new empty list, never null. Each call builds new instances, so
        /// callers may change the result.
        /// </summary>
        public static List<ModuleDetailItem> GetSubsidiaryDataFromModulItselfItems(Module modul)
        {
            // The items in each returned list keep the order written below. Every ObjectId except
            // the BillBookEntry payments item is resolved through GetObjectOidByModule while the
            // list is built. If a child module's case is removed there, this method throws for the
            // parent module.
            switch (modul)
            {
                // Ticket has two child lists, attachments first and services second. The services
                // list selects Service records whose own field points back at the opened ticket.
                case Module.Ticket:
                    return new List<ModuleDetailItem>
                    {
                        new ModuleDetailItem
                        {
                            // Tickets and services both list attachments from the same attachment
                            // object, but through different parent fields.
                            Name = "Anhänge",
                            ObjectId = GetObjectOidByModule(Module.TicketAttachment),
                            ParentBusinessObjectFieldOid = "f9b76e9d-f520-444a-8390-d7057c322913",
                        },
                        new ModuleDetailItem
                        {
                            Name = "Leistungen",
                            ObjectId = GetObjectOidByModule(Module.Service),
                            ParentBusinessObjectFieldOid = "7f640aa1-b3db-42a1-88e2-965ae239b38f"
                        }
                    };

                case Module.Service:
                    return new List<ModuleDetailItem>
                    {
                        new ModuleDetailItem
                        {
                            Name = "Anhänge",
                            ObjectId = GetObjectOidByModule(Module.TicketAttachment),
                            ParentBusinessObjectFieldOid = "21d3c7e6-b316-4c28-b4b1-0f22722dd0bc",
                        }
                    };
                // In C#, locals declared inside a case section are scoped to the whole switch
                // block. No other case may reuse the names contactPersonfilter or
                // additionalAddressFilter. Both filters are built through
                // ConnectionHelper.GetFilter on each Address call, before the list itself.
                case Module.Address:
                    // Only address-contact records whose field equals "3" are listed as contact
                    // persons; other records of that object under the same address stay hidden.
                    var contactPersonfilter = ConnectionHelper.GetFilter("9df2cdcc-bac4-4072-9adb-fbcd749c9cbc", FilterComparisonOperator.Equals, "3"); //(3)Ansprechpartner wird nur angezeigt
                    // Only location records whose field equals "2" are shown as additional
                    // addresses.
                    var additionalAddressFilter = ConnectionHelper.GetFilter("fbcd0d01-8cef-4a53-8bc7-26d0fbc95704", FilterComparisonOperator.Equals, "2");
                    // The three lists come in this order: contact persons, communication data,
                    // extra addresses. Only the first and third carry a RecordFilter. The
                    // communication list is limited only by its parent field.
                    return new List<ModuleDetailItem>
                    {
                        new ModuleDetailItem
                        {
                            // This parent field is the same id that starts AddressContact's dotted
                            // path in GetFieldIdsByModuleForLinkedMessages. The two must be
                            // changed together.
                            Name = "Ansprechpartner",
                            ObjectId = GetObjectOidByModule(Module.AddressContact),
                            ParentBusinessObjectFieldOid = "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3",
                            RecordFilter = contactPersonfilter
                        },
                        new ModuleDetailItem
                        {
                            Name = "Kommunikation",
                            ObjectId = GetObjectOidByModule(Module.CommunicationData),
                            ParentBusinessObjectFieldOid = "a354bea2-1acc-49f1-89fe-146ad25a7955"
                        },
                        new ModuleDetailItem
                        {
                            Name = "Zusatzanschriften",
                            ObjectId = GetObjectOidByModule(Module.AddressLocation),
                            ParentBusinessObjectFieldOid = "b710beae-cf38-49a5-9769-9424346d6ca3", //feld: Adresse
                            RecordFilter = additionalAddressFilter
                        },
                    };

                case Module.AddressContact:
                    return new List<ModuleDetailItem>
                    {
                        new ModuleDetailItem
                        {
                            // This uses the same child object as the "Kommunikation" list under
                            // Address, but a different parent field. Here the communication
                            // records are matched by their field that points at the contact, not
                            // at the address.
                            Name = "Kommunikation",
                            ObjectId = GetObjectOidByModule(Module.CommunicationData),
                            ParentBusinessObjectFieldOid = "958c39f7-acd6-4a25-b255-6fe39c92337a"
                        }
                    };

                case Module.CustomerItInventory:
                    return new List<ModuleDetailItem>
                    {
                        new ModuleDetailItem
                        {
                            // The password list uses the general Password object, not
                            // CustomerItInventoryPasswords; the parent field ties it to the
                            // inventory record.
                            Name = "Passwörter",
                            ObjectId = GetObjectOidByModule(Module.Password),
                            ParentBusinessObjectFieldOid = "8af64e23-d8d1-4469-88b9-19355c57b89e"
                        },
                        new ModuleDetailItem
                        {
                            Name = "Spezifikationen",
                            ObjectId = GetObjectOidByModule(Module.CustomerItInventorySpecifications),
                            ParentBusinessObjectFieldOid = "fa3f6669-7d4f-432e-91aa-0c5e1ccfd892"
                        },
                    };

                case Module.Project:
                    return new List<ModuleDetailItem>
                    {
                        new ModuleDetailItem
                        {
                            // Project offers involved parties and phases as child lists.
                            // ProjectImage has an object id but is not listed here.
                            Name = "Beteiligte",
                            ObjectId = GetObjectOidByModule(Module.ProjectInvolvedParty),
                            ParentBusinessObjectFieldOid = "dfb61f6c-274d-49bd-b384-0eb274d44398"
                        },
                        new ModuleDetailItem
                        {
                            Name = "Phase",
                            ObjectId = GetObjectOidByModule(Module.ProjectPhase),
                            ParentBusinessObjectFieldOid = "2b51aaa8-4d0b-43b7-90d9-d35f0631b907"
                        },
                    };

                case Module.Transaction:
                    return new List<ModuleDetailItem>
                    {
                        new ModuleDetailItem
                        {
                            // "Nachfolger" and "Vorgänger" both list Transaction records, so the
                            // object id is the same; only the parent field decides which direction
                            // of the chain is shown.
                            Name = "Nachfolger",
                            ObjectId = GetObjectOidByModule(Module.Transaction),
                            ParentBusinessObjectFieldOid = "9a55aaa4-b6c4-4fb5-9ad5-9353c8a4f5e2"
                        },
                        new ModuleDetailItem
                        {
                            Name = "Positionen",
                            ObjectId = GetObjectOidByModule(Module.TransactionPosition),
                            ParentBusinessObjectFieldOid = "f40e08e0-85a0-4a26-83ea-3f9eb59ddb68"
                        },
                        new ModuleDetailItem
                        {
                            Name = "Vorgänger",
                            ObjectId = GetObjectOidByModule(Module.Transaction),
                            ParentBusinessObjectFieldOid = "9d6fbb93-bfb0-41aa-a98e-23cd496ad566"
                        },
                    };

                case Module.BillBookEntry:
                    return new List<ModuleDetailItem>
                    {
                        new ModuleDetailItem
                        {
                            // This ObjectId is written out instead of looked up, because
                            // GetObjectOidByModule has no BillBookEntriesPayment case and would
                            // throw. GetModuleByObjectId maps this same id to
                            // BillBookEntriesPayment, so the two strings have to stay identical.
                            Name = "Zahlungen",
                            ObjectId = "1b548d9f-b982-456b-9160-96a2aa8a71bf",
                            ParentBusinessObjectFieldOid = "a5eb7509-4412-4d20-9792-5cb5e7c511cc"
                        },
                    };

                default: return new List<ModuleDetailItem>();
            }
        }

        /// <summary>
        /// Icon file for the module. Some cases use ImageHelper constants and others file names
        /// written out, so renaming an asset means checking both. Unlisted modules get
        /// ImageHelper.DefaultViewIcon.
        /// </summary>
        public static string GetModuleIconByModule(Module modul)
        {
            // Example: Module.TicketTimer, Module.TicketAttachment and every lookup module fall
            // through to ImageHelper.DefaultViewIcon.
            switch (modul)
            {
                case Module.Ticket:
                    return ImageHelper.TicketIcon;
                case Module.Service:
                    return ImageHelper.ServiceIcon;
                case Module.ContactNote:
                    return ImageHelper.ContactNoteIcon;
                case Module.Task:
                    return "task.png";
                case Module.Password:
                    return ImageHelper.PasswordIcon;
                case Module.Address:
                    return ImageHelper.AddressIcon;
                case Module.SalesOpportunity:
                    return ImageHelper.SalesOpportunityIcon;
                case Module.Appointment:
                    return ImageHelper.AppointmentIcon;
                case Module.Document:
                    return ImageHelper.DocumentIcon;
                case Module.Absence:
                    // Absence uses "travel.png", a file name that does not follow the module name.
                    // A search for the module name will not turn up this asset.
                    return "travel.png";
                case Module.Message:
                    return "message.png";
                case Module.AddressContact:
                    return ImageHelper.AddressContactIcon;
                case Module.CustomerItInventory:
                    return "customerItInventory.png";
                case Module.Project:
                    return "project.png";
                case Module.Product:
                    return "product.png";
                case Module.Transaction:
                    return "transaction.png";
                case Module.Contract:
                    return "contract.png";
                default:
                    return ImageHelper.DefaultViewIcon;
            }
        }

        /// <summary>
        /// Id of the field that holds the record's own identifier within the module's object.
        /// Unlisted modules give string.Empty, which callers must not send as a field id.
        /// </summary>
        public static string GetIdFieldOidByModule(Module modul)
        {
            // Example: Module.TicketType gives string.Empty here, although GetObjectOidByModule
            // returns an id for it. Having an object id does not imply having an identifier field
            // id.
            switch (modul)
            {
                case Module.Ticket:
                    return "c7c65c24-f719-4326-85fe-813cb0912487";
                case Module.Service:
                    return "3d665fdb-63af-40d5-bff0-334c67aa0cf3";
                case Module.ContactNote:
                    return "ec516807-3210-469f-ac94-912e5c088412";
                case Module.Task:
                    return "77920dcf-bccf-48cd-8f7f-e4bc02111e2f";
                case Module.TicketTimer:
                    return "b74e2d35-1873-4a77-802a-738c71ec7cef";
                case Module.Password:
                    return "cc94cf65-8caf-43b5-9093-c10159c1600a";
                case Module.Address:
                    return "6cd38ff7-386a-4b31-a0f6-02268296a775";
                case Module.SalesOpportunity:
                    return "7b1286e7-8a1c-40a7-b83e-84bdd4844d3c";
                case Module.Appointment:
                    return "30a3751e-ee60-4bcf-88c0-ee036d1ac781";
                case Module.Document:
                    return "0e20d2c3-2e6a-4844-b10c-cbbbd8f85c3d";
                case Module.Absence:
                    return "47b6bf92-3e18-415f-aa44-27fd06cd343d";
                case Module.Message:
                    return "376101ba-4b54-48c7-b654-26ed12403d3e";
                case Module.AddressContact:
                    return "b6a5ad40-9cd9-4e0e-92e8-fbef09469eaa";
                case Module.CustomerItInventory:
                    return "56b4462e-3eb0-4c16-b202-78c33e653842";
                case Module.CustomerItInventorySpecifications:
                    return "7d8ba635-ce9f-4f38-8b5a-3822f550dee7";
                case Module.CustomerItInventoryPasswords:
                    return "2f954176-e4a7-4e58-b609-12f7ea67e642";
                case Module.TicketAttachment:
                    return "28b57537-130c-4860-91af-9e731d6c9ead";
                case Module.Project:
                    return "f42cae09-9186-48ee-a760-4de50ef70110";
                case Module.ProjectInvolvedParty:
                    return "a3481ac3-526c-4912-a026-8fb09147ad7a";
                case Module.ProjectImage:
                    return "4b8b11b1-27f2-48ac-b2d8-71393b9d6482";
                case Module.ProjectPhase:
                    return "51f06b7c-79ed-4efd-b6c6-ed2b7a4fec02";
                case Module.CommunicationData:
                    return "a30486e0-0d6a-4082-a99f-1d64dc4d982d";
                case Module.Product:
                    return "27113448-4a6e-4597-aa09-aaa6ea5abed2";
                case Module.Transaction:
                    return "e085efe9-349d-4b72-aeef-2453a4098bd2";
                case Module.Contract:
                    return "e69cf6f0-4a09-4cef-b8aa-0cec9e1d938a";
                case Module.ExternalOrders:
                    return "a5d2d46f-b4bd-4657-9359-e78dac592b60";
                case Module.BillBookEntry:
                    return "f18bd63c-1f7a-43e9-ad16-00af7d29fd9e";
                case Module.TimeTrackingEntry:
                    return "19cf59e9-5722-47aa-b031-e1be1927508d";
                case Module.ServicesGoods:
                    return "53eddceb-071e-4d64-8371-342cd4b64268";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Server object id for the module. Unlike the label tables, an unlisted module throws
        /// ArgumentOutOfRangeException, so subsidiary lists built from it throw as soon as they are
        /// built if a module is missing here.
        /// </summary>
        public static string GetObjectOidByModule(Module lookupModule)
        {
            // Example: Module.Transaction gives an id that GetModuleByObjectId turns back into
            // Module.Transaction. GetSubsidiaryDataFromModulItselfItems also uses that id for both
            // the "Nachfolger" and "Vorgänger" lists.
            switch (lookupModule)
            {
                case Module.Ticket:
                    return "e6f0428d-dcf4-4c96-b346-463909158711";
                    
                case Module.Service:
                    return "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3";
                    
                case Module.ContactNote:
                    return "f09634a5-b8da-43e9-9461-268144a1c45c";

                case Module.Task:
                    return "09d57755-b6b5-4d39-9532-b9e75072a39a";

                case Module.TicketTimer:
                    return "e858ddfa-8b54-4b4b-82c5-bd0a475edb89";

                case Module.Password:
                    return "0a99b7e8-c29f-4d7a-b992-8f5f0c6131b0"; //passwords

                case Module.Address:
                    return "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"; //addresses

                case Module.SalesOpportunity:
                    return "1f7a4347-3bc3-4917-8ee7-065fc641c7a4"; //salesopportunities

                case Module.Appointment:
                    return "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae";

                case Module.Document:
                    return "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f"; //documents

                case Module.Absence:
                    return "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272";

                case Module.Message:
                    return "e79c8ad2-25fd-43b6-bc34-b9180fe394ad";

                case Module.AddressContact:
                    return "302ea54b-9286-4972-bc89-9821fdd70a1f";

                case Module.CustomerItInventory:
                    return "9c3b3518-baab-4e25-969e-9fc80314e2b8";

                case Module.CustomerItInventorySpecifications:
                    return "2d37ae92-2da3-42b8-bb01-baa094a8871c";

                case Module.CustomerItInventoryPasswords:
                    return "eb4984fa-e4f3-47dd-bb41-e7469fe2ceeb";

                case Module.TicketAttachment:
                    return "88fd0b4c-6a29-4d74-b909-6b6b701c7703";

                case Module.Project:
                    return "893b6e28-cb59-47be-8f68-0a22b65d3d95";

                case Module.ProjectInvolvedParty:
                    return "0ad5cd27-ca52-4c4b-9ae4-a0bd9e97dc45";

                case Module.ProjectImage:
                    return "64b83791-c786-42a2-9eeb-a899d08aaba3";

                case Module.ProjectPhase:
                    return "15c6b0fa-039e-4c95-983f-da1ac5fd31dc";

                case Module.CommunicationData:
                    return "6192c28b-bfa2-44b5-8a12-bf8f8281fe1a";

                // AppointmentParticipant has an object id here, but GetIdFieldOidByModule returns
                // string.Empty for it.
                case Module.AppointmentParticipant:
                    return "b3a10b2f-b944-481c-8634-bfe220f38f8a";

                case Module.Product:
                    return "4c7b25d1-c362-4719-a91b-9282db9a3c85";

                case Module.Transaction:
                    return "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88";

                case Module.Contract:
                    return "aae3fdc0-78eb-46ca-827a-0dfab20f88ff";

                case Module.TransactionPosition:
                    return "740859fa-9016-4227-923c-e28125dbb185";

                // AddressYearAccount has an object id here and maps back in GetModuleByObjectId.
                // Neither label table lists it, so both of its titles are empty strings.
                case Module.AddressYearAccount:
                    return "207b3790-f62b-44f1-a797-c79987532081";

                case Module.BillBookEntry:
                    return "c417f230-9c8f-4180-b960-356a60ce95cc";

                case Module.AddressLocation:
                    return "632e4bf0-7781-4d92-a9d2-fbb3c8715d0f";

                case Module.TicketType:
                    return "17b2c50f-2e06-45ca-89a5-de8e01df1b3e";

                case Module.TicketSource:
                    return "6c9ff7c6-de63-4fef-9b53-5bb6519e431d";

                case Module.ServiceBillingCondition:
                    return "97bcf1c1-53bb-465a-b3db-25bb2317d728";

                case Module.TicketCategory:
                    return "5dc74d24-80ec-48e4-a803-8404c1d943ab";

                case Module.TicketStatus:
                    return "ed08fdda-33f1-4abd-ac1a-2669a77800ae";

                case Module.ProcessingStack:
                    return "431d5b63-a754-4c92-ba58-167ee0549491";

                case Module.TicketBillingEleminationReason:
                    return "dd10cdc4-0f70-417b-8dac-e9eaf1cecee6";

                case Module.AppointmentCategory:
                    return "8bf052bd-7fab-48e1-90e3-0ad468a95d96";

                case Module.AppointmentStatus:
                    return "5b22ca29-6d00-446e-a634-34102e6c5e39";

                case Module.AbsenceCategory:
                    return "a2a1ad4f-ddf9-4dae-ba15-e7d516e6fa09";

                case Module.User:
                    return "a6977267-27c7-4970-af9a-20410d618c95";

                case Module.EMailAccount:
                    return "545bf2f8-e6cd-4edf-99e9-1ed6555e97dd";

                case Module.TaskCategory:
                    return "d4dcf818-9529-43af-b019-64b1b7bb8663";

                case Module.ContactNotesStatus:
                    return "c8b4741d-299b-4719-8216-0fce1846568f";

                case Module.ServiceKind:
                    return "cf746641-9b4c-4cab-9b59-889bdce38f19";

                case Module.TimeCorrectionReason:
                    return "9e3fb9d8-be1c-41c4-8762-85d1cd5d9dc7";

                case Module.ExternalOrders:
                    return "7800de5a-9e92-4fb8-9c85-265910da4aad";

                case Module.TimeTrackingEntry:
                    return "c33e3275-a2f8-4393-a13a-488d71dcbc20";

                case Module.TimeTrackingCategory:
                    return "cbf104d5-a429-4291-8fec-7094cc298fa0";

                case Module.ServicesGoods:
                    return "31e4e532-ced6-4ecc-bf56-e909fc5136b5";

                default:
                    // Passing null as the message leaves the framework's default text in place.
                    // nameof keeps the parameter name correct if the parameter is renamed, and
                    // actualValue carries the module that failed. BillBookEntriesPayment is one
                    // module that reaches this branch.
                    throw new ArgumentOutOfRangeException(nameof(lookupModule), lookupModule, null);
            }
        }

        /// <summary>
        /// Comma-separated display names of the fields a search runs over, shown to the user as a
        /// hint. Unlisted modules give "Bezeichnung" as a fallback, not an empty string.
        /// </summary>
        public static string GetSearchFieldsNamesByModule(Module module)
        {
            // The result is display text only: it lists field names, not field ids, and is not
            // parsed back. Entries written as "Parent - Field" name a field reached through a
            // linked record. Example: Module.TicketTimer and Module.ProjectPhase have no case and
            // give "Bezeichnung".
            switch (module)
            {
                case Module.Ticket:
                    return "Nummer, Bezeichnung, Beschreibung, Kunde - Nummer, Kunde - Bezeichnung, Bearbeiter";
                case Module.Service:
                    return "Nummer, Beschreibung, Interne Notizen, Kunde - Nummer, Kunde - Bezeichnung";
                case Module.ContactNote:
                    return "Nummer, Bezeichnung, Beschreibung, Adresse - Nummer, Adresse - Bezeichnung";
                case Module.Task:
                    return "Nummer, Bezeichnung, Beschreibung";
                case Module.Password:
                    return "Nummer, Bezeichnung, Adresse - Nummer, Adresse - Bezeichnung";
                case Module.Address:
                    return "Nummer, Bezeichnung, Firma/Nachname, Namenszusatz/Vorname, Ort";
                case Module.SalesOpportunity:
                    return "Nummer, Bezeichnung, Beschreibung, Kunde - Nummer, Kunde - Bezeichnung";
                case Module.Document:
                    return "Nummer, Bezeichnung, Adresse - Nummer, Adresse - Bezeichnung";
                case Module.Absence:
                    return "Nummer, Bezeichnung, Beschreibung";
                // Message has neither a "Nummer" nor a "Bezeichnung" entry. CommunicationData and
                // CustomerItInventorySpecifications below are the same in this respect.
                case Module.Message:
                    return "Betreff, Inhalt, Von, An";
                case Module.AddressContact:
                    return "Bezeichnung, Firma/Nachname, Namenszusatz/Vorname";
                case Module.CustomerItInventory:
                    return "Nummer, Bezeichnung, Beschreibung, Kunde - Nummer, Kunde - Bezeichnung";
                case Module.CustomerItInventorySpecifications:
                    // Value before name here, unlike the other modules.
                    return "Wert, Spezifikation";
                // TicketAttachment's hint names fields of the linked service ("Leistung - ..."),
                // not of a ticket, although its labels carry the ticket prefix.
                case Module.TicketAttachment:
                    return "Bezeichnung, Leistung - Nummer, Leistung - Beschreibung";
                case Module.Project:
                    return "Nummer, Bezeichnung, Kunde - Nummer, Kunde - Bezeichnung";
                case Module.CommunicationData:
                    return "Daten";
                case Module.Product:
                    return "Nummer, Bezeichnung, Hersteller-Artikel-Nr., Kurztext 1, Langtext 1";
                case Module.Transaction:
                    return "Nummer, Bezeichnung, Adresse - Bezeichnung";
                case Module.Contract:
                    return "Nummer, Bezeichnung, Vertragsnummer, Vertragsadresse - Nummer, Vertragsadresse - Bezeichnung";
                case Module.BillBookEntry:
                    return "Nummer, Bezeichnung, Belegnummer, Rechnungsadresse - Bezeichnung";
                case Module.ExternalOrders:
                    return "Nummer, Auftragsnummer, Zugeordneter Kunde - Nummer, Zugeordneter Kunde - Bezeichnung";
                case Module.TimeTrackingEntry:
                    return "Nummer, Bezeichnung, Projekt - Nummer, Projekt - Bezeichnung";
                default:
                    // The fallback is a non-empty string, so callers cannot tell from the result
                    // whether the module had a case of its own.
                    return "Bezeichnung";
            }
        }
    }
}
