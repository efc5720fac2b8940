/*
 * Defines the editor layout for one record type as a single static ModuleInfo: an object id plus
 * five captioned groups of field descriptors. Each ModuleFieldInfo pairs a field id and caption
 * with either a FieldDataType or a Module to look up. Initializer properties then add size limits,
 * value ranges, units, heights, lookup filters, CanRemove or IsHidden. The only executed logic is
 * the RecordFilterHelper.GetEmployeeFilter call, which runs during static initialization. Readers
 * take TaskInfo.ModuleInfo, and the order of groups and fields is the array order written here.
 */
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// The class has no state beyond the field below, which is built once, the first time the class
    /// is used, and then shared by every reader.
    /// </summary>
    static class TaskInfo
    {
        /// <summary>
        /// There is only one instance, and its properties are set through an object initializer, so
        /// a change made to it at runtime is seen everywhere it is read. The second id strings
        /// passed for Projekt, Adresse and Adresskontakt are the same strings TicketInfo passes for
        /// its Projekt, Kunde/Bearbeiter and Kundenkontakt lookups.
        /// </summary>
        public static readonly ModuleInfo ModuleInfo = new ModuleInfo
        {
            ObjectId = "09d57755-b6b5-4d39-9532-b9e75072a39a",
            ModuleGroupInfos = new[]
            {
                new ModuleGroupInfo
                {
                    // Only Bezeichnung passes true as the last constructor argument, and it caps
                    // Size at 100. In the next group, Bearbeiter narrows its Address lookup with
                    // the employee filter, evaluated once at startup rather than per edit. Stand
                    // is an Integer limited to 0 through 100 with unit %. The Beschreibung group's
                    // FieldId repeats the id of its only field, and the two strings match.
                    Caption = "Hauptdaten",
                    Fields = new []
                    {
                        new ModuleFieldInfo("8a180517-4891-4025-95e3-9a54b8c4518e", "Bezeichnung", FieldDataType.Text, true){Size = 100},
                        new ModuleFieldInfo("5f743f2d-9b7a-4fea-b661-d6c8f0dbc1b0", "Kategorie", Module.TaskCategory, null){CanRemove = true},
                        new ModuleFieldInfo("243c6709-3571-45d2-a088-111acf762715", "Priorität", FieldDataType.SelectionList, false){SelectionListModule = SelectionListModule.Priority},
                        new ModuleFieldInfo("43e0cdfd-63f4-499c-83cc-a6f1ec96dc17", "Private Aufgabe", FieldDataType.Boolean, false),
                        new ModuleFieldInfo("35929eb1-5b38-4bc8-868e-e181d06d19c8", "Projekt", Module.Project, "893b6e28-cb59-47be-8f68-0a22b65d3d95"){CanRemove = true},
                        new ModuleFieldInfo("6efa95fa-c337-4bb9-a497-c73a4750d47b", "Adresse", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"){CanRemove = true},
                        new ModuleFieldInfo("af4c4157-5e93-4d7e-bf5c-0f64335817b6", "Adresskontakt", Module.AddressContact, "302ea54b-9286-4972-bc89-9821fdd70a1f"){CanRemove = true}
                       }
                },
                new ModuleGroupInfo
                {
                    Caption = "Zustandsdaten",
                    Fields = new []
                    {
                        new ModuleFieldInfo("83065bc2-ba55-4239-8d4e-2499cf1ff155", "Bearbeitungsstapel", Module.ProcessingStack, null){CanRemove = true},
                        new ModuleFieldInfo("f24270b9-701e-444e-aad5-eba172ce366e", "Bearbeiter", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"){LookupFilter = RecordFilterHelper.GetEmployeeFilter()},
                        new ModuleFieldInfo("8aef988e-50fb-41ce-a3e9-ea061cfa93e2", "Abgeschlossen", FieldDataType.Boolean, false),
                        new ModuleFieldInfo("36143979-989f-49e2-83fc-0b5aa4617926", "Abgeschlossen am", FieldDataType.Date, false){CanRemove = true},

                    }
                },
                new ModuleGroupInfo
                {
                    Caption = "Zeitraum, Stand, und Aufwand",
                    Fields = new []
                    {
                        new ModuleFieldInfo("8926449c-e09f-41c0-a305-d28beff8a685", "Start", FieldDataType.Date, false),
                        new ModuleFieldInfo("2e87807d-f15d-43a9-a4c3-74b1953f95c1", "Fälligkeit", FieldDataType.Date, false),
                        new ModuleFieldInfo("65df75e0-fb17-441a-83e3-165c8bf53e9d", "Stand", FieldDataType.Integer, false){Unit = "%", MinValue = 0, MaxValue = 100 },
                        new ModuleFieldInfo("04407ab0-a367-4b61-9a22-bf74b61edff4", "Aufwand", FieldDataType.Time, false){Unit="h"}
                    }
                },
                new ModuleGroupInfo
                {
                    Caption = "Kontrolle",
                    Fields = new []
                    {
                        new ModuleFieldInfo("5ccaf047-ee49-4195-abe9-77dcf78f9e65", "Überwacht durch", Module.User, null){IsHidden=true},
                        new ModuleFieldInfo("4d0b4327-ca70-4ec5-a85c-3e65794d83ac", "Kontrollzeitpunkt", FieldDataType.DateTime, false){IsHidden=true}
                    }
                },
                new ModuleGroupInfo
                {
                    Caption = "Beschreibung",
                    FieldId = "6e82e938-2441-45a4-8644-309d7f249665",
                    Fields = new []
                    {
                        new ModuleFieldInfo("6e82e938-2441-45a4-8644-309d7f249665", "Beschreibung", FieldDataType.LongText, false){ Height = 150 }
                    }
                }
            }
        };
    }
}
