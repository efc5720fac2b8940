/*
 * Describes, as static data, the field layout of an editor for service records: one ModuleInfo
 * holding thirteen named groups of ModuleFieldInfo entries, plus a list of field ids naming a
 * smaller set of those fields. Each field is keyed by an id string and carries a caption, plus
 * either a FieldDataType or a linked Module (often with a further id string). Optional settings on
 * a field include IsRequired, Locked, IsHidden, CanRemove, sizes, a default value or a
 * LookupFilter. No methods run here; both values are built once during static initialization of
 * the class, and the list points back into the groups only through matching id strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    using Helper = fenriRen.Helper;
    /// <summary>
    /// Holds no instance state: both members are static readonly fields, so each reference is fixed
    /// after type initialization and shared by every caller. Readonly only stops the field being
    /// reassigned; it does not freeze the object behind it, and the List&lt;string&gt; in
    /// particular stays open to Add and Remove. The Helper alias declared just above binds to
    /// fenriRen.Helper, which is where the RecordFilterHelper calls that supply every LookupFilter
    /// below are resolved.
    /// </summary>
    internal static class ServiceInfo
    {
        /// <summary>
        /// Captions are not unique, so the id is what tells fields apart. For example,
        /// "Zeitkorrektur" appears as e27073df in the time-recording group and again as 56020474
        /// under Leistungsabrechnung. The Beschreibung and Interne Notizen groups set FieldId to
        /// the id of their single field. Bearbeiter, Kunde and Bearbeiter (neu) share
        /// Module.Address and the same second id, and differ only in their LookupFilter, which is
        /// evaluated once here. In the Ticket group, each "(alt)" field is Locked while its "(neu)"
        /// partner is not. Abrechnung is built with the two-argument constructor instead of
        /// initializer syntax.
        /// </summary>
        public static readonly ModuleInfo ModuleInfo = new ModuleInfo
        {
            ObjectId = "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
            ModuleGroupInfos = new[]{
                new ModuleGroupInfo{ Caption = "Hauptdaten", Fields = new[]{
                    new ModuleFieldInfo("2093767d-df36-4b62-99aa-aa18a8b97538", "Bearbeiter", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"){ IsRequired = true, LookupFilter = Helper.RecordFilterHelper.GetEmployeeFilter()},
                    new ModuleFieldInfo("1d6970a5-263d-454e-8eff-ff7c4d98e8fc", "Leistungstyp", FieldDataType.SelectionList, true){ SelectionListModule = fenriRen.Enums.SelectionListModule.ServiceType },
                    new ModuleFieldInfo("bae95042-b94e-41e3-a72c-e07cd093451c", "Leistungsart", Module.ServiceKind){ CanRemove = true },
                    new ModuleFieldInfo("e2c6a93a-21bf-4378-a7cb-cb54d28cb674", "Kunde", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { IsRequired= true, LookupFilter = Helper.RecordFilterHelper.GetCustomersFilter() },
                    new ModuleFieldInfo("afe2941b-163f-4fc4-8b39-d8bf0fad6a23", "Kundenkontakt", Module.AddressContact, "302ea54b-9286-4972-bc89-9821fdd70a1f"){ IsRequired = true, LookupFilter = Helper.RecordFilterHelper.GetCustomerContactFilter()},
                    new ModuleFieldInfo("692c4290-d581-4c2e-9476-4bcfab005881", "Vor Kunde verbergen", FieldDataType.Boolean, false),
                    new ModuleFieldInfo("effa0e04-cf5d-44ff-8e5d-0b655d1974b7", "Kundenanschrift", FieldDataType.Text, false){ IsHidden = true}
                }},
                new ModuleGroupInfo{ Caption = "Beschreibung", FieldId = "d51e25e2-a332-4893-8b4e-fc792e625695",
                    Fields = new[]{ new ModuleFieldInfo("d51e25e2-a332-4893-8b4e-fc792e625695", "Beschreibung", FieldDataType.LongText, false){Height = 100 }}
                },
                new ModuleGroupInfo{ Caption = "Interne Notizen", FieldId = "d26b6e03-d6b3-4786-a9af-156efc58f97a",
                    Fields = new[]{ new ModuleFieldInfo("d26b6e03-d6b3-4786-a9af-156efc58f97a", "Interne Notizen", FieldDataType.LongText, false ){Height = 100, TextColor = Color.Green} }
                },
                new ModuleGroupInfo{ Caption = "Mitarbeiter-Zeiterfassung", Fields = new[]{
                    new ModuleFieldInfo("83e8c9fb-74aa-45af-8659-5cb63937fe37", "Beginn", FieldDataType.DateTime, true),
                    new ModuleFieldInfo("55e2cefb-bec4-4e3a-93c7-64431b0f7d9e", "Ende", FieldDataType.DateTime, true),
                    new ModuleFieldInfo("bd580eb9-e5ae-493f-aaa0-5bb1f0118d96", "Gestoppte Zeit", FieldDataType.Time, true),
                    new ModuleFieldInfo("128c49b8-cf1c-4a87-8a12-3c119c8a96d9", "Beginn inklusive Fahrtzeit", FieldDataType.DateTime, false){ IsHidden = true },
                    new ModuleFieldInfo("2f172edf-1038-441d-890c-4aea1b810067", "Ende inklusive Fahrtzeit", FieldDataType.DateTime, false){ IsHidden = true },
                    new ModuleFieldInfo("f22a2218-15be-481e-bff1-8462d3585d69", "Gestoppte Zeit inklusive Fahrtzeit", FieldDataType.Time, false){ IsHidden = true },
                    new ModuleFieldInfo("e27073df-6062-48b0-85cb-6d81e105b043", "Zeitkorrektur", FieldDataType.SelectionList, false){ SelectionListModule = fenriRen.Enums.SelectionListModule.TimeCorrection},
                    new ModuleFieldInfo("64bd3d1a-e3c0-4aa0-b86e-7ccef8eb076c", "Korrekturzeit", FieldDataType.Time, false){ Locked = true, DefaultValue = new TimeSpan(0,0,0,0,0)},
                    new ModuleFieldInfo("2b9011af-e20c-470b-a0c6-3588f463bc1d", "Korrekturgrund", Module.TimeCorrectionReason){ Locked = true, CanRemove = true},
                    new ModuleFieldInfo("227955a8-6577-44a4-a0dc-0a2b00e55a60", "Erfasste Zeit", FieldDataType.Time, false){ Locked = true},
                    new ModuleFieldInfo("11f89431-cfcb-4137-b987-7a5bdde8c391", "MinimumTime", FieldDataType.Time, false) {IsHidden = true},
                    new ModuleFieldInfo("__cvApp8B84EAB8-F4CA-4E8A-8707-F74B1C68D9DD", "TempMinimumTimeInHouse", FieldDataType.Text, false) {IsHidden = true},
                    new ModuleFieldInfo("__cvApp978D731A-72E6-49A1-9BF3-AC996267862C", "TempMinimumTimeOnSite", FieldDataType.Text, false) {IsHidden = true},
                    new ModuleFieldInfo("__cvApp8C172356-60A5-4764-B742-F32874B35D4C", "TempMinimumTimeRemoteAccess", FieldDataType.Text, false) {IsHidden = true},
                    new ModuleFieldInfo("__cvApp5F8B6416-4AB3-4978-9395-5D0BDBBAE6A1", "TempTimeIncrementInHouse", FieldDataType.Text, false) {IsHidden = true},
                    new ModuleFieldInfo("__cvAppCD0F9023-72B1-4021-A76C-537DE4E44945", "TempTimeIncrementOnSite", FieldDataType.Text, false) {IsHidden = true},
                    new ModuleFieldInfo("__cvApp59FF81AA-00E0-47F4-B69D-A12725D987E3", "TempTimeIncrementRemoteAccess", FieldDataType.Text, false) {IsHidden = true},
                    new ModuleFieldInfo("__cvApp96D3819F-102B-44CE-A8EC-C45ADCF739CB", "TempTimeIncrementNotBillable", FieldDataType.Text, false) {IsHidden = true},
                    new ModuleFieldInfo("__cvApp6CA3C57D-59AA-4AB3-BF19-E0B6A6C8FD30", "TempVersionIsSave", FieldDataType.Text, false) {IsHidden = true}
                }},
                new ModuleGroupInfo{ Caption = "Fahrt", Fields = new[]{
                    new ModuleFieldInfo("5618224b-7211-40e8-b035-a92d33f43a12", "Hinfahrt (km)", FieldDataType.Integer,false){ Width = 300 },
                    new ModuleFieldInfo("cf5e0bf6-09f5-45b1-bd81-89d5003608bd", "Hinfahrt (Stunden)", FieldDataType.Time,false),
                    new ModuleFieldInfo("9cd443a1-f0b2-4e5f-9879-2c49a9dd2e70", "Rückfahrt (km)", FieldDataType.Integer,false){ Width = 300 },
                    new ModuleFieldInfo("8878bffb-6107-4a12-9be9-42ebc57f1391", "Rückfahrt (Stunden)", FieldDataType.Time, false),
                    new ModuleFieldInfo("45a9f9ae-4123-48c4-b250-5af53789c81d", "Fahrzeit", FieldDataType.Time, false){IsHidden = true},
                }},
                new ModuleGroupInfo{ Caption = "Ticket", Fields = new[]{
                    new ModuleFieldInfo("7f640aa1-b3db-42a1-88e2-965ae239b38f", "Ticket", Module.Ticket, "e6f0428d-dcf4-4c96-b346-463909158711"),
                    new ModuleFieldInfo("c8a07f9d-eb73-4da4-986a-cefe810579f2", "Status (neu)", Module.TicketStatus) {CanRemove = true},
                    new ModuleFieldInfo("970ff6c8-1fc3-4cb3-af9a-36f21218d7e8", "Status (alt)", FieldDataType.Lookup) { Locked = true},
                    new ModuleFieldInfo("e9145e7c-7357-4790-a4c3-66b0b00be51f", "Bearbeitungsstapel (neu)", Module.ProcessingStack) { CanRemove = true},
                    new ModuleFieldInfo("e3f93b11-901e-454f-9dd3-0c68b4e70ba6", "Bearbeitungsstapel (alt)", FieldDataType.Lookup) { Locked = true},
                    new ModuleFieldInfo("eadffd5f-505e-4f94-a555-2df471f7e853", "Bearbeiter (neu)", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { CanRemove = true, LookupFilter = Helper.RecordFilterHelper.GetEmployeeFilter() },
                    new ModuleFieldInfo("0b09afd6-c32b-43d8-8be6-a48bb29e9b5f", "Bearbeiter (alt)", FieldDataType.Lookup) { Locked = true},
                    new ModuleFieldInfo("3e8c03c4-ec95-4454-8912-72e116cc5acb", "Start (neu)", FieldDataType.DateTime, false),
                    new ModuleFieldInfo("23b6fdc4-a377-4b11-b369-84532a7f06c0", "Start (alt)", FieldDataType.DateTime, false ) { Locked = true},
                    new ModuleFieldInfo("8618d18b-7e71-4896-abdc-ca1bf528c2cb", "Fälligkeit (neu)", FieldDataType.DateTime, false),
                    new ModuleFieldInfo("3558e6f8-20f4-43ac-a30b-637ecc69b1ca", "Fälligkeit (alt)", FieldDataType.DateTime, false) {Locked = true},
                    new ModuleFieldInfo("21d3d734-bdca-4916-9bc5-6aeb75dfe95a", "Angeschlossen", FieldDataType.Boolean, false) { Locked = true},
                }},
                new ModuleGroupInfo{ Caption = "Unterschrift", Fields = new []{ new ModuleFieldInfo("fcafd7d6-4942-4f1a-b652-9730de7b0fed", "Unterschreiber/in", FieldDataType.Label, false),
                    new ModuleFieldInfo("f938f12e-f17a-4e3b-a0ba-c5fcb7bb012d", "Unterschrift", FieldDataType.Image, false),
                    new ModuleFieldInfo("7f19bb64-c497-4797-919a-a5f0f928e8fa", "Unterschrieben", FieldDataType.Boolean, false){ IsHidden = true}
                }},
                new ModuleGroupInfo { Caption = "Inventarzuordnung", Fields = new[]{
                    new ModuleFieldInfo("0715d4db-ed46-4a0d-b56e-afc18b147cdb", "Hardware", Module.CustomerItInventory, "9c3b3518-baab-4e25-969e-9fc80314e2b8") {Locked = true},
                    new ModuleFieldInfo("05068137-9aac-4f13-8531-4ff4e6577ba1", "Software", Module.CustomerItInventory, "9c3b3518-baab-4e25-969e-9fc80314e2b8") {Locked = true}
                }},
                new ModuleGroupInfo("Abrechnung", new []{
                    new ModuleFieldInfo("e80c70ef-2715-4635-8319-d4638bb6e32f", "Vertragszuordnung", FieldDataType.SelectionList) { SelectionListModule = fenriRen.Enums.SelectionListModule.ContractAssignment},
                    new ModuleFieldInfo("a3970e65-2d44-4091-97cd-2b4d32b5bda7", "Vertrag", Module.Contract, "aae3fdc0-78eb-46ca-827a-0dfab20f88ff") {CanRemove = true},
                    new ModuleFieldInfo("8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3", "Kondition", Module.ServiceBillingCondition),
                    new ModuleFieldInfo("d0bd0bb5-6cb9-4b65-8ceb-247e7424436d", "Abrechnung / Kontingent", FieldDataType.SelectionList) { Locked = true},
                    new ModuleFieldInfo("d56f6920-537c-4070-96d0-ab2dc0f9d0cc", "Vertragskontingent", FieldDataType.Lookup) { Locked = true},
                    new ModuleFieldInfo("405ae53a-4b7a-4f21-98ce-ce44377b17c6", "Status", FieldDataType.SelectionList) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("9ff2dd9d-0088-4d41-904c-1975e19b5545", "Übergabestatus", FieldDataType.SelectionList) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("a0a67288-c0bd-4d05-aaa5-6fad51735671", "Erfordert Abrechnung", FieldDataType.Boolean) { Locked = true},
                    new ModuleFieldInfo("f1fb4946-d18d-41b5-a8b8-d359da5f7ce9", "Vertrag von Kunde", FieldDataType.Lookup) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("193ee854-a7b5-45df-864d-c4b8846d8400", "Vertrag von Hardware", FieldDataType.Lookup) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("cdcb1379-3dbd-457a-b144-20d9572fab7c", "Vertrag von Software", FieldDataType.Lookup) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("000e633c-d68f-49fc-8903-0521445c17f8", "Vertrag von Ticket", FieldDataType.Lookup) { Locked = true, IsHidden = true},
                }),
                new ModuleGroupInfo{ Caption = "Ticket-Abrechnungsvorgaben", Fields = new[]{
                    new ModuleFieldInfo("ae06ab7f-1613-4d7f-8efa-1162c36ba87a", "Ausgangsauftrag", Module.Transaction, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88") { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("83560fc9-e30f-48aa-9a2b-0802a1b8c083", "Abrechnungsart", FieldDataType.SelectionList) { SelectionListModule = fenriRen.Enums.SelectionListModule.BillingKind, Locked = true, IsHidden = true},
                }},
                new ModuleGroupInfo{ Caption = "Leistungsabrechnung", Fields = new[]{
                    new ModuleFieldInfo("093bfbbf-d04f-4d76-8017-3a4bdb117c1a", "Zeitabrechnung", FieldDataType.SelectionList) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("56020474-be18-45d2-baa0-8c16e27080ca", "Zeitkorrektur", FieldDataType.SelectionList) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("db8236cc-da53-44c2-881a-a64b0624d054", "Abrechnungskorrekturzeit", FieldDataType.Time) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("ec4fc9a0-8fb1-4fc0-9a51-634372b86389", "Zeitkorrekturgrund", FieldDataType.Lookup) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("217ff8ba-2bd4-4c6b-be2a-af6077e27102", "Abrechnebare Zeit", FieldDataType.Time) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("bb11964e-17a0-4306-9638-7ee6bb35a916", "Leistungszeittaktung", FieldDataType.Time) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("e843863d-ea5f-48b3-9853-dd639209f936", "Leistungslohnsatz", FieldDataType.Lookup) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("8add4024-f446-4d64-9a0a-eae7d3153873", "Leistungspauschale", FieldDataType.Lookup) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("42afcfc2-e139-4aaf-abf8-b1724807f8f2", "Pauschalensonderpreis", FieldDataType.Text) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("6ecb2950-a4fe-4b70-80e5-d30cb7c6c49d", "Fernzugriff-Grundpauschale", FieldDataType.Lookup) { Locked = true, IsHidden = true},
                }},
                new ModuleGroupInfo{ Caption = "Fahrtabrechnung", Fields = new[]{
                    new ModuleFieldInfo("dbedb4a1-2a70-4169-9283-76d7a979a29e", "Fahrtabrechnung", FieldDataType.SelectionList) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("29e1f09c-aec0-497b-8a6b-c2a8bc01aa0d", "Rückfahrt abrechnen", FieldDataType.Boolean) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("a1b6ef71-f00e-4824-9b5e-20d7af27355b", "Fahrtlohnsatz", FieldDataType.Lookup) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("7a32863a-0270-45fa-b432-34c0a2f27e81", "Fahrstreckenartikel", FieldDataType.Lookup) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("58d6f1d0-6107-4774-abc8-a40e4a5ee31b", "Fahrpauschale", FieldDataType.Lookup) { Locked = true, IsHidden = true },
                }},
                new ModuleGroupInfo{ Caption = "Mitarbeiter-Zeitanerkennung", Fields = new[]{
                    new ModuleFieldInfo("a0f0ae00-4a51-450d-b600-f4e5a45d0667", "Zeitanerkennung", FieldDataType.SelectionList) { Locked = true, IsHidden = true},
                    new ModuleFieldInfo("384b8387-5fe4-4986-befc-441730dd01fa", "Mitarbeiterzeit", FieldDataType.Time,false) { Locked = true, IsHidden = true }
                }},
            }
        };

        /// <summary>
        /// Lists eleven field ids, each copied from an entry in ModuleInfo. From Hauptdaten come
        /// Bearbeiter, Leistungstyp, Kunde and Kundenkontakt. The two single-field text groups
        /// follow, then Beginn, Ende, Gestoppte Zeit and Erfasste Zeit from time recording, and
        /// finally Ticket. Leistungsart, Vor Kunde verbergen, travel, signature, inventory and all
        /// billing fields are left out. Because the ids are repeated here rather than read from
        /// ModuleInfo, changing a field id above without editing this list leaves a string that
        /// matches no field. Any code that changes this public list changes it for every user of
        /// the class.
        /// </summary>
        public static readonly List<string> SimpleServiceFields = new List<string>{ "2093767d-df36-4b62-99aa-aa18a8b97538", "1d6970a5-263d-454e-8eff-ff7c4d98e8fc", "e2c6a93a-21bf-4378-a7cb-cb54d28cb674", "afe2941b-163f-4fc4-8b39-d8bf0fad6a23", "d51e25e2-a332-4893-8b4e-fc792e625695",
        "d26b6e03-d6b3-4786-a9af-156efc58f97a", "83e8c9fb-74aa-45af-8659-5cb63937fe37", "55e2cefb-bec4-4e3a-93c7-64431b0f7d9e", "bd580eb9-e5ae-493f-aaa0-5bb1f0118d96", "227955a8-6577-44a4-a0dc-0a2b00e55a60", "7f640aa1-b3db-42a1-88e2-965ae239b38f" };
    }
}
