/*
 * Describes the appointment editor form as data: the ModuleInfo getter assembles a ModuleInfo
 * whose groups hold ModuleFieldInfo entries. Each entry ties a fixed id to a caption, to either a
 * data type or a linked module with that module's object id, and to flags such as IsHidden, Locked
 * or IsRequired. Nothing is cached, so every read of the property builds new arrays and
 * re-evaluates DateTime.Now for the time defaults. Several linked object ids repeat across groups;
 * the same address object id backs Adresse, Termin von and Organisator. Callers reach the class
 * through the abstract ModuleInfo property of BaseInfo, so they can treat every definition alike.
 */
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;
using fenriRen.Models;
using System;
using fenriRen.Views.DefaultEditor.Models;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Holds no state, and the property override is its only member, so any two instances produce
    /// equal definitions.
    /// </summary>
    internal class AppointmenInfo : BaseInfo
    {
        /// <summary>
        /// Getter-only override of the BaseInfo member. A caller that reads it twice gets two
        /// separate ModuleInfo instances, and changes made to one are not seen in the other.
        /// </summary>
        public override ModuleInfo ModuleInfo
        {
            // Runs the whole construction on each access, creating thirty-six field objects and
            // four detail functions per read, so repeated reads in a loop repeat all of that work.
            get
            {
                // Starts from a parameterless ModuleInfo. Only ObjectId and ModuleGroupInfos are
                // assigned afterwards, so every other member keeps what that constructor gives it.
                ModuleInfo moduleInfo = new ModuleInfo();
                // The Gruppenhaupttermin field in the organisation group links to the Appointment
                // module with this same id, so the two strings must change together to keep
                // pointing at the same object.
                moduleInfo.ObjectId = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae";

                // Nine groups are built, all with an object initializer except Erinnerung, which
                // uses the caption-and-fields constructor. Fields take one of three constructor
                // shapes. The first is an id, a caption, a FieldDataType and a boolean. The second
                // is an id, a caption, a linked Module and that module's object id, as in
                // Zuordnung. The third is a DetailDataFunction with
                // FieldDataType.DetailDataFunction, as in Teilnehmer. Options follow by
                // initializer. The Beschreibung group's FieldId repeats the id of its single
                // field. The trailing comma after the last group adds no element.
                moduleInfo.ModuleGroupInfos = new ModuleGroupInfo[]
                {
                    new ModuleGroupInfo
                    {
                        // Lookups typed through FieldDataType name their module in LookupModule,
                        // and selection lists name theirs in SelectionListModule. Konvertiert,
                        // Wiederholung, both "(Benutzer)" lookups, the last four organisation
                        // fields and both ICalendar fields are flagged IsHidden. Termin von adds
                        // IsRequired and the employee filter from RecordFilterHelper, while
                        // Organisator uses the filter for employees with a linked user plus
                        // CanRemove. Beginn and Ende call DateTime.Now separately at read time, so
                        // a read at 09:15 gives 09:15 and 10:15.
                        Caption = "Hauptdaten",
                        Fields  = new ModuleFieldInfo[]
                        {
                            new ModuleFieldInfo("162a201a-3a11-4333-bbd6-2d6e8f3fb796", "Bezeichnung", FieldDataType.Text, true) { Size = 100 },
                            new ModuleFieldInfo("2f62d4a4-6657-4b23-9b88-d441a9117927", "Ort", FieldDataType.Text, false) { Size = 75 },
                            new ModuleFieldInfo("b58040d5-bc24-4641-9189-272516309d67", "Priorität", FieldDataType.SelectionList, false) { SelectionListModule = SelectionListModule.Priority },
                            new ModuleFieldInfo("2864bd18-693e-4820-af29-476fa074eafe", "Kategorie", FieldDataType.Lookup, false) { LookupModule = Views.DefaultEditor.Enums.Module.AppointmentCategory },
                            new ModuleFieldInfo("8ce0a3c1-9628-416a-934a-614082e84157", "Status", FieldDataType.Lookup, false) { LookupModule = Views.DefaultEditor.Enums.Module.AppointmentStatus },
                            new ModuleFieldInfo("9f0965e8-e9e0-41ef-93b2-081fba60d867", "Privater Termin", FieldDataType.Boolean, false),
                            new ModuleFieldInfo("642440f9-08b7-4d8a-ab04-58e11f3ad8e7", "Konvertiert", FieldDataType.Boolean, false) { IsHidden = true }
                        }
                    },
                    new ModuleGroupInfo
                    {
                        Caption = "Zuordnung",
                        Fields = new ModuleFieldInfo[]
                        {
                            new ModuleFieldInfo("33cbead5-b227-4b86-9837-aa616e70f8d8", "Projekt", Views.DefaultEditor.Enums.Module.Project, "893b6e28-cb59-47be-8f68-0a22b65d3d95"),
                            new ModuleFieldInfo("d3c7e068-2e8a-4298-9999-18eb76606c9b", "Adresse", Views.DefaultEditor.Enums.Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"),
                            new ModuleFieldInfo("b7fb5c8e-411b-4eb9-b7e9-0e1409a01605", "Adresskontakt", Views.DefaultEditor.Enums.Module.AddressContact, "302ea54b-9286-4972-bc89-9821fdd70a1f")
                        }
                    },
                    new ModuleGroupInfo
                    {
                        Caption = "Teilnahme",
                        Fields  = new ModuleFieldInfo[]
                        {
                            new ModuleFieldInfo("5902176b-c6ba-4f2a-a23f-1112c7e40717", "Termin von", Views.DefaultEditor.Enums.Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { IsRequired = true, LookupFilter = RecordFilterHelper.GetEmployeeFilter() },
                            new ModuleFieldInfo("48d0fe3a-3daa-4120-8cb1-38047b48ec15", "Termin von (Benutzer)", FieldDataType.Lookup, false) { LookupModule = Views.DefaultEditor.Enums.Module.User, IsHidden = true },
                            new ModuleFieldInfo("520cb238-6350-4b3f-8288-61e7f13d5b2f", "Teilnahmestatus", FieldDataType.SelectionList, true) { Locked = true, SelectionListModule = SelectionListModule.ParticipationStatus }
                        }
                    },
                    new ModuleGroupInfo
                    {
                        Caption = "Zeitpunkt",
                        Fields = new ModuleFieldInfo[]
                        {
                            new ModuleFieldInfo("25564c91-7435-4254-bc7a-d60d5c6d0115", "Wiederholung", FieldDataType.SelectionList, false) { IsHidden = true, SelectionListModule = SelectionListModule.AppointmentRecurrence },
                            new ModuleFieldInfo("eac8d708-dd43-46ce-b2e3-5ba98a4c27de", "Beginn", FieldDataType.DateTime, true) { DefaultValue = DateTime.Now },
                            new ModuleFieldInfo("3ccd8dff-5e73-4b0c-ad36-1aade993de94", "Ende", FieldDataType.DateTime, true) { DefaultValue = DateTime.Now.AddHours(1) },
                            new ModuleFieldInfo("077a9f58-88b3-4d5c-baed-636d3a41760c", "Dauer", FieldDataType.Time, false) { Locked = true, DisplayFormat = DisplayFormat.TimeSpanWithoutSeconds },
                            new ModuleFieldInfo("edac2373-7a18-4b86-97f2-de72cb463904", "Ganztägig", FieldDataType.Boolean, false)
                        }
                    },
                    new ModuleGroupInfo("Erinnerung", new ModuleFieldInfo[]
                    {
                        new ModuleFieldInfo("7df1813f-27ab-4a06-8286-1dacdd322b82", "Erinnerung", FieldDataType.SelectionList, false) { SelectionListModule = SelectionListModule.ReminderType },
                        new ModuleFieldInfo("5a1b902e-3dc0-4f35-8f33-428e6a4e770a", "Erinnerungszeitpunkt", FieldDataType.DateTime, false) { Locked = true }
                    }),
                    new ModuleGroupInfo
                    {
                        Caption = "Organistation",
                        Fields  = new ModuleFieldInfo[]
                        {
                            new ModuleFieldInfo("79ce3459-ec71-4d96-b7fc-b337d25a50e5", "Gruppentermintyp", FieldDataType.SelectionList, false) { Locked = true, SelectionListModule = SelectionListModule.GroupAppointmentType },
                            new ModuleFieldInfo("ece60965-43d7-4f27-9574-082c19acaec1", "Organisator", Views.DefaultEditor.Enums.Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { LookupFilter = RecordFilterHelper.OnlyEmployeesWithLinkedUser(), CanRemove = true },
                            new ModuleFieldInfo("4231df1e-d852-4b45-ae09-9338f1b8fbae", "Organisator (Benutzer)", FieldDataType.Lookup, false) { LookupModule = Views.DefaultEditor.Enums.Module.User, IsHidden = true },
                            new ModuleFieldInfo("483985a6-634f-4207-9ae0-22d0c9d2aa1c", "Externer Organisator", FieldDataType.Text, false) { Locked = true },
                            new ModuleFieldInfo("fd67638e-c3b9-4ff5-bd00-c2bdce3ecad5", "Externer Organisatorkontakt", FieldDataType.Lookup, false) { Locked = true, LookupModule = Views.DefaultEditor.Enums.Module.AddressContact },
                            new ModuleFieldInfo("9d43c97b-4e91-4888-bd06-23140e557208", "Interne Teilnehmer Einladen", FieldDataType.Boolean, false),
                            new ModuleFieldInfo("ab45d3ad-b5ba-4a71-9716-52135a4f4be1", "Externe Teilnehmer Einladen", FieldDataType.Boolean, false),
                            new ModuleFieldInfo("11b9a2db-bc21-408b-9ab5-240b6bb6cd6c", "Gruppenhaupttermin", Views.DefaultEditor.Enums.Module.Appointment, "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae") { Locked = true },
                            new ModuleFieldInfo("50117073-b7be-4bcb-a8b6-4257595141a4", "Antwort", FieldDataType.SelectionList, false) { Locked = true, SelectionListModule = SelectionListModule.CalendarRequestAnswer, IsHidden = true },
                            new ModuleFieldInfo("9d64092f-f554-4e3a-9583-063ffccf87db", "TeilnehmerIds", FieldDataType.LongText, false) { IsHidden = true },
                            new ModuleFieldInfo("8a63669d-f4b8-4a96-988e-26f2f52b79e9", "TeilnehmerStatus", FieldDataType.LongText, false) { IsHidden = true },
                            new ModuleFieldInfo("497d7203-657c-4e03-8b92-f337434c489a", "TeilnehmerEmails", FieldDataType.LongText, false) { IsHidden = true }
                        }
                    },
                    new ModuleGroupInfo
                    {
                        Caption = "Beschreibung",
                        FieldId = "7988e51b-e819-48d2-b562-d079304008c7",
                        Fields  = new ModuleFieldInfo[]
                        {
                            new ModuleFieldInfo("7988e51b-e819-48d2-b562-d079304008c7", "Beschreibung", FieldDataType.LongText, false) { Height = 100 }
                        }
                    },
                    new ModuleGroupInfo
                    {
                        Caption = "Teilnehmer",
                        Fields  = new ModuleFieldInfo[]
                        {
                            new ModuleFieldInfo(new DetailDataFunction
                            {
                                Name = "Teilnehmer hinzufügen",
                                FunctionTrigger = FunctionTrigger.Tap,
                                FunctionKind = FunctionKind.Add,
                                LinkedBusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f"
                            }, FieldDataType.DetailDataFunction)
                        },
                        DetailDataFunctions = new DetailDataFunction[]
                        {
                            new DetailDataFunction
                            {
                                // The Teilnehmer group carries its add function as its only field,
                                // triggered by a tap. Its DetailDataFunctions add a left-swipe
                                // delete that shows this confirmation Message, a right-swipe value
                                // change aimed at ChangeValueFieldOid, and a tap view. The add and
                                // view functions link to the same address contact object id as the
                                // Adresskontakt field, while the group carries a separate
                                // LinkedDetailBusinessObjectOid.
                                Name = "Teilnehmer entfernen",
                                FunctionTrigger = FunctionTrigger.LeftSwipe,
                                FunctionKind = FunctionKind.Delete,
                                Message = "Möchten Sie den ausgewählten Teilnehmer wirklich entfernen?"
                            },
                            new DetailDataFunction
                            {
                                Name = "Teilnahmestatus ändern",
                                FunctionTrigger = FunctionTrigger.RightSwipe,
                                FunctionKind = FunctionKind.ChangeValue,
                                ChangeValueFieldOid = "dc684fac-bef2-4655-be93-16b854ba1e3a"
                            },
                            new DetailDataFunction
                            {
                                Name = "Anzeigen",
                                FunctionTrigger = FunctionTrigger.Tap,
                                FunctionKind = FunctionKind.View,
                                LinkedBusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f"
                            }
                        },
                        LinkedDetailBusinessObjectOid = "b3a10b2f-b944-481c-8634-bfe220f38f8a"
                    },
                    new ModuleGroupInfo
                    {
                        Caption = "ICalendar",
                        Fields  = new ModuleFieldInfo[]
                        {
                            new ModuleFieldInfo("ed5099e9-a033-4368-9f8e-96e0ccc4a4e9", "", FieldDataType.LongText, false) { IsHidden = true },
                            new ModuleFieldInfo("0e3ee088-a0d6-424a-a5b1-9bf13252c4bf", "", FieldDataType.Integer, false) { IsHidden = true }
                        }
                    },
                };
                // Hands the newly built instance to the caller. No reference stays here, so the
                // next read starts again from scratch.
                return moduleInfo;
            }
        }
    }
}
