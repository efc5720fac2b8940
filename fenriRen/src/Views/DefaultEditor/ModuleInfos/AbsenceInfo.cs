/*
 * Describes the editor layout for absence records: one ModuleInfo, keyed by a definition object
 * ID, split into four captioned groups of field descriptors. Each field pairs a field ID with a
 * caption, a data type and flags such as hidden, locked or required. Lookup fields also name the
 * module and the object ID they point to, and the employee lookup is narrowed by a filter from
 * RecordFilterHelper.
 */
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Supplies its layout through the ModuleInfo member, which BaseInfo lets subclasses override.
    /// </summary>
    internal class AbsenceInfo : BaseInfo
    {
        /// <summary>
        /// The property is expression-bodied, so every read builds a fresh ModuleInfo with new
        /// arrays and a fresh GetEmployeeFilter result; changing a returned object does not affect
        /// later reads.
        /// </summary>
        public override ModuleInfo ModuleInfo =>
            new ModuleInfo
            {
                ObjectId = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",

                ModuleGroupInfos = new[] {
                    new ModuleGroupInfo {
                        // The employee lookup passes the same object ID as AddressInfo.ObjectId,
                        // so it points at address records. The category lookup passes null, which
                        // leaves LinkedBusinessObjectOid unset. The last group sets its FieldId to
                        // the ID of its only field, and the height constructor makes that field
                        // LongText with a height of 150.
                        Caption = "Hauptdaten",
                        Fields = new[] {
							new ModuleFieldInfo("6ebba83a-c3f5-4545-afae-30e09d13dfa1", "Bezeichnung", FieldDataType.Text, true) {},
							new ModuleFieldInfo("2b1195d5-b544-4f98-9a09-235c66811025", "Mitarbeiter", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { IsRequired = true, Locked = true, LookupFilter = RecordFilterHelper.GetEmployeeFilter() },

							new ModuleFieldInfo("12a764ee-19dc-4f96-a22d-126c39335b7a", "Kategorie", Module.AbsenceCategory, null) {IsRequired = true},

                            new ModuleFieldInfo("039e8130-0907-4224-933e-19b4658497e4", "Abwesenheitstyp", FieldDataType.SelectionList, true) {Locked = true},

                            new ModuleFieldInfo("8e7f19cd-c252-4b29-835d-43f2fc5e4f3e", "Arbeitszeitschema", FieldDataType.Text) {IsHidden = true}
                        }
                    },

                    new ModuleGroupInfo {
                        Caption = "Zeitpunkt und Dauer",
                        Fields = new[] {
							new ModuleFieldInfo("0b926680-0f27-4fca-932c-6e52416e0019", "Zeitraumtyp", FieldDataType.SelectionList, true) {SelectionListModule = SelectionListModule.AbsenceTimeframeType},
							new ModuleFieldInfo("97893172-b673-498d-a2f1-6189fb8a8cdd", "Beginn", FieldDataType.Date, true) {DisplayFormat = DisplayFormat.DateShort},
							new ModuleFieldInfo("a05bb361-3743-401c-955e-55e2ea16d9af", "Ende", FieldDataType.Date, true) {DisplayFormat = DisplayFormat.DateShort},
							new ModuleFieldInfo("ca40bfc3-fbe0-4f1e-a1a4-9af6ba103534", "Daten", FieldDataType.LongText) { Height = 150, IsHidden = true },
                            new ModuleFieldInfo("e494c67b-073b-4204-a70e-4889c5f7d470", "Abwesenheit", FieldDataType.Float)
                                {Locked = true, Decimals = 1},
							new ModuleFieldInfo("323d5a71-0c39-4836-8043-3fb61099880a", "Jahr", FieldDataType.Integer ){IsHidden = true}
						}
                    },

                    new ModuleGroupInfo {
                        Caption = "Status",
                        Fields = new [] {
							new ModuleFieldInfo("8473740b-2b8f-4d8e-8a39-3c0d9b9b1382", "Status", FieldDataType.SelectionList) {SelectionListModule = SelectionListModule.AbsenceStatus },
						}
                    },

					new ModuleGroupInfo {
						Caption = "Beschreibung", FieldId = "a16d51d4-6a5c-45ee-b161-c66a3c32d13c",
                        Fields = new[] {
							new ModuleFieldInfo("a16d51d4-6a5c-45ee-b161-c66a3c32d13c", "Beschreibung", 150)
						}
					},
                }
            };
    }
}
