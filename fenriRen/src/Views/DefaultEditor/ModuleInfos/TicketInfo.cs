/*
 * Defines the editor layout for the ticket record type as one static ModuleInfo made of nine
 * captioned groups of field descriptors. Lookup fields name a Module and a second id string, and
 * some narrow their choices with filters built by RecordFilterHelper or
 * ConnectionHelper.GetFilter. Those filters are all built once, when the static field is
 * initialized. Calculated time figures are marked Locked, and helper lookups with no caption are
 * marked IsHidden. Xamarin.Forms is imported only for the Color used on the internal-notes field.
 */
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// The class holds nothing but the field below, which is created on first use of the class and
    /// shared by every reader. Its ObjectId is the value TicketTimerInfo gives its Ticket lookup as
    /// LinkedBusinessObjectOid, so that link depends on this string staying equal.
    /// </summary>
    static class TicketInfo
    {
        /// <summary>
        /// Unlike TaskInfo, Kunde and Kundenkontakt set IsRequired explicitly and use
        /// customer-specific filters instead of the employee filter. Kategorie 1, 2 and 3 all look
        /// up the same TicketCategory module. They differ only in the value "1", "2" or "3" that
        /// GetFilter compares for equality against one shared field id, so adding a fourth level
        /// means another entry with value "4". Ausgangsauftrag filters its Transaction lookup the
        /// same way, with value "3" on a different field id.
        /// </summary>
        public static readonly ModuleInfo ModuleInfo = new ModuleInfo
        {
            ObjectId = "e6f0428d-dcf4-4c96-b346-463909158711",
            ModuleGroupInfos = new[]
            {
                new ModuleGroupInfo
                {
                    // Bezeichnung is the only field passing true as the last constructor argument,
                    // and it is capped at Size 100. The notification flag starts false through
                    // DefaultValue and shows ValueCaption "Option". Two later groups, Beschreibung
                    // and Interne Notizen, each set a FieldId equal to their sole LongText field's
                    // id. In Zustandsdaten, three fields carry the caption Bearbeiter, but only
                    // the first is visible. In Abrechnung, three caption-less Lookup fields are
                    // hidden, and Abgeschlossen shows ValueCaption "Status" while staying Locked.
                    Caption = "Hauptdaten",
                    Fields = new []
                    {
                        new ModuleFieldInfo("3bd6580e-3526-44de-9836-c15c7963a6e6", "Bezeichnung", FieldDataType.Text, true){Size = 100},
                        new ModuleFieldInfo("a3b332c7-3dd2-431a-8394-b23feae90d0e", "Projekt", Module.Project, "893b6e28-cb59-47be-8f68-0a22b65d3d95"),
                        new ModuleFieldInfo("ebe88f7e-1d68-493a-b253-f04e4aff5649", "Kunde", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"){IsRequired=true, LookupFilter = RecordFilterHelper.GetCustomersFilter() },
                        new ModuleFieldInfo("d2caa0fe-ee82-4eb9-b971-0754d6c52210", "Kundenkontakt", Module.AddressContact, "302ea54b-9286-4972-bc89-9821fdd70a1f"){IsRequired=true, LookupFilter = RecordFilterHelper.GetCustomerContactFilter()},
                        new ModuleFieldInfo("85704ab1-b32e-4493-a35f-a44bbb4c138a", "Keine autom. Benachrichtig.", FieldDataType.Boolean, false){ DefaultValue = false, ValueCaption="Option" }
                    }
                },
                new ModuleGroupInfo
                {
                    Caption = "Beschreibung",
                    FieldId = "59cd835b-51e0-4214-8870-cf09fef46e92",
                    Fields = new []
                    {
                        new ModuleFieldInfo("59cd835b-51e0-4214-8870-cf09fef46e92", "Beschreibung", FieldDataType.LongText, false){ Height = 100 }
                    }
                },
                new ModuleGroupInfo
                {
                    Caption = "Interne Notizen",
                    FieldId = "ef6d2f73-caab-4feb-a9e7-341e1a6b3814",
                    Fields = new []
                    {
                         new ModuleFieldInfo("ef6d2f73-caab-4feb-a9e7-341e1a6b3814", "Interne Notizen", FieldDataType.LongText, false){Height=100, TextColor = Color.Green}
                    }
                },
                new ModuleGroupInfo
                {
                    Caption = "Klassifizierung",
                    Fields = new []
                    {
                        new ModuleFieldInfo("145db998-1c78-4d96-83f9-3d310455d263", "Ticketart", Module.TicketType, null){ CanRemove = true},
                        new ModuleFieldInfo("1fec1238-fb10-4c6b-99ac-7dbf3f1ca989","Quelle",Module.TicketSource, null){CanRemove=true },
                        new ModuleFieldInfo("8150eefe-9dcf-4edb-b4e5-41179692b66c","Kategorie 1",Module.TicketCategory, null){CanRemove=true, LookupFilter = ConnectionHelper.GetFilter("48012656-88bf-4a45-9573-1696bed19aa2", FilterComparisonOperator.Equals, "1")},
                        new ModuleFieldInfo("42c4bcc2-977a-4fe2-b413-353a23ac8edd","Kategorie 2",Module.TicketCategory, null){CanRemove=true, LookupFilter = ConnectionHelper.GetFilter("48012656-88bf-4a45-9573-1696bed19aa2", FilterComparisonOperator.Equals, "2")},
                        new ModuleFieldInfo("5594d53d-31fd-4226-935c-a9b8555e3790","Kategorie 3",Module.TicketCategory, null){CanRemove=true, LookupFilter = ConnectionHelper.GetFilter("48012656-88bf-4a45-9573-1696bed19aa2", FilterComparisonOperator.Equals, "3")},
                        new ModuleFieldInfo("9effa32b-7ae9-4a52-9c0d-8a70f7b7a18d","Priorität",FieldDataType.SelectionList, false){SelectionListModule = SelectionListModule.Priority }
                    }
                },
                new ModuleGroupInfo
                {
                    Caption = "Inventarzuordnung",
                    Fields = new []
                    {
                        new ModuleFieldInfo("f095a84e-c25c-4797-a5f3-3e41f52cdba9","Hardware",Module.CustomerItInventory, "9c3b3518-baab-4e25-969e-9fc80314e2b8"){ },
                        new ModuleFieldInfo("ffd62263-2655-45af-9843-0be252e0d54f","Software",Module.CustomerItInventory, "9c3b3518-baab-4e25-969e-9fc80314e2b8"){ }
                    }
                },
                new ModuleGroupInfo
                {
                    Caption = "Zustandsdaten",
                    Fields = new []
                    {
                        new ModuleFieldInfo("1bab1389-9660-4748-9c49-bde544ccc1ab","Status",Module.TicketStatus, null){ IsRequired=true},
                        new ModuleFieldInfo("82ef9093-1065-43d1-a59d-f20cce27a438","Abgeschlossen",FieldDataType.Boolean, false){ Locked = true, ValueCaption="Status"},
                        new ModuleFieldInfo("830765ed-382a-41a5-8181-f9cab27532cb","Abgeschlossen am",FieldDataType.DateTime, false){ IsHidden = true},
                        new ModuleFieldInfo("bb551bfa-1960-4c80-a2f1-bd35c78b9533","Bearbeitungsstapel",Module.ProcessingStack, null){ CanRemove=true},
                        new ModuleFieldInfo("0a85107f-20a2-42db-98a9-384c9c96555f","Bearbeiter",Module.Address,"5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"){CanRemove = true, LookupFilter = RecordFilterHelper.GetEmployeeFilter()},
                        new ModuleFieldInfo("9f90441f-c982-4089-86f0-ebc3a814cce6","Bearbeiter",FieldDataType.Lookup, false){IsHidden=true},
                        new ModuleFieldInfo("4f1c74d7-6534-424e-a4a4-e83fd06f0b08","Bearbeiter",FieldDataType.Lookup, false){IsHidden=true}
                    }
                },
                new ModuleGroupInfo
                {
                    Caption = "Zeitplanung",
                    Fields = new []
                    {
                        new ModuleFieldInfo("81275901-ce1d-442a-81cf-b2a490a5d4b5","Start",FieldDataType.DateTime, false),
                        new ModuleFieldInfo("ac39beab-5518-4c39-a0f3-1e706b679df8","Fälligkeit",FieldDataType.DateTime, false),
                        new ModuleFieldInfo("369427fc-ef98-49b1-8c74-d3110728baba","Geplante Zeit",FieldDataType.Time, false),
                    }
                },
                new ModuleGroupInfo
                {
                    Caption = "Zeitauswertung",
                    Fields = new []
                    {
                        new ModuleFieldInfo("ce91df84-4205-45c5-8ff8-9a3853106f20","Gestoppte Zeit",FieldDataType.Time, false){ Locked = true},
                        new ModuleFieldInfo("577cf81a-7eed-4ec4-880c-bbee504c192c","Stand gestoppte Zeit",FieldDataType.Integer, false){ Locked=true, Unit="%"},
                        new ModuleFieldInfo("69b22b5e-969c-4bee-8378-9bc4f4d0649d","Erfasste Zeit",FieldDataType.Time, false){ Locked=true},
                        new ModuleFieldInfo("c7e091a4-0849-4f66-984b-4ba20e9c9dd3","Stand Erfasste Zeit",FieldDataType.Integer, false){ Locked = true, Unit="%"},
                        new ModuleFieldInfo("111ce070-f780-44b5-9171-67432e23a13e","Abrechenbare Zeit",FieldDataType.Time, false){ Locked=true},
                        new ModuleFieldInfo("c25011a6-ae29-4f0f-bd62-71d82a07ae2f","Stand Abrechenbare Zeit",FieldDataType.Integer, false){ Locked = true, Unit="%"},
                        new ModuleFieldInfo("12dfd1b0-ad06-4a62-b2a6-13805747161f","Fahrzeit",FieldDataType.Time, false){ Locked=true },
                    }
                },
                new ModuleGroupInfo
                {
                    Caption = "Abrechnung",
                    Fields = new []
                    {
                        new ModuleFieldInfo("908890c7-55a5-4a0c-a3a9-8c1b338b5ee0", "Vertragszuordnung", FieldDataType.SelectionList, false){ SelectionListModule = SelectionListModule.ContractAssignment },
                        new ModuleFieldInfo("8f7a9446-fb1f-45b8-a2e0-5579332c31a1", "Vertrag", Module.Contract, "aae3fdc0-78eb-46ca-827a-0dfab20f88ff"){ CanRemove=true},
                        new ModuleFieldInfo("055dcb6c-1f0a-4b09-8a62-5648c52d7cd0", "Ausgangsauftrag", Module.Transaction, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88"){CanRemove = true, LookupFilter = ConnectionHelper.GetFilter("e96c3ab5-cf41-4022-8b02-35ace6d91720", FilterComparisonOperator.Equals, "3")},
                        new ModuleFieldInfo("bdde4b13-22ad-4e92-abce-b97d7163374a", null, FieldDataType.Lookup, false){ IsHidden=true},
                        new ModuleFieldInfo("b68d8ff2-85df-420e-bcb3-e43dff6d9c75", null, FieldDataType.Lookup, false){ IsHidden=true},
                        new ModuleFieldInfo("1387471c-22b1-43a7-98bc-c33ba1825f2b", null, FieldDataType.Lookup, false){ IsHidden=true},
                        new ModuleFieldInfo("a156db9e-14f2-4c96-9df7-4f6c9e89ceb8", "Abrechnungsart", FieldDataType.SelectionList, false){ SelectionListModule=SelectionListModule.BillingKind},
                        new ModuleFieldInfo("a8704fe7-75e0-4c8c-8059-d30ba932fbe7", "Abrechnungsentfallgrund", Module.TicketBillingEleminationReason, null){CanRemove = true}
                    }
                }
            }
        };
    }
}
