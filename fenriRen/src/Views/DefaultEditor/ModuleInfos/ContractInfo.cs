/*
 * Describes the contract editor as data: one ModuleInfo whose ObjectId identifies the contract
 * module, holding eight ordered groups of fields. Each field has a GUID id and a German caption.
 * It also has either a FieldDataType with a boolean flag, or a target module with that module's
 * ObjectId. No logic runs here; the description is only assembled. Link fields carry the ObjectId
 * of the module they point to. Vorgänger therefore reuses this class's own ObjectId, and every
 * address link repeats one address id. Display hints such as Size, Decimals, Unit, Height and
 * ValueCaption are set as initializer properties on single fields.
 */
using fenriRen.Models;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;
using System;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Overriding ModuleInfo is all this class adds to BaseInfo, and it keeps no state of its own.
    /// Checked entry by entry, Bezeichnung is the only field built with the boolean argument set to
    /// true, and it is also the only one given a Size, of 100. Every field id is a distinct GUID,
    /// including where captions repeat, as with the two Unterzeichnet am dates. The Dokument and
    /// Projekt links use the same target ObjectIds that the document and other descriptions use, so
    /// a changed module id has to be changed in each place it appears.
    /// </summary>
    internal class ContractInfo : BaseInfo
    {
        /// <summary>
        /// Because the property is written with =&gt;, every read builds a fresh ModuleInfo with
        /// new arrays and new ModuleFieldInfo objects. Two reads never return the same instance,
        /// and changes made to one result do not carry over to the next read. All money fields in
        /// Zahlungsangaben and Periodische Beträge are Float with Decimals = 2 and Unit EUR, while
        /// Laufzeitverlängerung is an Integer with Unit Monate. The two Unterzeichnet am dates get
        /// ValueCaption Eigene and Vertragspartner, matching the captions of the boolean fields
        /// placed directly before each of them.
        /// </summary>
        public override ModuleInfo ModuleInfo => new ModuleInfo()
        {
            ObjectId = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
            ModuleGroupInfos = new ModuleGroupInfo[]
            {
                new ModuleGroupInfo("Hauptdaten", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("9309da39-20fc-4851-ab67-2cbb1558be21", "Vertragstyp", FieldDataType.SelectionList, false),
                    new ModuleFieldInfo("263343a6-30ce-4ef7-bf14-ac7dd4cd47dd", "Nummer", FieldDataType.Text, false),
                    new ModuleFieldInfo("f6e2db01-44ff-44c9-acf1-e5dbf0a30a39", "Bezeichnung", FieldDataType.Text, true) { Size = 100 },
                    new ModuleFieldInfo("3a7f6a74-14c4-4a3f-b72d-211ebd6230a2", "Kategorie", FieldDataType.Lookup, false),
                    new ModuleFieldInfo("d3462ff5-d72f-4c9e-957b-270abf30f32f", "Vertragsnummer", FieldDataType.Text, false),
                    new ModuleFieldInfo("3cfc8e67-df80-4ad9-977f-6a3f972cb5ce", "Vertragskundennummer", FieldDataType.Text, false),
                    new ModuleFieldInfo("c2dc56fe-fbce-4795-ae33-78baa109baa4", "Vertragsadresse", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"),
                    new ModuleFieldInfo("2c4a454a-ffba-4644-826e-e38c6faf33d0", "Vertragsgesellschaft", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"),
                    new ModuleFieldInfo("59911f57-38e5-41e0-900f-bab33f5fa517", "Projekt", Module.Project, "893b6e28-cb59-47be-8f68-0a22b65d3d95"),
                    new ModuleFieldInfo("9a3da72c-fa34-4a39-81ff-e3862617d697", "Dokument", Module.Document, "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f"),
                    new ModuleFieldInfo("fda8bdc8-05ae-406e-8a35-5d7e4285899a", "Vorgänger", Module.Contract, "aae3fdc0-78eb-46ca-827a-0dfab20f88ff")
                }),
                new ModuleGroupInfo("Zustandsdaten", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("8b14ff21-5efb-462f-8b9f-2a139f1968d3", "Bearbeiter", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"),
                    new ModuleFieldInfo("176f8f0d-6690-477f-a126-6286e47a8635", "Status", FieldDataType.Lookup, false),
                    new ModuleFieldInfo("e2e59e64-c4e8-4cbf-93e3-04615c96b4ab", "Gekündigt", FieldDataType.Boolean, false),
                    new ModuleFieldInfo("f4e1908e-9106-4bd3-b879-6a578936d5de", "Kündigungsdatum", FieldDataType.Date, false),
                    new ModuleFieldInfo("10e12260-d78d-4f33-8fe4-db7e511b97bb", "Ablageort", FieldDataType.Text, false)
                }),
                new ModuleGroupInfo("Laufzeit", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("bb24a804-65a9-49be-aea4-e5fbca0fa08e", "Beginn", FieldDataType.Date, false),
                    new ModuleFieldInfo("25518986-d073-439d-a206-6ab9fdc8bc30", "Laufzeittyp", FieldDataType.SelectionList, false),
                    new ModuleFieldInfo("f0b2e708-72ba-4642-8552-196c43cbaac3", "Laufzeittyp", FieldDataType.Integer, false),
                    new ModuleFieldInfo("262d5dbf-dde6-4669-a459-a3e5c9d25c69", "Ende", FieldDataType.Date, false),
                    new ModuleFieldInfo("21c63b75-1b83-42e7-b695-078b82844fbc", "Automatische Verlängerung", FieldDataType.Boolean, false),
                    new ModuleFieldInfo("99b0ba0a-06c1-43cc-91bf-f0400f43e2d6", "Laufzeitverlängerung", FieldDataType.Integer, false) { Unit = "Monate" }
                }),
                new ModuleGroupInfo("Kündigung", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("30a88098-c38f-4dcf-b9b0-9e47c705a73a", "Kündigungsfrist", FieldDataType.Integer, false),
                    new ModuleFieldInfo("8d8d149c-fc75-4047-b65d-5247b6656d12", "Kündigungsfristtyp", FieldDataType.SelectionList, false),
                    new ModuleFieldInfo("425ab0c8-6467-412a-8d9f-0c477221eb2d", "Kündigungsfristbezug", FieldDataType.SelectionList, false),
                    new ModuleFieldInfo("e114731d-d04b-4632-85a9-07d5b990d908", "Geplantes Kündigungsdatum", FieldDataType.Date, false)
                }),
                new ModuleGroupInfo("Zahlungsangaben", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("6040c8e6-2b1c-4e36-92a0-28301b999b1c", "Zahlungsturnus", FieldDataType.SelectionList, false),
                    new ModuleFieldInfo("be44f50f-9044-4405-a27a-44874b323303", "Bruttobetrag", FieldDataType.Float, false) { Decimals = 2, Unit = "EUR" },
                    new ModuleFieldInfo("090289a8-3634-4765-a476-f24bf058d470", "Steuersatz", FieldDataType.Lookup, false),
                    new ModuleFieldInfo("d9c6bfd3-03d6-40f7-9ccd-6e8a134d54cf", "Erfolgskonto", FieldDataType.Lookup, false),
                    new ModuleFieldInfo("2ca83eba-6f8f-461d-8c9c-f4f2425b910e", "Nettobetrag", FieldDataType.Float, false) { Decimals = 2, Unit = "EUR" }
                }),
                new ModuleGroupInfo("Periodische Beträge", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("e6039a2d-9398-4c33-baf5-ceaab62f44fe", "Bruttobetrag (monatlich)", FieldDataType.Float, false) { Decimals = 2, Unit = "EUR" },
                    new ModuleFieldInfo("16886963-59ca-4a8c-a1e1-1e5c3a95a05c", "Nettobetrag (monatlich)", FieldDataType.Float, false) { Decimals = 2, Unit = "EUR" },
                    new ModuleFieldInfo("b9cff70a-23d4-4e35-be56-251fdd0611c1", "Bruttobetrag (jährlich)", FieldDataType.Float, false) { Decimals = 2, Unit = "EUR" },
                    new ModuleFieldInfo("f8f241c3-5647-4cf0-86b9-6bdbbda517dd", "Nettobetrag (jährlich)", FieldDataType.Float, false) { Decimals = 2, Unit = "EUR" }
                }),
                new ModuleGroupInfo("Vertragsunterzeichnung", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("2cb4b95a-2417-4635-aedc-8b7251d69f2b", "Eigene", FieldDataType.Boolean, false),
                    new ModuleFieldInfo("ec1d6055-0ac5-4950-b9e7-ff96ac5f2f1a", "Unterzeichnet am", FieldDataType.Date, false) { ValueCaption = "Eigene" },
                    new ModuleFieldInfo("b6a09902-da38-4c43-996a-8e4132404e59", "Vertragspartner", FieldDataType.Boolean, false),
                    new ModuleFieldInfo("14e2bafa-8fa1-4f51-a74b-ba1c4c31bd87", "Unterzeichnet am", FieldDataType.Date, false) { ValueCaption = "Vertragspartner" },
                }),
                new ModuleGroupInfo("Vertragsdurchsicht", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("f29f80d4-9f12-4264-acf0-215d18e44481", "Hinweise", FieldDataType.LongText, false) { Height = 150 },
                    new ModuleFieldInfo("da8b5a07-7388-45fd-8596-9dd04a5f84eb", "Durchsichtdatum", FieldDataType.Date, false),
                })
            }
        };
    }
}
