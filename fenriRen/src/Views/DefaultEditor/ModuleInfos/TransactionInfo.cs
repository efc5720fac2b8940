/*
 * Overrides the ModuleInfo property of BaseInfo to supply the transaction editor's layout as plain
 * data: one module id and an ordered array of named groups, each holding field definitions. A
 * field is built in one of two ways. The first takes an id, a label, a FieldDataType and a flag.
 * The second takes an id, a label, a Module value and a second id string. Optional settings such
 * as IsHidden, Unit, Decimals, Height and LookupFilter are set through object initializers.
 * Nothing here reads or writes record values.
 */
using System;
using System.Linq;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;
using Xamarin.Forms;
using fenriRen.Views.DefaultEditor;
using fenriRen.Helper;
namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// This is the editor definition for transactions. It lists every group and field as ids,
    /// labels, data types and display settings, with no logic beyond putting them together.
    /// </summary>
    class TransactionInfo : BaseInfo
    {
        /// <summary>
        /// This is the only member and it provides the whole field layout of the transaction
        /// editor. The class has no state of its own, so each instance returns an equal definition.
        /// </summary>
        public override ModuleInfo ModuleInfo
        {
            // The groups appear in array order, and each group's fields keep their listed order.
            // "Bezeichnung" is the only field that passes true as the final flag. The two
            // "Vorgans…" selection lists are the only fields marked IsHidden. Every Module.Address
            // field passes the same second id string, and so does each Module.AddressContact
            // field. The "Bearbeiter" filter comes from RecordFilterHelper.GetEmployeeFilter,
            // which runs again on each read. "Hinweis für Druckausgabe" uses a single-field group
            // constructor whose id string equals its one field's id, and that field has an empty
            // label and a Height of 150.
            get
            {
                // The getter builds a new ModuleInfo with all of its groups and fields on every
                // read. Nothing is cached, so a caller that changes the result does not change
                // what later callers get. Callers that read the property many times pay for the
                // full build each time.
                var moduleInfo = new ModuleInfo();
                // This id identifies the transaction module itself. Every field in the groups
                // below belongs to the module with this id.
                moduleInfo.ObjectId = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88";
				// Fields are told apart by their id strings, not by their labels. Labels such as
				// "Adresse", "Nettobetrag" or "Art" appear in several groups and stand for
				// different fields, so copying a field between groups means keeping its own id.
				// The groups for billing and delivery addresses, the three totals groups and the
				// three "Abschlag" groups share labels but never share field ids.
				moduleInfo.ModuleGroupInfos = new[]
				{
				new ModuleGroupInfo("Hauptdaten", new[]
				{
				new ModuleFieldInfo("6d7e8389-f242-4b29-a234-117e49ba48e2", "Nummer", FieldDataType.Text, false),
				new ModuleFieldInfo("e96c3ab5-cf41-4022-8b02-35ace6d91720", "Vorganstyp", FieldDataType.SelectionList, false){IsHidden = true},
				new ModuleFieldInfo("41ced6b3-8898-42cc-b7ef-e456dd58abe0", "Vorgansbasistyp", FieldDataType.SelectionList, false){IsHidden = true},
				new ModuleFieldInfo("80007bff-9df2-4091-a1b3-349abe4f844b", "Bezeichnung", FieldDataType.Text, true),
				new ModuleFieldInfo("fd4f00b0-85db-4d94-9581-9f91c943a278", "Übergabeart", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("5858266a-ae77-4c13-b845-624d570699c6", "Kategorie", FieldDataType.Lookup, false),
				new ModuleFieldInfo("4b435319-3a48-41f6-906a-5232f24026e5", "Projekt", Module.Project, "893b6e28-cb59-47be-8f68-0a22b65d3d95"),
				new ModuleFieldInfo("63e8cf9c-4008-4792-a919-880bf0869915", "Adresse", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"),
				new ModuleFieldInfo("f6294afb-5893-4394-95b0-da354878534a", "Rechnungsbucheintrag", FieldDataType.Lookup, false)
				}),
				new ModuleGroupInfo("Zustandsdaten", new[]
				{
				new ModuleFieldInfo("e1ec8fa6-4fe5-4c8f-92c2-39d6ec18171d", "Bearbeiter", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"){LookupFilter = fenriRen.Helper.RecordFilterHelper.GetEmployeeFilter()},
				new ModuleFieldInfo("23ed8028-25e2-4963-b43f-5cdcd8eaef0e", "Status", FieldDataType.Lookup, false),
				new ModuleFieldInfo("ecbf16f5-3593-402c-b14b-ce4746dd0967", "Buchungsstatus", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("a754d694-1757-4654-bb26-939fa4aa3fa4", "Auftragsbestellstatus", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("e0e9c568-bc49-424d-bc3c-64d6620f382d", "Offene Artikelmengen geschlossen", FieldDataType.Boolean, false),
				new ModuleFieldInfo("418887f6-c4cb-4657-891e-67247c49936c", "Provisionsstatus", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("bc394fcb-8739-45e2-b802-b8199970f377", "Übergabestatus", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("0de986ef-5953-43cb-aee1-71e1f96035f7", "Abrechnungsmethode", FieldDataType.SelectionList, false)
				}),
				new ModuleGroupInfo("Daten und Nummern", new[]
				{
				new ModuleFieldInfo("466a3862-fefc-481f-9326-43c01118ea5b", "Eingangsdatum", FieldDataType.Date, false),
				new ModuleFieldInfo("a334098d-90af-4194-9a9a-d813e9c64b8f", "Belegdatum", FieldDataType.Date, false),
				new ModuleFieldInfo("8644cdf5-beb8-4a6c-ae22-3c345470f542", "Abwesenheit", FieldDataType.Float, false){Unit = "Tage"},
				new ModuleFieldInfo("2eaa68e4-02e2-40a4-995d-e18b8165826c", "Leistungstyp", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("2dd591d7-d878-47a0-87f5-daee9f12c3f4", "Belegnummer", FieldDataType.Text, false),
				new ModuleFieldInfo("e6cd0c16-8ccd-4b92-b230-34e3daf8d311", "Belegdokument", Module.Document, "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f"),
				new ModuleFieldInfo("1060b0ae-aabc-4250-9160-4151b4fda03d", "Bestellnummer", FieldDataType.Text, false),
				new ModuleFieldInfo("a46af5d5-bf14-4910-8ccf-65305b3172a6", "Bearbeitungsnummer", FieldDataType.Lookup, false),
				new ModuleFieldInfo("4bd9d82c-35a8-4d41-8930-5241591f4351", "Abrechnung", FieldDataType.Boolean, false)
				}),
				new ModuleGroupInfo("Beleganschrift", new[]
				{
				new ModuleFieldInfo("a43832ad-202a-437f-84da-19dc2dc9a4e9", "Adresse", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"),
				new ModuleFieldInfo("3b736395-972f-4f28-b245-53cd27940104", "Adresskontakt", Module.AddressContact, "302ea54b-9286-4972-bc89-9821fdd70a1f"),
				new ModuleFieldInfo("062fdf1c-da41-4fa0-a066-4a549dc03098", "Kurzanrede", FieldDataType.Text, false),
				new ModuleFieldInfo("3aae4f4b-128d-4873-9e09-59481758b700", "Name 1", FieldDataType.Text, false),
				new ModuleFieldInfo("e4e672a5-c307-4843-87f4-9a95046ec6d9", "Name 2", FieldDataType.Text, false),
				new ModuleFieldInfo("679f795e-b6fd-492d-bbd6-3e08843609d1", "Ansprechpartner", FieldDataType.Text, false),
				new ModuleFieldInfo("5d8cb614-3e27-4f67-9be5-5bca11fc4b36", "Straße", FieldDataType.Text, false),
				new ModuleFieldInfo("dcc8d24e-6d4a-43fa-abad-ae9c20daa0da", "PLZ & Ort", FieldDataType.Text, false),
				new ModuleFieldInfo("8c7c80bd-933e-42b1-ac6a-9b15175814bd", "Land", FieldDataType.Text, false),
				new ModuleFieldInfo("d28d7d5b-8037-4faf-87f0-3e870b5f0e8f", "GLN-Code", FieldDataType.Text, false),
				new ModuleFieldInfo("a1a7678f-1695-4d86-b3ad-ef4a924317a3", "Briefanrede", FieldDataType.Text, false)
				}),
				new ModuleGroupInfo("Lieferanschrift", new[]
				{
				new ModuleFieldInfo("aaea22ca-7c83-4d08-b75f-497ae112cf94", "Abweichende Lieferanschrift", FieldDataType.Boolean, false),
				new ModuleFieldInfo("ae1f332e-e403-452f-be52-7b199d4daad8", "Adresse", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"),
				new ModuleFieldInfo("380a3553-356f-4bbd-8a64-bdedfa0de733", "Adresskontakt", Module.AddressContact, "302ea54b-9286-4972-bc89-9821fdd70a1f"),
				new ModuleFieldInfo("64fda399-807d-4e86-8f9d-e9abd5b9024a", "Kurzanrede", FieldDataType.Text, false),
				new ModuleFieldInfo("f4903dc6-9308-4b92-98ea-63ac5a79c462", "Name 1", FieldDataType.Text, false),
				new ModuleFieldInfo("5714bd8f-a6a8-4e2f-8002-f7b06fe8f7b4", "Name 2", FieldDataType.Text, false),
				new ModuleFieldInfo("540e2f52-beb7-4c24-95f2-66e39f39b4ae", "Ansprechpartner", FieldDataType.Text, false),
				new ModuleFieldInfo("0bfe911a-d366-4080-8f1b-68fcfb144aa3", "Straße", FieldDataType.Text, false),
				new ModuleFieldInfo("aea74bf8-0c8b-4479-87e0-c7f935208d07", "PLZ & Ort", FieldDataType.Text, false),
				new ModuleFieldInfo("a6335090-564e-4c74-b5f4-ad0d1ad52d0d", "Land", FieldDataType.Text, false),
				new ModuleFieldInfo("dcaeacff-8f5e-418b-9961-a244b413d681", "GLN-Code", FieldDataType.Text, false)
				}),
				new ModuleGroupInfo("Vorgaben - Allgemein", new[]
				{
				new ModuleFieldInfo("d897a7a6-946b-42a5-82a8-5d8242f1778c", "Preisangabe", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("b71be679-7796-40cf-972f-dd064906cbbe", "Steuerkategorie", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("7bbe4970-ad53-4b8d-9be5-f638347067f7", "USt.-ID", FieldDataType.Text, false),
				new ModuleFieldInfo("503e065f-8afd-401b-9b43-1d2fe4904077", "Textvariante", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("3d1e6f47-24df-4695-8995-ce176cc7ce4f", "Zustellungsart", FieldDataType.Lookup, false),
				new ModuleFieldInfo("b77db595-986f-48cb-b43d-852507523d7a", "Angehangene Positionen nicht automatisch erzeugen", FieldDataType.Boolean, false)
				}),
				new ModuleGroupInfo("Preis", new[]
				{
				new ModuleFieldInfo("82e09249-cd36-49ac-8c89-47a09951ed29", "Preiseinstellung", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("50f6982f-17b8-41bf-a26f-78151b75ea64", "Preisgruppe", FieldDataType.Lookup, false),
				new ModuleFieldInfo("4cb830aa-c323-4f41-91ed-013d96e08aeb", "Aufschlag Artikel", FieldDataType.Float, false){Decimals = 3, Unit = "%"},
				new ModuleFieldInfo("2ea9e964-b715-4071-9415-f6dcf2669406", "Aufschlag Lohn", FieldDataType.Float, false){Decimals = 3, Unit = "%"},
				new ModuleFieldInfo("978e9b0e-0ee4-4bbb-8030-ff4341671abb", "Aufschlag Gerät", FieldDataType.Float, false){Decimals = 3, Unit = "%"},
				new ModuleFieldInfo("71e5df70-5718-4aa1-a24e-dec41825761b", "Aufschlag Fremdleistung", FieldDataType.Float, false){Decimals = 3, Unit = "%"},
				new ModuleFieldInfo("624e6021-0cd4-4556-8738-d93c03405a3f", "Aufschlag Sonstige", FieldDataType.Float, false){Decimals = 3, Unit = "%"}
				}),
				new ModuleGroupInfo("Positionsrabatt", new[]
				{
				new ModuleFieldInfo("9efce741-4dce-4499-8d36-9fdb2b13baa1", "Rabatteinstellung", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("53bf0184-240c-4304-adaa-5a8917d703b8", "Rabattgruppe", FieldDataType.Lookup, false),
				new ModuleFieldInfo("3a79f818-dd19-493a-97b3-324afcfceb24", "Rabatt", FieldDataType.Float, false){Decimals = 2, Unit = "%"}
				}),
				new ModuleGroupInfo("Buchung", new[]
				{
				new ModuleFieldInfo("72a4adb1-60de-481d-9ba5-867db6c1eafa", "Vorgabe-Kostenstelle", FieldDataType.Lookup, false),
				new ModuleFieldInfo("2afc0668-e777-4c3a-ac96-9e59483625b9", "Vorgabe-Lager", FieldDataType.Lookup, false)
				}),
				new ModuleGroupInfo("Preisfestlegungen", new[]
				{
				new ModuleFieldInfo("9a7f548c-cc8d-4581-a76a-09450b76bddd", "Einkaufspreis nicht aktualisieren", FieldDataType.Boolean, false),
				new ModuleFieldInfo("2c1cae1b-a5fe-4de8-bab2-6c2f4eca59e4", "Individuelle Preise als Kundenpreise speichern", FieldDataType.Boolean, false)
				}),
				new ModuleGroupInfo("Vertreter", new[]
				{
				new ModuleFieldInfo("f16991a6-6d41-43de-8f6f-e26170a7e048", "Vorgabe-Vertreter 1", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9")
				}),
				new ModuleGroupInfo("Hinweis für Druckausgabe", "14b2d574-3e6a-459b-8b67-e1b64acaf06b", new ModuleFieldInfo("14b2d574-3e6a-459b-8b67-e1b64acaf06b", "", FieldDataType.LongText, false){Height = 150}),
				new ModuleGroupInfo("Positionssummen", new[]
				{
				new ModuleFieldInfo("2f9a8d31-5be8-411b-89c8-10ef3c4e4873", "Nettobetrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"},
				new ModuleFieldInfo("3d3982bb-59bb-41c9-bb52-151283fc6204", "Steuerbetrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"},
				new ModuleFieldInfo("12085dc5-40e8-4387-be98-371b4344c08b", "Bruttobetrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"},
				new ModuleFieldInfo("badd7a40-03f3-4f51-b136-bbd55ddfb20a", "Skontofähiger Bruttobetrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"},
				new ModuleFieldInfo("3a50e0af-c792-4f0d-88e5-d20714a5aa24", "Rabattfähiger Nettobetrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"},
				new ModuleFieldInfo("0df4041d-715c-4937-8716-a950b98483bd", "Rabattfähiger Bruttobetrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"},
				new ModuleFieldInfo("8eb59184-5f29-4190-82d1-7fa1065d95a9", "Leasingfähiger Positionsbetrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"}
				}),
				new ModuleGroupInfo("Vorgangssummen", new[]
				{
				new ModuleFieldInfo("0b97fc73-4d6e-429f-82be-7cd58d42eb89", "Nettobetrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"},
				new ModuleFieldInfo("53e6c1c2-f60b-4c1b-a4fd-3bab22710f04", "Steuerbetrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"},
				new ModuleFieldInfo("ad850206-9c96-49eb-969b-f47b0a56b584", "Bruttobetrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"}
				}),
				new ModuleGroupInfo("Vorgangssummen (real)", new[]
				{
				new ModuleFieldInfo("83457a43-4286-467d-b3c2-a6235a05cba7", "Nettobetrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"},
				new ModuleFieldInfo("1e89fc9a-b0ac-40d3-8993-b6595901056e", "Steuerbetrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"},
				new ModuleFieldInfo("da38c875-0835-4242-b552-24d890e442fa", "Bruttobetrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"},
				new ModuleFieldInfo("c5d43341-6112-416f-8552-3aa480c4fffe", "Bezugskosten", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"},
				new ModuleFieldInfo("a1d9e730-1c1f-4036-ac6a-9cda629e8c1d", "Roherlösbetrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"},
				new ModuleFieldInfo("44d2e65e-817a-4b12-88dc-50567e89291a", "Roherlössatz", FieldDataType.Float, false){Decimals = 2, Unit = "%"},
				new ModuleFieldInfo("87c7f8d9-dcf8-40b9-b5fa-c4f6126357a7", "Gewicht (Netto)", FieldDataType.Float, false){Decimals = 4, Unit = "kg"},
				new ModuleFieldInfo("f4b439b5-50d1-4b3a-b06c-1506277d6277", "Gewicht (Brutto)", FieldDataType.Float, false){Decimals = 4, Unit = "kg"}
				}),
				new ModuleGroupInfo("Abschlageinstellungen", new[]
				{
				new ModuleFieldInfo("9648b88d-9c18-4b88-a71d-044a9fda5bea", "Basis", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("3206f069-8d32-4cb1-b5eb-b3327aa4a9eb", "Betrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"}
				}),
				new ModuleGroupInfo("Abschlag 1", new[]
				{
				new ModuleFieldInfo("7a8e9199-35be-4c70-96dd-2dbcd5083064", "Art", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("ab882b8c-474d-416d-9f62-dcf6ad9b499e", "Wert", FieldDataType.Float, false){Decimals = 2},
				new ModuleFieldInfo("bd32d35d-466d-4081-a2f0-bbfe8472dbd1", "Text", FieldDataType.Text, false)
				}),
				new ModuleGroupInfo("Abschlag 2", new[]
				{
				new ModuleFieldInfo("728f75b9-4cff-4d9b-a08e-e7e1044e2880", "Art", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("31002bf6-79a1-41f9-bb17-1f54706949fa", "Wert", FieldDataType.Float, false){Decimals = 2},
				new ModuleFieldInfo("381b2438-9614-4a08-a49d-a13ccac6c7c8", "Text", FieldDataType.Text, false)
				}),
				new ModuleGroupInfo("Abschlag 3", new[]
				{
				new ModuleFieldInfo("1a90fda3-0194-4ca4-9890-22e5fa196ab1", "Art", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("c9a00f14-855c-4a0c-8397-8b6d6caa119c", "Wert", FieldDataType.Float, false){Decimals = 2},
				new ModuleFieldInfo("622cf949-347d-4481-8646-2a767ecd092d", "Text", FieldDataType.Text, false)
				}),
				new ModuleGroupInfo("Skonto", new[]
				{
				new ModuleFieldInfo("62132226-b362-480b-bec3-de326815c734", "Basis", FieldDataType.SelectionList, false),
				new ModuleFieldInfo("8531c7a8-c6a6-4319-8956-01e59dac2e32", "Skontofähiger Bruttobetrag", FieldDataType.Float, false){Decimals = 2, Unit = "EUR"}
				})
				};
                // The returned object is never null and always has the same set of groups in the
                // same order.
                return moduleInfo;
            }
        }
    }
}
