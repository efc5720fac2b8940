/*
 * Holds the field metadata for one business object as a single static in-memory table: every entry
 * in the list carries the same BusinessObjectOid and describes one attribute by Name, Oid,
 * DataType, DisplayFormat, English and German captions and units. Nothing is computed here. The
 * list is built once by the field initializer when the class is first used, and all callers then
 * share it through the public static field. Lookup entries point at other business objects through
 * LinkedBusinessObjectOid. Selection-list entries embed their permitted choices as
 * BusinessObjectFieldListItem arrays, each with a Position and a StoreValue string.
 */
using fenriRen.Enums;
using fenriRen.Models;
using System.Collections.Generic;
namespace fenriRen.BusinessObjectsFields
{

	/// <summary>
	/// A static class cannot be instantiated or inherited, so the only way to reach this metadata
	/// is the class-level list below. No constructor, method or lookup helper is declared here. Any
	/// search by Name or Oid, or grouping by DataType, has to be done by the code that reads the
	/// list. That code gets the same shared List instance on every access.
	/// </summary>
	public static class ContractFieldsBo
	{	
		/// <summary>
		/// This is one public static List, and it is not readonly. Any code can add, remove or
		/// replace entries, or even assign a new list to the field, and every other reader in the
		/// process sees the change because there is only one instance. List&lt;T&gt; gives no
		/// protection against concurrent writes, so changes made while other threads read it need
		/// outside coordination. Entries are kept in alphabetical order of Name, so a new entry
		/// fits by its name. For example, searching for Name "Duration" yields DataType Integer
		/// with UnitEnglish "Months" and UnitGerman "Monate".
		/// </summary>
		public static List<BusinessObjectField> BusinessObjectFields = new List<BusinessObjectField>()
		{			 new BusinessObjectField
			{
				// Each entry follows the same shape. Name is the attribute key and Oid identifies
				// the field itself. BusinessObjectOid names the owning object, and
				// LinkedBusinessObjectOid is non-empty only on the entries whose DataType is
				// Lookup. Units and unused link ids are empty strings rather than null, so readers
				// can test for "" instead of null. Text kinds are kept apart by DataType: this
				// entry uses LongText, ContractNumber uses Text, and Notes uses RichText.
				// DisplayFormat stays Default unless a field needs a special rendering, such as
				// the YearAndMonth date fields further down.
				Name = "Abstract",
				Oid = "7aa182bd-7ecb-4057-aa15-b23926238cb9",
				DataType = DataType.LongText,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Abstract",
				CaptionGerman = "Inhaltsangabe",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "AutomaticBillCreation",
				Oid = "7d8b0521-d38c-403e-b6b9-6d29b59b6a8b",
				DataType = DataType.SelectionList,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Automatic bill creation",
				CaptionGerman = "Automatische Rechnungserstellung",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "",
				SelectionListItems = new BusinessObjectFieldListItem[]
				{
				   new BusinessObjectFieldListItem
				   {
						// In this list and in every other selection list in this file, Position
						// and StoreValue hold equal strings that count up from "1" in the order
						// the items are written. Color is the string "0" and Disabled is the
						// string "False" on each item, so these are text values rather than
						// numbers or booleans and must be parsed to be used that way. Choosing
						// Quarterly here corresponds to StoreValue "4", not to its Name or
						// caption. PaymentFrequency reuses the same StoreValues 2 to 6 for the
						// same Names, but its item 1 is OneTime instead of None.
						Name = "None",
						Oid = "e33d8c72-4e52-4928-9901-5a08d179533c",
						Position = "1",
						StoreValue = "1",
						CaptionEnglish = "None",
						CaptionGerman = "Keine",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Monthly",
						Oid = "40300aac-a275-443b-b09c-d82f2e0d5046",
						Position = "2",
						StoreValue = "2",
						CaptionEnglish = "Monthly",
						CaptionGerman = "Monatlich",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "2Monthly",
						Oid = "9b16c060-a4b3-4116-9541-66b9860b9de7",
						Position = "3",
						StoreValue = "3",
						CaptionEnglish = "2-monthly",
						CaptionGerman = "2-monatlich",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Quarterly",
						Oid = "d0764d7c-8492-4388-a2bd-0f5541bb17e2",
						Position = "4",
						StoreValue = "4",
						CaptionEnglish = "Quarterly",
						CaptionGerman = "Vierteljährlich",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "HalfYearly",
						Oid = "d4b274be-566a-4c08-ace5-31891fd889a4",
						Position = "5",
						StoreValue = "5",
						CaptionEnglish = "Half-yearly",
						CaptionGerman = "Halbjährlich",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Yearly",
						Oid = "6c9daf9a-776b-467b-ab09-bf79220cef7d",
						Position = "6",
						StoreValue = "6",
						CaptionEnglish = "Yearly",
						CaptionGerman = "Jährlich",
						Color = "0",
						Disabled = "False",
				   }
				}
			},
			new BusinessObjectField
			{
				Name = "AutomaticExtension",
				Oid = "21c63b75-1b83-42e7-b695-078b82844fbc",
				DataType = DataType.Boolean,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Automatic extension",
				CaptionGerman = "Automatische Verlängerung",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "AutomaticTransactionCreation",
				Oid = "85d068db-2c2a-452e-978e-9c0c2d8977ae",
				DataType = DataType.Boolean,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Automatic transaction creation",
				CaptionGerman = "Automatische Vorgangserstellung",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "Begin",
				Oid = "bb24a804-65a9-49be-aea4-e5fbca0fa08e",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Begin",
				CaptionGerman = "Beginn",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "BeginNextQuotaPeriod",
				Oid = "68a4d836-97c2-4d4f-b81a-b5ec28e9dc3a",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.YearMonthPeriod,
				CaptionEnglish = "Begin next quota period",
				CaptionGerman = "Beginn nächste Kontingentperiode",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "BillCreationBegin",
				Oid = "7948daa0-c079-49ac-80ba-77f5782c0f8a",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.YearAndMonth,
				CaptionEnglish = "Bill creation begin",
				CaptionGerman = "Rechnungserstellungsbeginn",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "BillCreationDayOfMonth",
				Oid = "f4aefb53-68a1-438d-8a57-87dd01a4ce8c",
				DataType = DataType.Integer,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Bill creation day",
				CaptionGerman = "Rechnungserstellungstag",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "BillCreationEnd",
				Oid = "1f6ebf72-9dc1-4f0e-ae88-ec0496b88ba2",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.YearAndMonth,
				CaptionEnglish = "Bill creation end",
				CaptionGerman = "Rechnungserstellungsende",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "BillDefaultPaymentKind",
				Oid = "8866c386-142f-43eb-9c4c-f6dfc7944ea4",
				DataType = DataType.SelectionList,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Bill default - Payment kind",
				CaptionGerman = "Rechnungsvorgabe - Zahlweise",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "",
				SelectionListItems = new BusinessObjectFieldListItem[]
				{
				   new BusinessObjectFieldListItem
				   {
						// This payment-kind list has five items numbered 1 to 5. The English Name
						// is the identifier, while the two captions are the text shown per
						// language. For instance, CashTransfer is captioned "Cash transfer" in
						// English and "Überweisung" in German. Each item has its own Oid, separate
						// from the Oids of the billing-interval items above, even where two lists
						// share a Name. A new payment kind would take Position and StoreValue "6"
						// and a fresh Oid. Renumbering the existing StoreValues would give the
						// existing numbers to different choices.
						Name = "Cash",
						Oid = "a2194188-3220-4f24-86b1-a4ac01553b1f",
						Position = "1",
						StoreValue = "1",
						CaptionEnglish = "Cash",
						CaptionGerman = "Barzahlung",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "CashTransfer",
						Oid = "f10f0581-f94d-4381-bd70-77aa13188e2a",
						Position = "2",
						StoreValue = "2",
						CaptionEnglish = "Cash transfer",
						CaptionGerman = "Überweisung",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "DirectDebit",
						Oid = "be49a16b-786c-4836-aa60-b6a93f5535fa",
						Position = "3",
						StoreValue = "3",
						CaptionEnglish = "Direct debit",
						CaptionGerman = "Lastschrift",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "CreditCard",
						Oid = "87883f5b-4e32-4c08-97d4-1285e70742a9",
						Position = "4",
						StoreValue = "4",
						CaptionEnglish = "Credit card",
						CaptionGerman = "Kreditkarte",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "DebitCard",
						Oid = "c9977f20-ec87-4b39-b8f1-52b678bf59ff",
						Position = "5",
						StoreValue = "5",
						CaptionEnglish = "Debit card",
						CaptionGerman = "EC-Karte",
						Color = "0",
						Disabled = "False",
				   }
				}
			},
			new BusinessObjectField
			{
				Name = "CancellationDate",
				Oid = "f4e1908e-9106-4bd3-b879-6a578936d5de",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Cancellation date",
				CaptionGerman = "Kündigungsdatum",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "CancellationPeriod",
				Oid = "30a88098-c38f-4dcf-b9b0-9e47c705a73a",
				DataType = DataType.Integer,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Cancellation period",
				CaptionGerman = "Kündigungsfrist",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "CancellationPeriodReference",
				Oid = "425ab0c8-6467-412a-8d9f-0c477221eb2d",
				DataType = DataType.SelectionList,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Cancellation period reference",
				CaptionGerman = "Kündigungsfristbezug",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "",
				SelectionListItems = new BusinessObjectFieldListItem[]
				{
				   new BusinessObjectFieldListItem
				   {
						// This is the largest reference list for cancellation, with eight items
						// numbered 1 to 8. It sits between the Integer CancellationPeriod entry
						// and the CancellationPeriodType list, and the three together carry a
						// cancellation rule as separate values. Some Names begin with a digit,
						// such as "15thOfMonth" here and "2Monthly" elsewhere. Because a C#
						// identifier cannot start with a digit, these Names cannot be mapped
						// directly onto enum member names. Any code that converts Names to
						// identifiers must handle them separately.
						Name = "DurationEnd",
						Oid = "4734b978-b0ec-4144-a7a4-ba78d31b8953",
						Position = "1",
						StoreValue = "1",
						CaptionEnglish = "Duration end",
						CaptionGerman = "Laufzeitende",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "BeginOfMonth",
						Oid = "b8f1fb78-7864-4e5a-b28f-d8b9d86b883d",
						Position = "2",
						StoreValue = "2",
						CaptionEnglish = "Begin of month",
						CaptionGerman = "Monatsbeginn",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "EndOfMonth",
						Oid = "326c3f9a-6aa6-464d-8ff9-ac84208b7b38",
						Position = "3",
						StoreValue = "3",
						CaptionEnglish = "End of month",
						CaptionGerman = "Monatsende",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "15thOfMonth",
						Oid = "e791cc50-fa68-452a-9763-7d92d9e33dee",
						Position = "4",
						StoreValue = "4",
						CaptionEnglish = "15th of month",
						CaptionGerman = "15. des Monats",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "BeginOfQuarter",
						Oid = "0331cfa1-bf7e-4456-8ffa-8be5a77e481d",
						Position = "5",
						StoreValue = "5",
						CaptionEnglish = "Begin of quarter",
						CaptionGerman = "Quartalsbeginn",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "EndOfQuarter",
						Oid = "726757f9-527d-4a27-8d21-5ba5544a43a2",
						Position = "6",
						StoreValue = "6",
						CaptionEnglish = "End of quarter",
						CaptionGerman = "Quartalsende",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "BeginOfYear",
						Oid = "3615dd2e-9bf6-425d-8e86-b8d9ef569be2",
						Position = "7",
						StoreValue = "7",
						CaptionEnglish = "Begin of year",
						CaptionGerman = "Jahresbeginn",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "EndOfYear",
						Oid = "90f4a9e5-2be8-4fb5-998f-47503999e9e3",
						Position = "8",
						StoreValue = "8",
						CaptionEnglish = "End of year",
						CaptionGerman = "Jahresende",
						Color = "0",
						Disabled = "False",
				   }
				}
			},
			new BusinessObjectField
			{
				Name = "CancellationPeriodType",
				Oid = "8d8d149c-fc75-4047-b65d-5247b6656d12",
				DataType = DataType.SelectionList,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Cancellation period type",
				CaptionGerman = "Kündigungsfristtyp",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "",
				SelectionListItems = new BusinessObjectFieldListItem[]
				{
				   new BusinessObjectFieldListItem
				   {
						// The period unit has three choices: Days "1", Weeks "2" and Months "3".
						// It qualifies the plain Integer CancellationPeriod, which itself has
						// empty unit strings. The unit therefore comes from this selection, not
						// from the UnitEnglish or UnitGerman text. Traced through the stored
						// values, a record with CancellationPeriod 3, CancellationPeriodType "3"
						// and CancellationPeriodReference "8" carries the captions Months and End
						// of year. In German it shows as Monate and Jahresende.
						Name = "Days",
						Oid = "1773c50f-2b45-4af6-9bd6-e0046e6c9792",
						Position = "1",
						StoreValue = "1",
						CaptionEnglish = "Days",
						CaptionGerman = "Tage",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Weeks",
						Oid = "ea05d8ac-d8a4-4297-b7ee-f6db194db2af",
						Position = "2",
						StoreValue = "2",
						CaptionEnglish = "Weeks",
						CaptionGerman = "Wochen",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Months",
						Oid = "742912e6-c70d-493a-a086-7c1e71d258ed",
						Position = "3",
						StoreValue = "3",
						CaptionEnglish = "Months",
						CaptionGerman = "Monate",
						Color = "0",
						Disabled = "False",
				   }
				}
			},
			new BusinessObjectField
			{
				Name = "Cancelled",
				Oid = "e2e59e64-c4e8-4cbf-93e3-04615c96b4ab",
				DataType = DataType.Boolean,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Cancelled",
				CaptionGerman = "Gekündigt",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "CategoryId",
				Oid = "3a7f6a74-14c4-4a3f-b72d-211ebd6230a2",
				DataType = DataType.Lookup,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Category",
				CaptionGerman = "Kategorie",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "9f7a0075-e17d-4e57-a2ad-cd226571f59a"
			},
			new BusinessObjectField
			{
				Name = "ContractAddressId",
				Oid = "c2dc56fe-fbce-4795-ae33-78baa109baa4",
				DataType = DataType.Lookup,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Contract address",
				CaptionGerman = "Vertragsadresse",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
			},
			new BusinessObjectField
			{
				Name = "ContractCorporationId",
				Oid = "2c4a454a-ffba-4644-826e-e38c6faf33d0",
				DataType = DataType.Lookup,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Contract corporation",
				CaptionGerman = "Vertragsgesellschaft",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
			},
			new BusinessObjectField
			{
				Name = "ContractCustomerNumber",
				Oid = "3cfc8e67-df80-4ad9-977f-6a3f972cb5ce",
				DataType = DataType.Text,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Contract customer number",
				CaptionGerman = "Vertragskundennummer",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "ContractDocumentId",
				Oid = "9a3da72c-fa34-4a39-81ff-e3862617d697",
				DataType = DataType.Lookup,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Contract document",
				CaptionGerman = "Vertragsdokument",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f"
			},
			new BusinessObjectField
			{
				Name = "ContractNumber",
				Oid = "d3462ff5-d72f-4c9e-957b-270abf30f32f",
				DataType = DataType.Text,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Contract number",
				CaptionGerman = "Vertragsnummer",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "ContractType",
				Oid = "9309da39-20fc-4851-ab67-2cbb1558be21",
				DataType = DataType.SelectionList,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Contract type",
				CaptionGerman = "Vertragstyp",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "",
				SelectionListItems = new BusinessObjectFieldListItem[]
				{
				   new BusinessObjectFieldListItem
				   {
						// The contract-type list has three items: OwnContract "1", ServiceContract
						// "2" and AgencyContract "3". Position matches StoreValue here as well, so
						// sorting by either gives the written order. Nothing in this list links
						// these choices to the OwnContractSigning Boolean field or to the
						// ServiceBilling selection lists further down. Each is a separate entry,
						// and any rule connecting them lies outside this table. The Lookup entries
						// that follow, CreatedByUserId and LastModifiedByUserId, point at the same
						// LinkedBusinessObjectOid.
						Name = "OwnContract",
						Oid = "32bac926-8ca2-4abe-b6dc-28b47dde96d5",
						Position = "1",
						StoreValue = "1",
						CaptionEnglish = "Own contract",
						CaptionGerman = "Eigener Vertrag",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "ServiceContract",
						Oid = "067b8975-3979-4013-afb0-3331963645a6",
						Position = "2",
						StoreValue = "2",
						CaptionEnglish = "Service contract",
						CaptionGerman = "Servicevertrag",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "AgencyContract",
						Oid = "4e384d1b-f0a0-48e4-a86b-2aaf394d9dc8",
						Position = "3",
						StoreValue = "3",
						CaptionEnglish = "Agency contract",
						CaptionGerman = "Vermittlungsvertrag",
						Color = "0",
						Disabled = "False",
				   }
				}
			},
			new BusinessObjectField
			{
				Name = "CreatedByUserId",
				Oid = "9d27d75e-d104-4a52-8697-1f3fbe4a1560",
				DataType = DataType.Lookup,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Created by user",
				CaptionGerman = "Ersteller",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95"
			},
			new BusinessObjectField
			{
				Name = "CreatedOn",
				Oid = "1a08f151-8033-4d48-b51c-43e096d853c9",
				DataType = DataType.DateTime,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Created on",
				CaptionGerman = "Erstellung",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "Duration",
				Oid = "f0b2e708-72ba-4642-8552-196c43cbaac3",
				DataType = DataType.Integer,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Duration",
				CaptionGerman = "Laufzeit",
				UnitEnglish = "Months",
				UnitGerman = "Monate",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "DurationExtension",
				Oid = "99b0ba0a-06c1-43cc-91bf-f0400f43e2d6",
				DataType = DataType.Integer,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Duration extension",
				CaptionGerman = "Laufzeitverlängerung",
				UnitEnglish = "Months",
				UnitGerman = "Monate",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "DurationType",
				Oid = "25518986-d073-439d-a206-6ab9fdc8bc30",
				DataType = DataType.SelectionList,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Duration type",
				CaptionGerman = "Laufzeittyp",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "",
				SelectionListItems = new BusinessObjectFieldListItem[]
				{
				   new BusinessObjectFieldListItem
				   {
						// DurationType has two choices, Limited "1" and Unlimited "2". Next to it
						// are the Integer entries Duration and DurationExtension, which both carry
						// the unit "Months" in English and "Monate" in German, and the Date entry
						// End. A Duration of 12 is therefore shown with "Months" after it, while
						// the duration type is stored as its own value. Several Lookup entries,
						// ContractAddressId, ContractCorporationId and EmployeeInChargeId, share
						// one LinkedBusinessObjectOid. The amount entries that follow use a
						// bracketed placeholder token as their English unit.
						Name = "Limited",
						Oid = "7d6d603d-70bc-4024-9f4e-79cfde734e01",
						Position = "1",
						StoreValue = "1",
						CaptionEnglish = "Limited",
						CaptionGerman = "Befristet",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Unlimited",
						Oid = "b83f5d5d-4f07-4f97-8ff5-94ca4216ad78",
						Position = "2",
						StoreValue = "2",
						CaptionEnglish = "Unlimited",
						CaptionGerman = "Unbefristet",
						Color = "0",
						Disabled = "False",
				   }
				}
			},
			new BusinessObjectField
			{
				Name = "EmployeeInChargeId",
				Oid = "8b14ff21-5efb-462f-8b9f-2a139f1968d3",
				DataType = DataType.Lookup,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Employee in charge",
				CaptionGerman = "Bearbeiter",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
			},
			new BusinessObjectField
			{
				Name = "End",
				Oid = "262d5dbf-dde6-4669-a459-a3e5c9d25c69",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "End",
				CaptionGerman = "Ende",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "FilingPlace",
				Oid = "10e12260-d78d-4f33-8fe4-db7e511b97bb",
				DataType = DataType.Text,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Filing place",
				CaptionGerman = "Ablageort",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "GrossAmount",
				Oid = "be44f50f-9044-4405-a27a-44874b323303",
				DataType = DataType.Float,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Gross amount",
				CaptionGerman = "Bruttobetrag",
				UnitEnglish = "[%ClientCurrencyISOCode%]",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "GrossAmountMonthly",
				Oid = "e6039a2d-9398-4c33-baf5-ceaab62f44fe",
				DataType = DataType.Float,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Gross amount (monthly)",
				CaptionGerman = "Bruttobetrag (monatlich)",
				UnitEnglish = "[%ClientCurrencyISOCode%]",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "GrossAmountYearly",
				Oid = "b9cff70a-23d4-4e35-be56-251fdd0611c1",
				DataType = DataType.Float,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Gross amount (yearly)",
				CaptionGerman = "Bruttobetrag (jährlich)",
				UnitEnglish = "[%ClientCurrencyISOCode%]",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "Id",
				Oid = "e69cf6f0-4a09-4cef-b8aa-0cec9e1d938a",
				DataType = DataType.Text,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Id",
				CaptionGerman = "",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "LastBillCreation",
				Oid = "0c669ddd-cb21-4bc0-bdb0-9fcf938f457f",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Last bill creation",
				CaptionGerman = "Letzte Rechnungserstellung",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "LastModifiedByUserId",
				Oid = "9a51ebc9-a644-4ab5-b8fd-2c1e8fb1a297",
				DataType = DataType.Lookup,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Last modified by user",
				CaptionGerman = "Letzter Bearbeiter",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95"
			},
			new BusinessObjectField
			{
				Name = "LastModifiedOn",
				Oid = "cfea112e-f127-4d4d-a0d2-35433b5321be",
				DataType = DataType.DateTime,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Last modified on",
				CaptionGerman = "Letzte Änderung",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "Name",
				Oid = "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39",
				DataType = DataType.Text,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Name",
				CaptionGerman = "Bezeichnung",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "NetAmount",
				Oid = "2ca83eba-6f8f-461d-8c9c-f4f2425b910e",
				DataType = DataType.Float,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Net amount",
				CaptionGerman = "Nettobetrag",
				UnitEnglish = "[%ClientCurrencyISOCode%]",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "NetAmountMonthly",
				Oid = "16886963-59ca-4a8c-a1e1-1e5c3a95a05c",
				DataType = DataType.Float,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Net amount (monthly)",
				CaptionGerman = "Nettobetrag (monatlich)",
				UnitEnglish = "[%ClientCurrencyISOCode%]",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "NetAmountYearly",
				Oid = "f8f241c3-5647-4cf0-86b9-6bdbbda517dd",
				DataType = DataType.Float,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Net amount (yearly)",
				CaptionGerman = "Nettobetrag (jährlich)",
				UnitEnglish = "[%ClientCurrencyISOCode%]",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "NextBillCreation",
				Oid = "96a43b8c-2775-4ba2-b054-3e716a649ee5",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Next bill creation",
				CaptionGerman = "Nächste Rechnungserstellung",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "Notes",
				Oid = "eb7285f3-dec5-4982-85f9-1b254576e37a",
				DataType = DataType.RichText,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Notes",
				CaptionGerman = "Notizen",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "Number",
				Oid = "263343a6-30ce-4ef7-bf14-ac7dd4cd47dd",
				DataType = DataType.NumberCode,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Number",
				CaptionGerman = "Nummer",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "OwnContractSigning",
				Oid = "2cb4b95a-2417-4635-aedc-8b7251d69f2b",
				DataType = DataType.Boolean,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Own contract signing",
				CaptionGerman = "Eigene Vertragsunterzeichnung",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "OwnContractSigningOn",
				Oid = "ec1d6055-0ac5-4950-b9e7-ff96ac5f2f1a",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Own contract signing on",
				CaptionGerman = "Eigene Vertragsunterzeichnung am",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "PaymentFrequency",
				Oid = "6040c8e6-2b1c-4e36-92a0-28301b999b1c",
				DataType = DataType.SelectionList,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Payment frequency",
				CaptionGerman = "Zahlungsturnus",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "",
				SelectionListItems = new BusinessObjectFieldListItem[]
				{
				   new BusinessObjectFieldListItem
				   {
						// PaymentFrequency has eight items. Its Names Monthly through Yearly reuse
						// StoreValues 2 to 6 from AutomaticBillCreation but with different Oids.
						// Matching the two lists by StoreValue pairs Monthly with Monthly, while
						// matching them by Oid pairs nothing. 2Yearly "7" and 3Yearly "8" exist
						// only in this list. PredecessorContractId, just below, is a Lookup whose
						// LinkedBusinessObjectOid equals the owning BusinessObjectOid, so that
						// field refers to another record of this same object. The Net and Gross
						// amounts each appear as a plain value plus Monthly and Yearly entries,
						// all with DataType Float.
						Name = "OneTime",
						Oid = "168d549c-fb2e-489b-ac7d-7d3086321faa",
						Position = "1",
						StoreValue = "1",
						CaptionEnglish = "One-time",
						CaptionGerman = "Einmalig",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Monthly",
						Oid = "c7728f2c-e7fd-4e8e-a8cf-7e9ecc78e847",
						Position = "2",
						StoreValue = "2",
						CaptionEnglish = "Monthly",
						CaptionGerman = "Monatlich",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "2Monthly",
						Oid = "b2d76274-1889-453a-a794-d9b8d748508c",
						Position = "3",
						StoreValue = "3",
						CaptionEnglish = "2-monthly",
						CaptionGerman = "2-monatlich",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Quarterly",
						Oid = "f5dedd68-e281-4302-bec4-2a95ff2c1dde",
						Position = "4",
						StoreValue = "4",
						CaptionEnglish = "Quarterly",
						CaptionGerman = "Vierteljährlich",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "HalfYearly",
						Oid = "2779ecac-0b91-4ab5-b0f4-726e9490430d",
						Position = "5",
						StoreValue = "5",
						CaptionEnglish = "Half-yearly",
						CaptionGerman = "Halbjährlich",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Yearly",
						Oid = "eb0ec04f-ff2c-4531-9d91-f12d2f76991a",
						Position = "6",
						StoreValue = "6",
						CaptionEnglish = "Yearly",
						CaptionGerman = "Jährlich",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "2Yearly",
						Oid = "515029b8-af1f-456f-b1b0-d40477889359",
						Position = "7",
						StoreValue = "7",
						CaptionEnglish = "2-yearly",
						CaptionGerman = "2-jährlich",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "3Yearly",
						Oid = "a8e1c0e0-e3ad-42cb-bdeb-8771f85264bb",
						Position = "8",
						StoreValue = "8",
						CaptionEnglish = "3-yearly",
						CaptionGerman = "3-jährlich",
						Color = "0",
						Disabled = "False",
				   }
				}
			},
			new BusinessObjectField
			{
				Name = "PlannedCancellationDate",
				Oid = "e114731d-d04b-4632-85a9-07d5b990d908",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "planned cancellation date",
				CaptionGerman = "Geplantes Kündigungsdatum",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "PredecessorContractId",
				Oid = "fda8bdc8-05ae-406e-8a35-5d7e4285899a",
				DataType = DataType.Lookup,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Predecessor",
				CaptionGerman = "Vorgänger",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff"
			},
			new BusinessObjectField
			{
				Name = "ProjectId",
				Oid = "59911f57-38e5-41e0-900f-bab33f5fa517",
				DataType = DataType.Lookup,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Project",
				CaptionGerman = "Projekt",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "893b6e28-cb59-47be-8f68-0a22b65d3d95"
			},
			new BusinessObjectField
			{
				Name = "ServiceBillingConditionId",
				Oid = "c0a0c91e-58c7-4d72-815c-9111bc410579",
				DataType = DataType.Lookup,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Service billing condition",
				CaptionGerman = "Leistungsabrechnungskondition",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "97bcf1c1-53bb-465a-b3db-25bb2317d728"
			},
			new BusinessObjectField
			{
				Name = "ServiceBillingInHouse",
				Oid = "d0ee19f9-05b7-4522-b822-16e357750948",
				DataType = DataType.SelectionList,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Service billing In-house",
				CaptionGerman = "Leistungsabrechnung In-house",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "",
				SelectionListItems = new BusinessObjectFieldListItem[]
				{
				   new BusinessObjectFieldListItem
				   {
						// The in-house billing mode offers Regular "1", FlatRate "2" and Quota1 to
						// Quota3 "3" to "5". The same five Names and StoreValues appear in the
						// on-site and remote-access lists, but each of the three lists has its own
						// Oids. The quota choices run parallel in number to the ServiceQuota1 to
						// ServiceQuota3 entries further down. Those entries are TimeSpan values
						// shown without days or seconds, with the unit "h/period". The
						// ServiceBillingConditionId Lookup just above points at a separate
						// business object.
						Name = "Regular",
						Oid = "3ed3afc2-6789-4642-8851-0f5ce0dd08b9",
						Position = "1",
						StoreValue = "1",
						CaptionEnglish = "Regular",
						CaptionGerman = "Regulär",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "FlatRate",
						Oid = "9b2e030b-2f3f-4b48-9085-17cb72d29573",
						Position = "2",
						StoreValue = "2",
						CaptionEnglish = "Flat rate",
						CaptionGerman = "Flatrate",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Quota1",
						Oid = "4f92e7c4-5870-4c8d-b617-2dd145bd31a6",
						Position = "3",
						StoreValue = "3",
						CaptionEnglish = "Quota 1",
						CaptionGerman = "Kontingent 1",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Quota2",
						Oid = "531e0d7b-4b3e-46cf-a4e5-50a137c0a478",
						Position = "4",
						StoreValue = "4",
						CaptionEnglish = "Quota 2",
						CaptionGerman = "Kontingent 2",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Quota3",
						Oid = "f7b29535-a9a6-415d-b96e-3278843a9245",
						Position = "5",
						StoreValue = "5",
						CaptionEnglish = "Quota 3",
						CaptionGerman = "Kontingent 3",
						Color = "0",
						Disabled = "False",
				   }
				}
			},
			new BusinessObjectField
			{
				Name = "ServiceBillingOnSite",
				Oid = "f783992b-c33a-47d6-b3e5-5df1ede9e270",
				DataType = DataType.SelectionList,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Service billing on site ",
				CaptionGerman = "Leistungsabrechnung Vor Ort",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "",
				SelectionListItems = new BusinessObjectFieldListItem[]
				{
				   new BusinessObjectFieldListItem
				   {
						// This on-site list repeats the in-house list item for item, except for
						// the Oids. Each of the three billing lists is its own array literal, so
						// adding or renaming a mode in one list does not change the others. The
						// edit has to be repeated in each list to keep the Names and StoreValues
						// lined up. The CaptionEnglish of this field ends with a space, which is
						// stored as written. Any code comparing captions as text compares that
						// trailing space as well.
						Name = "Regular",
						Oid = "cbb0a7a1-300e-40c3-bc07-f4f6f32fad1b",
						Position = "1",
						StoreValue = "1",
						CaptionEnglish = "Regular",
						CaptionGerman = "Regulär",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "FlatRate",
						Oid = "4c3823bd-ed5c-4fcc-8fa7-cddce5a45c24",
						Position = "2",
						StoreValue = "2",
						CaptionEnglish = "Flat rate",
						CaptionGerman = "Flatrate",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Quota1",
						Oid = "f3a4ded2-e6b1-42e8-90b0-c27345e161fe",
						Position = "3",
						StoreValue = "3",
						CaptionEnglish = "Quota 1",
						CaptionGerman = "Kontingent 1",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Quota2",
						Oid = "9a2fd2b7-0e25-4ae7-9462-d1b52d5ca8e0",
						Position = "4",
						StoreValue = "4",
						CaptionEnglish = "Quota 2",
						CaptionGerman = "Kontingent 2",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Quota3",
						Oid = "87a7501c-79a8-4ade-9b37-ccf85776c416",
						Position = "5",
						StoreValue = "5",
						CaptionEnglish = "Quota 3",
						CaptionGerman = "Kontingent 3",
						Color = "0",
						Disabled = "False",
				   }
				}
			},
			new BusinessObjectField
			{
				Name = "ServiceBillingRemoteAccess",
				Oid = "67e87b02-cde0-4cb7-a647-fd6252f08ec4",
				DataType = DataType.SelectionList,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Service billing Remote access",
				CaptionGerman = "Leistungsabrechnung Fernzugriff",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "",
				SelectionListItems = new BusinessObjectFieldListItem[]
				{
				   new BusinessObjectFieldListItem
				   {
						// This remote-access list is the third copy of the five billing modes,
						// again with its own Oids. The entries after it cover service quotas.
						// ServiceKindBillings is a LongText field with no selection list.
						// ServiceQuota1 to ServiceQuota3 are TimeSpan values.
						// ServiceQuotaCreationBegin uses YearAndMonth display, while the
						// last-creation and next-creation dates use Default.
						// ServiceQuotaPeriodLength is an Integer with the unit "month(s)", and a
						// Boolean entry decides whether remaining quota carries over.
						Name = "Regular",
						Oid = "b824c4ee-0f89-47aa-bf69-43ae3978ae5c",
						Position = "1",
						StoreValue = "1",
						CaptionEnglish = "Regular",
						CaptionGerman = "Regulär",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "FlatRate",
						Oid = "c014e397-b53d-4ca9-b4a8-75d44433e085",
						Position = "2",
						StoreValue = "2",
						CaptionEnglish = "Flat rate",
						CaptionGerman = "Flatrate",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Quota1",
						Oid = "29bf9f6c-f1b4-4fd6-b787-12ab22d3324a",
						Position = "3",
						StoreValue = "3",
						CaptionEnglish = "Quota 1",
						CaptionGerman = "Kontingent 1",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Quota2",
						Oid = "5eacac5c-3896-4401-aa50-875f98dd35ac",
						Position = "4",
						StoreValue = "4",
						CaptionEnglish = "Quota 2",
						CaptionGerman = "Kontingent 2",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "Quota3",
						Oid = "cf1a89dd-4eff-4393-b5b7-cb20f9b8cbc2",
						Position = "5",
						StoreValue = "5",
						CaptionEnglish = "Quota 3",
						CaptionGerman = "Kontingent 3",
						Color = "0",
						Disabled = "False",
				   }
				}
			},
			new BusinessObjectField
			{
				Name = "ServiceKindBillings",
				Oid = "e34c98dc-e689-4e7f-9c12-c80276f591ef",
				DataType = DataType.LongText,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Service kind billings",
				CaptionGerman = "Leistungsartabrechnungen",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "ServiceQuota1",
				Oid = "1a930f24-f021-4333-b9cf-4a40905c5d17",
				DataType = DataType.TimeSpan,
				DisplayFormat = DisplayFormat.TimeSpanWithoutDaysAndSeconds,
				CaptionEnglish = "Service quota 1",
				CaptionGerman = "Leistungskontingent 1",
				UnitEnglish = "h/period",
				UnitGerman = "h/Periode",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "ServiceQuota2",
				Oid = "7ea8ed17-107a-4022-8ba1-d1908adae47f",
				DataType = DataType.TimeSpan,
				DisplayFormat = DisplayFormat.TimeSpanWithoutDaysAndSeconds,
				CaptionEnglish = "Service quota 2",
				CaptionGerman = "Leistungskontingent 2",
				UnitEnglish = "h/period",
				UnitGerman = "h/Periode",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "ServiceQuota3",
				Oid = "70537cf0-bfaa-4dff-8556-317523d76631",
				DataType = DataType.TimeSpan,
				DisplayFormat = DisplayFormat.TimeSpanWithoutDaysAndSeconds,
				CaptionEnglish = "Service quota 3",
				CaptionGerman = "Leistungskontingent 3",
				UnitEnglish = "h/period",
				UnitGerman = "h/Periode",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "ServiceQuotaCreationBegin",
				Oid = "f88f4be3-7198-4c6f-8dfb-f190c4299ecf",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.YearAndMonth,
				CaptionEnglish = "Service quota creation begin",
				CaptionGerman = "Leistungskontingent-Erstellungsbeginn",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "ServiceQuotaLastCreation",
				Oid = "e80a2044-bbd7-43ef-b382-637ce14afd52",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Service quota last creation",
				CaptionGerman = "Leistungskontingent letzte Erstellung",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "ServiceQuotaNextCreation",
				Oid = "122c4404-92f1-45c6-bca4-a69def89b7bf",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Service quota next creation",
				CaptionGerman = "Leistungskontingent nächste Erstellung",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "ServiceQuotaPeriodLength",
				Oid = "46742c4f-cf18-4548-b066-c2e91d2b3868",
				DataType = DataType.Integer,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Service quota period length",
				CaptionGerman = "Leistungskontingentperiodenlänge",
				UnitEnglish = "month(s)",
				UnitGerman = "Monat(e)",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "ServiceQuotaTransferRemainingQuotaToNextPeriod",
				Oid = "273525af-5031-4090-bcf7-f34b86f8886a",
				DataType = DataType.Boolean,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Transfer remaining quota to next period",
				CaptionGerman = "Restkontingente an Folgeperiode übertragen",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "ServiceQuotaType",
				Oid = "98f605b4-9bfe-4682-87b1-b72d8fdb995b",
				DataType = DataType.SelectionList,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Service quota type",
				CaptionGerman = "Leistungskontingenttyp",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "",
				SelectionListItems = new BusinessObjectFieldListItem[]
				{
				   new BusinessObjectFieldListItem
				   {
						// ServiceQuotaType has two choices, Periodically "1" and OneTime "2".
						// PaymentFrequency also has an item named OneTime, but there it is stored
						// as "1". The same Name in two lists therefore does not mean the same
						// StoreValue, so lookups must be made within the field's own list. The
						// entries after this one are Booleans with matching Date entries, such as
						// SigningByContractPartner and SigningByContractPartnerOn, and the
						// StatusId Lookup. Then come the Transaction entries: Begin and End use
						// YearAndMonth display, Day and Months are Integers without units, and the
						// last-creation and next-creation Dates use Default.
						Name = "Periodically",
						Oid = "bd448129-0a3e-41b1-bfd0-d6917e9ccf1b",
						Position = "1",
						StoreValue = "1",
						CaptionEnglish = "Periodically",
						CaptionGerman = "Periodisch",
						Color = "0",
						Disabled = "False",
				   },
				   new BusinessObjectFieldListItem
				   {
						Name = "OneTime",
						Oid = "02ed9044-addc-4e13-9dae-489b25e0ddff",
						Position = "2",
						StoreValue = "2",
						CaptionEnglish = "One time",
						CaptionGerman = "Einmalig",
						Color = "0",
						Disabled = "False",
				   }
				}
			},
			new BusinessObjectField
			{
				Name = "ServiceQuotaUsed",
				Oid = "9024617d-195e-41f1-8ced-9e361e3d84a8",
				DataType = DataType.Boolean,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Service quota used",
				CaptionGerman = "Leistungskontingente verwendet",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "SigningByContractPartner",
				Oid = "b6a09902-da38-4c43-996a-8e4132404e59",
				DataType = DataType.Boolean,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Signing by contract partner",
				CaptionGerman = "Unterzeichnung Vertragspartner",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "SigningByContractPartnerOn",
				Oid = "14e2bafa-8fa1-4f51-a74b-ba1c4c31bd87",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Signing by contract partner on",
				CaptionGerman = "Unterzeichnung Vertragspartner am",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "StatusId",
				Oid = "176f8f0d-6690-477f-a126-6286e47a8635",
				DataType = DataType.Lookup,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Status",
				CaptionGerman = "",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = "3b40b63e-d936-4e93-ba52-c1d3424dbb4d"
			},
			new BusinessObjectField
			{
				Name = "TransactionCreationBegin",
				Oid = "e562784f-1a46-4938-b9d0-f5f10fffbd99",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.YearAndMonth,
				CaptionEnglish = "Transaction creation begin",
				CaptionGerman = "Vorgangserstellungsbeginn",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "TransactionCreationDay",
				Oid = "0c6342d8-d61f-454b-bd57-97f318dda54a",
				DataType = DataType.Integer,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Transaction creation day",
				CaptionGerman = "Vorgangserstellungstag",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "TransactionCreationEnd",
				Oid = "14c32f26-7a60-4042-81c1-ba7f77eea981",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.YearAndMonth,
				CaptionEnglish = "Transaction creation end",
				CaptionGerman = "Vorgangserstellungsende",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "TransactionCreationMonths",
				Oid = "41838e15-4353-4edd-8a10-01fd5f514af9",
				DataType = DataType.Integer,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Transaction creation months",
				CaptionGerman = "Vorgangserstellungsmonate",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "TransactionLastCreation",
				Oid = "cfedbf05-9ea9-4dec-8c8a-5e5ee1f8ea8a",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Transaction last creation",
				CaptionGerman = "Vorgang letzte Erstellung",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "TransactionNextCreation",
				Oid = "ba0d6998-9f8c-4c90-b5a2-63e7f421196f",
				DataType = DataType.Date,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Transaction next creation",
				CaptionGerman = "Vorgang nächste Erstellung",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			},
			new BusinessObjectField
			{
				Name = "TransactionSerialCreationDeactivated",
				Oid = "ce056e19-7685-4a75-829b-21ab51278056",
				DataType = DataType.Boolean,
				DisplayFormat = DisplayFormat.Default,
				CaptionEnglish = "Transaction serial creation deactivated",
				CaptionGerman = "Vorgangsserienerstellung deaktiviert",
				UnitEnglish = "",
				UnitGerman = "",
				BusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff",
				LinkedBusinessObjectOid = ""
			}
		};
	}
}
