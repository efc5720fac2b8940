/*
 * Describes the editor layout for address records; the other info classes pass this definition's
 * object ID when they link a field to an address. Its four groups cover main data, the main postal
 * address, registration and tax details, and internal data such as the responsible employee. The
 * partner type is split into four Boolean fields that share the caption Partnertyp and differ only
 * in their ValueCaption. The postal group mirrors much of the layout that AddressLocationInfo uses
 * for further locations.
 */
using fenriRen.Enums;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Unlike the other info classes, this one is static and does not derive from BaseInfo, so
    /// callers reach it as AddressInfo.ModuleInfo, not through an instance.
    /// </summary>
    internal static class AddressInfo
    {
        /// <summary>
        /// A static readonly field is built once, when the type is initialized, so all callers
        /// share the same ModuleInfo and arrays. The readonly keyword only stops the field from
        /// being reassigned: the objects inside stay mutable, and a change made by one caller is
        /// seen by every later one.
        /// </summary>
        public static readonly ModuleInfo ModuleInfo =
            new ModuleInfo
            {
                ObjectId = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",
				ModuleGroupInfos = new[] {
                    new ModuleGroupInfo {
                        // Zuständiger Mitarbeiter links back to this definition's own object ID,
                        // so an address names another address record as its responsible employee.
                        // Standardkontakt links to the AddressContactInfo definition instead.
                        // Entfernung and Fahrzeit carry the units km and h: distance shows one
                        // decimal, and travel time uses a time-span format without days or
                        // seconds.
                        Caption = "Hauptdaten",
                        Fields = new[] {
                            new ModuleFieldInfo("799dcf53-1123-4c14-ac65-dccc09208487", "Adressform", FieldDataType.SelectionList) {},
							new ModuleFieldInfo("5800e63b-1348-4a8f-856a-ed44bc6e1dba", "Bezeichnung", FieldDataType.Text) {},
                            new ModuleFieldInfo("3de74f21-bddb-4827-90d1-513879e31754", "Kategorie", FieldDataType.Lookup) {},
                            new ModuleFieldInfo("c5e8af54-7df1-4df9-aabc-4bdabc24461c", "Branche", FieldDataType.Lookup) {},
							new ModuleFieldInfo("f7c1f1f8-44d2-475d-9c69-a4ee3a9eca2f", "Partnertyp", FieldDataType.Boolean) {ValueCaption = "Interessent"},
							new ModuleFieldInfo("04fed9d6-e349-48be-9565-8d9161b571c5", "Partnertyp", FieldDataType.Boolean) {ValueCaption = "Kunde"},
							new ModuleFieldInfo("f507e796-4597-40f0-8287-285d5941c852", "Partnertyp", FieldDataType.Boolean) {ValueCaption = "Lieferant"},
							new ModuleFieldInfo("e205d7ad-44ea-4a97-ad95-4abb89d6d001", "Partnertyp", FieldDataType.Boolean) {ValueCaption = "Verteter"},
						}
                    },

					new ModuleGroupInfo {
                        Caption = "Hauptanschrift",
                        Fields = new[] {
							new ModuleFieldInfo("4ff5605f-8b47-4005-80f7-704aa13e40f7", "Anrede", FieldDataType.Lookup) {},
							new ModuleFieldInfo("976c6d19-7159-4e6b-955a-56b681e2d970", "Firma", FieldDataType.Text) {},
							new ModuleFieldInfo("20a57510-05f9-41ee-acbe-ee13a9410721", "Namenszusatz", FieldDataType.Text) {},
							new ModuleFieldInfo("9ed2fb05-52f8-4690-89f4-c25cb1bb74da", "Straße", FieldDataType.Text) {},
							new ModuleFieldInfo("76d89fa0-aff6-42d7-b3d6-94cb98d68437", "PLZ", FieldDataType.Lookup) {},
							new ModuleFieldInfo("a67887b9-a576-4e2c-a73e-c8fbc5a2b523", "Ort", FieldDataType.Text) {},
							new ModuleFieldInfo("b13fd900-f98a-438d-ad85-78fdc5f400d4", "Land", FieldDataType.Lookup) {},
							new ModuleFieldInfo("de17d98e-f1fe-4935-8ad4-16e081a2d7ab", "GLN-Code", FieldDataType.Text) {},
							new ModuleFieldInfo("ae0b8b2d-06c1-40e2-9c82-8a053d47dd65", "Entfernung", FieldDataType.Float) {Unit = "km", Decimals = 1},
							new ModuleFieldInfo("519d82f2-13c9-48e5-9e99-afd289d3ce3a", "Fahrzeit", FieldDataType.Time) {Unit = "h", DisplayFormat = DisplayFormat.TimeSpanWithoutDaysAndSeconds},
						}
                    },

					new ModuleGroupInfo {
                        Caption = "Persönliche Daten",
                        Fields = new[] {
							new ModuleFieldInfo("062d0c18-66f0-402f-8c66-2e3235b08c31", "Gründungsdatum", FieldDataType.Date) {},
							new ModuleFieldInfo("337f1ea8-4146-443d-a2dd-1bef4bad1ea2", "Steuerkategorie", FieldDataType.SelectionList) {},
							new ModuleFieldInfo("b967d997-118c-495f-9b4c-9c9b940dcc50", "USt.-ID", FieldDataType.Text) {},
							new ModuleFieldInfo("a9372605-8a56-4b1e-bd6f-86296e52671c", "USt.-Nummer", FieldDataType.Text) {},
							new ModuleFieldInfo("e8f2922c-0b25-46a2-b508-1be61819686b", "HR-Nummer", FieldDataType.Text) {},
							new ModuleFieldInfo("bf9f5c2e-b1b3-4c64-8f8a-963c07a7a245", "Amtsgericht", FieldDataType.Text) {},
						}
                    },

					new ModuleGroupInfo {
                        Caption = "Interne Daten",
                        Fields = new[] {
							new ModuleFieldInfo("2d33b297-7ed8-4a99-98c1-0b5c17cac6ff", "Standardkontakt", Module.AddressContact, "302ea54b-9286-4972-bc89-9821fdd70a1f") { },
							new ModuleFieldInfo("e14a8010-b007-4a2c-9aab-edd51e3f7385", "Zuständiger Mitarbeiter", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { },
							new ModuleFieldInfo("e8fa1fc4-3b6d-4831-a0eb-25489659a4c9", "Zuständig seit", FieldDataType.Date) { },
							new ModuleFieldInfo("31dddbc5-cc62-47ff-a0df-32b2284192cf", "Geschäftsbeziehung seit", FieldDataType.Date) { },
						}
                    },
                }
            };
    }

}
