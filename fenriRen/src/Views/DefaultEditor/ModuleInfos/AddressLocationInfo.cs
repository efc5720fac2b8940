/*
 * Describes the editor layout for a further postal location of an address, as a name group
 * followed by the postal fields. Its object ID is the one that AddressCommunicationInfo passes for
 * its hidden Anschrift lookup.
 */
using fenriRen.Enums;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Derives from BaseInfo and overrides only the ModuleInfo member.
    /// </summary>
    internal class AddressLocationInfo : BaseInfo
    {
        /// <summary>
        /// The property is expression-bodied, so a new ModuleInfo is built on every read.
        /// </summary>
        public override ModuleInfo ModuleInfo =>
            new ModuleInfo {
                ObjectId = "632e4bf0-7781-4d92-a9d2-fbb3c8715d0f",
                ModuleGroupInfos = new[] {
                    new ModuleGroupInfo {
                        // No field here is marked required or hidden. Entfernung keeps one decimal
                        // in km, and Fahrzeit is shown as a time span in hours.
                        Caption = "Hauptdaten",
                        Fields = new[] {
							new ModuleFieldInfo("9b0ff1b6-1caf-460e-83db-867d945e595d", "Bezeichnung", FieldDataType.Text) {}
						}
					},

                    new ModuleGroupInfo {
                        Caption = "Anschriftsdaten",
                        Fields = new[] {
							new ModuleFieldInfo("e3f47959-0ff0-4981-818f-67f0a29c959d", "Anrede", FieldDataType.Lookup) {},
							new ModuleFieldInfo("76d03971-286c-4e17-a7ac-5e498436058f", "Firma", FieldDataType.Text) {},
							new ModuleFieldInfo("acaaff3f-e763-4190-b015-02663d8b46f8", "Namenszusatz", FieldDataType.Text) {},
							new ModuleFieldInfo("1364ff1d-acec-4dc3-bf0b-4154cfc14f07", "Straße", FieldDataType.Text) {},
							new ModuleFieldInfo("4dd2cbbb-5df2-4956-a083-56ac6cb162ac", "PLZ", FieldDataType.Text) {},
							new ModuleFieldInfo("17a90e04-0049-4267-a4cb-e22bc22be66d", "Ort", FieldDataType.Text) {},
							new ModuleFieldInfo("accd4ef3-09cc-4fb9-9447-8f7e21a044d5", "Land", FieldDataType.Lookup) {},
							new ModuleFieldInfo("9acf187c-414b-4217-a838-0eba2d0cb853", "Entfernung", FieldDataType.Float) {Unit = "km", Decimals = 1},
							new ModuleFieldInfo("8895f774-3c5d-48ef-a7e2-6c3ae3313dad", "Fahrzeit", FieldDataType.Time) {Unit = "h", DisplayFormat = DisplayFormat.TimeSpanWithoutDaysAndSeconds},
						}
					},
                }
            };
    }
}
