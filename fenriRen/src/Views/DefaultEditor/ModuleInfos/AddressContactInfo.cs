/*
 * Describes the editor layout for an address contact in two groups: main data and personal address
 * data. The type and form selection lists and the address lookup are locked. The address lookup
 * uses the module constructor, so it carries Module.Address and the address definition's object
 * ID. Anschrift, Kategorie, Anrede, Abteilung and Position are instead declared as
 * FieldDataType.Lookup through the data-type constructor, which leaves LookupModule at its default
 * and LinkedBusinessObjectOid null.
 */
using fenriRen.Enums;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Its ObjectId is the one that AddressInfo and AddressCommunicationInfo pass when they link a
    /// field to a contact.
    /// </summary>
    internal class AddressContactInfo : BaseInfo
    {
        /// <summary>
        /// The property is expression-bodied, so every read yields a new ModuleInfo.
        /// </summary>
        public override ModuleInfo ModuleInfo =>
            new ModuleInfo {
                ObjectId = "302ea54b-9286-4972-bc89-9821fdd70a1f",

            ModuleGroupInfos = new[] {
                new ModuleGroupInfo {
                    // Only Bezeichnung is marked required, through the fourth constructor
                    // argument. Geburtsdatum is the only field given a short date format.
                    Caption = "Hauptdaten",
					Fields = new[] {
                            new ModuleFieldInfo("9df2cdcc-bac4-4072-9adb-fbcd749c9cbc", "Kontakttyp", FieldDataType.SelectionList) {Locked = true},
                            new ModuleFieldInfo("e60c89be-c91c-4887-a4b6-7df1df0567e3", "Kontaktform", FieldDataType.SelectionList) {Locked = true},
                            new ModuleFieldInfo("390e7cd0-3976-4017-acc6-48998c249ca9", "Bezeichnung", FieldDataType.Text, true) {},
                            new ModuleFieldInfo("c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3", "Adresse", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") {Locked = true},
                            new ModuleFieldInfo("663ebc55-51f8-4cd1-a038-279009bdc64f", "Anschrift", FieldDataType.Lookup) {},
                            new ModuleFieldInfo("4de97e8e-227a-49b8-b70a-2008b7f6f8aa", "Kategorie", FieldDataType.Lookup) {},
                    }
                },
                new ModuleGroupInfo {
                    Caption = "Adressdaten",
                    Fields = new[] {
						new ModuleFieldInfo("40b32cd5-40ce-46e2-97ff-293cf3a8acb5", "Anrede", FieldDataType.Lookup) {},
						new ModuleFieldInfo("db415c5b-e9d9-4e00-bd40-a01b4c98fef7", "Nachname", FieldDataType.Text) {},
						new ModuleFieldInfo("ac0180fe-feae-4ce6-9745-8b08e3acc063", "Vorname", FieldDataType.Text) {},
						new ModuleFieldInfo("e5eb4cdd-0834-4269-9ee9-1869834242c5", "Abteilung", FieldDataType.Lookup) {},
						new ModuleFieldInfo("70619163-d3c5-42aa-ae42-c9b1f7a5a2cc", "Position", FieldDataType.Lookup) {},
						new ModuleFieldInfo("89132f24-b8c1-45ec-9117-5b7c7dc1a060", "Geburtsdatum", FieldDataType.Date) {DisplayFormat = DisplayFormat.DateShort},
                    }
                },
            }
        };
    }

}
