/*
 * Describes the editor layout for an address communication entry as a single main-data group.
 * Three hidden lookup fields tie the entry to an address, an address location and a contact, each
 * passing the object ID that the matching info class uses as its own ObjectId. The visible fields
 * are the type and kind selection lists, each naming its SelectionListModule, the required data
 * text, a default flag and a comment.
 */
using fenriRen.Enums;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Derives from BaseInfo and overrides only the ModuleInfo member.
    /// </summary>
    internal class AddressCommunicationInfo : BaseInfo
    {
        /// <summary>
        /// The property is expression-bodied, so every read builds a new ModuleInfo and new field
        /// arrays.
        /// </summary>
        public override ModuleInfo ModuleInfo =>
            new ModuleInfo
            {
                ObjectId = "6192c28b-bfa2-44b5-8a12-bf8f8281fe1a",
                ModuleGroupInfos = new[] {
                    new ModuleGroupInfo {
                        // Ursprung passes isRequired as false explicitly, which is the same as the
                        // constructor's default. Typ, Daten and Art are the fields marked required
                        // through the fourth argument.
                        Caption = "Hauptdaten",
                        Fields = new[] {
                            new ModuleFieldInfo("b54ddcb6-f265-4bd7-9257-0829eb18a38d", "Ursprung", FieldDataType.SelectionList, false) {IsHidden = true},
                            new ModuleFieldInfo("a354bea2-1acc-49f1-89fe-146ad25a7955", "Adresse", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { IsHidden = true},
							new ModuleFieldInfo("4eb1140f-9446-4e3e-bde9-3703ff0655f3", "Anschrift", Module.AddressLocation, "632e4bf0-7781-4d92-a9d2-fbb3c8715d0f") { IsHidden = true},
                            new ModuleFieldInfo("958c39f7-acd6-4a25-b255-6fe39c92337a", "Kontakt", Module.AddressContact, "302ea54b-9286-4972-bc89-9821fdd70a1f") {IsHidden = true},
                            new ModuleFieldInfo("89d8b0e3-3107-4af9-9421-1749011113e1", "Typ", FieldDataType.SelectionList, true) { SelectionListModule = SelectionListModule.AddressCommunicationType },
							new ModuleFieldInfo("879fc916-3ef3-4699-9ad4-6a7c98f62165", "Daten", FieldDataType.Text, true) {},
                            new ModuleFieldInfo("45499b05-7a49-4f7f-bcda-7d4c334687ae", "Art", FieldDataType.SelectionList, true) { SelectionListModule = SelectionListModule.AddressCommunicationKind },
							new ModuleFieldInfo("816212ed-858a-4b27-afb0-6408925b8211", "Standard", FieldDataType.Boolean) {},
							new ModuleFieldInfo("97be0a24-a282-45e4-9c2b-46217de969e9", "Kommentar", FieldDataType.Text) {},
							new ModuleFieldInfo("17b6bfb1-e597-4722-a74a-7fcba83b7eb4", "Anwählbare Nummer", FieldDataType.Text) {IsHidden = true},
							new ModuleFieldInfo("a384bcf9-7c08-44c6-9346-928dc826b9e2", "Domäne", FieldDataType.Text) {IsHidden = true},
						}
                    },
                }
            };
    }

}
