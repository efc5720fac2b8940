/*
 * Declares the editor layout of one record type as a fixed tree: an object id, then six captioned
 * groups. Each field pairs an id string with a caption and either a FieldDataType, or a Module
 * reference plus a second id string. It follows the same pattern as BillBookEntriesPaymentInfo: a
 * BaseInfo subclass whose overridden ModuleInfo getter returns a freshly built tree, with nothing
 * cached between reads. Per-field options such as IsHidden, Locked, Decimals, Unit and
 * LookupFilter are set through object initializers on the individual field entries rather than
 * passed to the constructor.
 */
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Holds no fields of its own. Everything it contributes comes from the ModuleInfo override, so
    /// adding or moving a field means editing the matching group array inside that getter.
    /// </summary>
    internal class BillBookEntryInfo : BaseInfo
	{
		/// <summary>
		/// The group and field arrays keep their entries in declaration order, which is the only
		/// ordering this code expresses. Captions are plain strings and are not unique: two fields
		/// in the "Beträge" group are both captioned "Steuersatz" and differ only in id, data type
		/// and IsHidden. Telling fields apart therefore needs the id, not the caption.
		/// </summary>
		public override ModuleInfo ModuleInfo
		{
			// Each read rebuilds the tree, so RecordFilterHelper.GetEmployeeFilter() runs again
			// for the Bearbeiter field on every access rather than once. Rechnungsadresse and
			// Bearbeiter both reference Module.Address with the same second id string, and only
			// Bearbeiter narrows its lookup with that filter. Projekt and Belegdokument use the
			// same Module-reference constructor with Module.Project and Module.Document.
			get
			{
				// The money fields in the "Zustandsdaten" and "Beträge" groups set Decimals = 2
				// and Unit "EUR". The Skonto rate and amount fields set Decimals = 2 without a
				// unit, and the day counts use Integer. Rechnungstyp and the Float Steuersatz are
				// IsHidden, and Steuerkategorie is Locked. The trailing comma after the last
				// "Beträge" entry is legal in a C# array initializer and adds no element.
				return new ModuleInfo
				{
					ObjectId = "c417f230-9c8f-4180-b960-356a60ce95cc",
					ModuleGroupInfos = new ModuleGroupInfo[]
					{
						new ModuleGroupInfo
						(
							"Hauptdaten",
							new ModuleFieldInfo[]
							{
								new ModuleFieldInfo("6e04e36e-8e05-4fba-b519-67e78d67ff4a", "Rechnungstyp", FieldDataType.SelectionList) { IsHidden = true },
								new ModuleFieldInfo("0162f37e-2041-4948-8276-dbeba0f8f321", "Nummer", FieldDataType.Text),
								new ModuleFieldInfo("4f4182ad-851b-4349-909d-b813bc13992b", "Bezeichnung", FieldDataType.Text),
								new ModuleFieldInfo("b3f96885-eaf9-40e4-b77d-684da5dfd87b", "Projekt", Module.Project, "893b6e28-cb59-47be-8f68-0a22b65d3d95"),
								new ModuleFieldInfo("c5eb3a5d-30eb-4dfd-bc62-dd6a61eeb49d", "Rechnungsadresse", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"),
								new ModuleFieldInfo("e0b4cd22-fb17-4258-9e5a-3f604625a237", "Steuerkategorie", FieldDataType.Text) { Locked = true },
								new ModuleFieldInfo("e0e60b78-a713-408b-8f99-0fb5cabe5bf5", "USt.-ID", FieldDataType.Text),
								new ModuleFieldInfo("66c30f67-9952-42ca-8e30-c6b14dc030e1", "Kostenstelle", FieldDataType.Lookup)
							}
						),
						new ModuleGroupInfo
						(
							"Zustandsdaten",
							new ModuleFieldInfo[]
							{
								new ModuleFieldInfo("3186952e-9769-4bc5-84d6-8b2238086c86", "Bearbeiter", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { LookupFilter = RecordFilterHelper.GetEmployeeFilter() },
								new ModuleFieldInfo("0a1240bc-8c6a-43af-b847-a4e37354316a", "Status", FieldDataType.Lookup),
								new ModuleFieldInfo("bd2b9379-9e9a-44d1-b343-2f987b93b133", "Überweisungsfreigabe", FieldDataType.Boolean),
								new ModuleFieldInfo("e64f59bd-5045-4e5b-9193-94787fc12254", "Geliefert an Buchhaltung", FieldDataType.Boolean),
								new ModuleFieldInfo("163b8280-8936-4178-9ca4-4a2be6d1d160", "Zahlstatus", FieldDataType.SelectionList),
								new ModuleFieldInfo("dfacc60e-3440-45e0-89c8-4da8fea85fad", "Zahldatum", FieldDataType.Date),
								new ModuleFieldInfo("449acd01-d5be-4de1-8246-1f52e3a54c8d", "Mahngebühren", FieldDataType.Float) { Decimals = 2, Unit = "EUR" },
								new ModuleFieldInfo("76ae14f3-b7f3-4f15-a6ec-7c1422dffda6", "Verzugszinsen", FieldDataType.Float) { Decimals = 2, Unit = "EUR" }
							}
						),
						new ModuleGroupInfo
						(
							"Daten und Nummern",
							new ModuleFieldInfo[]
							{
								new ModuleFieldInfo("f2b7cfc0-61dd-4c4e-85be-b97c0a28faa5", "Ablagedatum", FieldDataType.Date),
								new ModuleFieldInfo("01607460-5b5b-4d5f-ac92-6c39665c14cd", "Belegdatum", FieldDataType.Date),
								new ModuleFieldInfo("bd7adecb-cffb-4135-b456-affdd28bbbea", "Belegnummer", FieldDataType.Text),
								new ModuleFieldInfo("7b34f5cf-af6b-4c8e-b119-785db34b340d", "Belegdokument", Module.Document, "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f"),
								new ModuleFieldInfo("acf45bd6-6a14-466a-a36d-034d6fa40fc0", "Bestellnummer", FieldDataType.Text),
								new ModuleFieldInfo("6e2d5553-5c4f-439c-bc8e-93a13252161e", "Bearbeitungsnummer", FieldDataType.Text)
							}
						),
						new ModuleGroupInfo
						(
							"Beträge",
							new ModuleFieldInfo[]
							{
								new ModuleFieldInfo("395498e2-2d48-45fb-8387-c01a1cb708cb", "Beitragssplittung", FieldDataType.Boolean),
								new ModuleFieldInfo("64018e8f-3496-48fa-b42a-ec63fae3c1ee", "Bruttonbetrag", FieldDataType.Float) { Decimals = 2, Unit = "EUR" },
								new ModuleFieldInfo("c1290dd1-a47c-48b1-a422-2a43dde67d09", "Skontofähiger Betrag", FieldDataType.Float) { Decimals = 2, Unit = "EUR" },
								new ModuleFieldInfo("f1a9475a-cb38-4dea-8a6b-436e1ea80999", "Ausgeglichener Betrag", FieldDataType.Float) { Decimals = 2, Unit = "EUR" },
								new ModuleFieldInfo("77769eb6-a5b7-46c2-9c36-15ccc366ac24", "Offener Betrag", FieldDataType.Float) { Decimals = 2, Unit = "EUR" },
								new ModuleFieldInfo("e2ea114a-558a-451c-9390-149f7bb90cc2", "Gezahlter Betrag", FieldDataType.Float) { Decimals = 2, Unit = "EUR" },
								new ModuleFieldInfo("33e4a8d7-21b2-46d8-a714-058989bd9aed", "Steuersatz", FieldDataType.Lookup),
								new ModuleFieldInfo("de800561-83d4-4544-b0d1-b3a0cf144f35", "Erfolgskonto", FieldDataType.Lookup),
								new ModuleFieldInfo("1ead1afe-8545-4530-8886-b9bd718ca21a", "Steuersatz", FieldDataType.Float) { IsHidden = true },
								new ModuleFieldInfo("d67db6f6-f537-4512-a6d5-bf17b363f3c1", "Nettobetrag", FieldDataType.Float) { Decimals = 2, Unit = "EUR" },
								new ModuleFieldInfo("0185746e-dcc5-4aeb-be89-4397607541aa", "Einbehalt (Betrag)", FieldDataType.Float) { Decimals = 2, Unit = "EUR" },
								new ModuleFieldInfo("e5cc8a8a-b959-46f6-9dd9-5b55d90837b4", "Einbehalt (Fälligkeit)", FieldDataType.Date),
							}
						),
						new ModuleGroupInfo
						(
							"Zahlungsangaben",
							new ModuleFieldInfo[]
							{
								new ModuleFieldInfo("1360c4a6-c430-4653-a6a8-8862734b4a10", "Zahlungskondition", FieldDataType.Lookup),
								new ModuleFieldInfo("3db7fec7-ebfa-482a-a29d-f16e82cbdb6b", "Zahlweise", FieldDataType.SelectionList),
								new ModuleFieldInfo("8daab244-c16e-4e09-90fa-4030b55974fb", "Sofortiger Ausgleich", FieldDataType.Boolean),
								new ModuleFieldInfo("a1373e26-ed89-4534-bca8-34059fcab23d", "Skonto 1 (Satz)", FieldDataType.Float) { Decimals = 2 },
								new ModuleFieldInfo("c3219a02-44dc-4f09-9343-cb1d932327d7", "Skonto 1 (Betrag)", FieldDataType.Float) { Decimals = 2 },
								new ModuleFieldInfo("5b59b30e-911d-4ec8-973c-c87399c01b17", "Skonto 1 (Tage)", FieldDataType.Integer),
								new ModuleFieldInfo("299b573e-36aa-4b6e-ac32-f1b73ae50021", "Skonto 1 (Datum)", FieldDataType.Date),
								new ModuleFieldInfo("671ff402-2e79-4c28-aba0-f89176c40212", "Skonto 2 (Satz)", FieldDataType.Float) { Decimals = 2 },
								new ModuleFieldInfo("8020e2ab-2baa-4c2d-879c-09d09e787107", "Skonto 2 (Betrag)", FieldDataType.Float) { Decimals = 2 },
								new ModuleFieldInfo("41244f5b-0131-4eb7-a6c7-095ba23871eb", "Skonto 2 (Tage)", FieldDataType.Integer),
								new ModuleFieldInfo("7987dcaa-671d-4f38-b7c9-f3981bc19d7d", "Skonto 2 (Datum)", FieldDataType.Date),
								new ModuleFieldInfo("6e78db95-0556-4d59-8e66-db8b612b34b1", "Fälligkeit (Tage)", FieldDataType.Integer),
								new ModuleFieldInfo("a5293b4f-a5c3-491e-a780-f61355bba054", "Fälligkeit (Datum)", FieldDataType.Date),
								new ModuleFieldInfo("52b88424-ee5d-4ba0-8cb6-fc5c8e101053", "Kasse", FieldDataType.Lookup),
								new ModuleFieldInfo("a893ad40-87d3-4833-9137-eac77c4f4e7b", "Eigene Bankverbindung", FieldDataType.Lookup),
								new ModuleFieldInfo("39e3b8ea-2930-4b2f-b4e5-63c8bb519328", "Adress-Bankverbindung", FieldDataType.Lookup)
							}
						),
						new ModuleGroupInfo
						(
							"Mahnfestlegungen",
							new ModuleFieldInfo[]
							{
								new ModuleFieldInfo ("ddbb027f-5b94-4d12-a9c4-4e512b8683c1", "Mahnungen versenden", FieldDataType.Boolean),
								new ModuleFieldInfo ("49160116-fdd1-41db-bf95-fad3976be0a2", "Mahnstufe", FieldDataType.SelectionList),
								new ModuleFieldInfo ("2cfef05b-5c62-486f-a7ad-e1cf28bb83f0", "Mahnung (Letzte)", FieldDataType.Date),
								new ModuleFieldInfo ("a98f9067-e65e-40ee-ab96-62959bec54bd", "Mahnung (Nächste)", FieldDataType.Date)
							}
						)
					}
				};
			}
		}
	}
}
