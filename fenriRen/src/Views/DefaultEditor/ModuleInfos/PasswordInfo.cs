/*
 * Declares, as pure data, how the editor lays out one business object: an object id plus an
 * ordered array of captioned groups, each listing field descriptors built from an id, a caption
 * and either a FieldDataType or a referenced module with that module's object id. No logic runs
 * here. The class only overrides the ModuleInfo property inherited from BaseInfo, and that
 * property returns the complete description.
 */
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Field set for the object whose ObjectId is 0a99b7e8-c29f-4d7a-b992-8f5f0c6131b0, split into
    /// main data, detail data and one free-text group.
    /// </summary>
    internal class PasswordInfo : BaseInfo
    {
        /// <summary>
        /// Being expression-bodied, every read builds a new ModuleInfo with new arrays and field
        /// objects, so changing a returned instance never affects the next read. The three module
        /// lookups pass the target module's object id; the Address and AddressContact ids match
        /// those used by the other infos. The last group repeats its only field's id as a second
        /// argument. The card expiry date is limited to year and month through DisplayFormat.
        /// </summary>
        public override ModuleInfo ModuleInfo => new ModuleInfo
        {
            ObjectId = "0a99b7e8-c29f-4d7a-b992-8f5f0c6131b0",
            ModuleGroupInfos = new[]
            {
                new ModuleGroupInfo("Hauptdaten",
                    new ModuleFieldInfo("876c13b3-70ff-49b2-aa1c-3a48b35a6eb7", "Nummer", FieldDataType.Text),
                    new ModuleFieldInfo("88a834d5-632f-4645-ae48-0c10be9a0134", "Bezeichnung", FieldDataType.Text),
                    new ModuleFieldInfo("314fe864-180d-452c-bae4-098e65f46e74", "Kategorie", FieldDataType.Lookup),
                    new ModuleFieldInfo("8af64e23-d8d1-4469-88b9-19355c57b89e", "IT-Inventar", Enums.Module.CustomerItInventory, "9c3b3518-baab-4e25-969e-9fc80314e2b8"),
                    new ModuleFieldInfo("7a58cb3d-6253-4882-a82f-021bab4c2fcd", "Adresse", Enums.Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"),
                    new ModuleFieldInfo("0eebcce4-6795-4467-8868-e04bf4d02d62", "Adresskontakt", Enums.Module.AddressContact,"302ea54b-9286-4972-bc89-9821fdd70a1f")),

                new ModuleGroupInfo("Detaildaten",
                    new ModuleFieldInfo("95743a0d-c024-47a8-8836-ff40ff183b80", "Passworttyp", FieldDataType.SelectionList),
                    new ModuleFieldInfo("912778d7-40fd-4254-945f-146deedacf46", "Internetseite", FieldDataType.Text),
                    new ModuleFieldInfo("6e90d46d-4202-49dd-b6c3-68c88fd46af9", "Benutzername", FieldDataType.Text),
                    new ModuleFieldInfo("df9343f0-127b-4810-831d-8f4130e0018e", "Geräte-ID", FieldDataType.Text),
                    new ModuleFieldInfo("2e2ca1a2-f548-49af-9b15-d22c02eb352a", "Passwort", FieldDataType.Text),
                    new ModuleFieldInfo("cdc0c785-a6ee-452e-b8b7-c7fdb4ce9226", "Posteingangsserver (POP3)", FieldDataType.Text),
                    new ModuleFieldInfo("a4cfe40b-9079-459f-9e6a-bfff7c22e316", "Postausgangsserver (SMTP)", FieldDataType.Text),
                    new ModuleFieldInfo("2d66f3b0-09ee-493d-a16f-a099c9db677e", "IMAP-Server", FieldDataType.Text),
                    new ModuleFieldInfo("8e493c9f-9ba8-4067-a713-4b9654994af8", "Karteninhaber", FieldDataType.Text),
                    new ModuleFieldInfo("ac52e5ec-a6f0-4de5-90c4-029b70746d7a", "Kartennummer", FieldDataType.Text),
                    new ModuleFieldInfo("0dedc2df-7bf5-4a1b-8508-dd2014a6cab7", "Kartencode", FieldDataType.Text),
                    new ModuleFieldInfo("84c4898f-6728-4c09-816c-6dfe4531626f", "Kartenablauf", FieldDataType.Date) { DisplayFormat = fenriRen.Enums.DisplayFormat.YearAndMonth }),

                new ModuleGroupInfo("Zugansinformationen", 
                    "9f51c017-6088-46af-b3f3-fe20b2b016c5", 
                    new ModuleFieldInfo("9f51c017-6088-46af-b3f3-fe20b2b016c5", "Zugangsinformationen", FieldDataType.LongText) { Height = 150})
            }
        };
    }
}
