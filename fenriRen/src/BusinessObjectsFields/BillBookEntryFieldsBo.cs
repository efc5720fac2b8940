/*
 * Builds a static in-memory catalogue describing every field of one business object. For each
 * field it records the name, identifier, data type, display format, English and German captions
 * and units, the owning object and, for lookups, the linked object. The static constructor fills
 * one public list, and callers read that list directly. There are no methods, so the only ordering
 * need is that the runtime runs the constructor before the field is first read, which it does.
 * Selection-list fields also carry their allowed items, each with position, stored value,
 * captions, colour and disabled flag, all held as strings.
 */
using System;
using fenriRen.Enums;
using fenriRen.Models;
using System.Collections.Generic;

namespace fenriRen.BusinessObjectsFields
{
    /// <summary>
    /// Holds metadata only: nothing here reads, validates or writes actual entry values. The
    /// entries are written in name order, ignoring case. For example, BillingAddressId comes before
    /// BillType because "billi" sorts before "billt" case-insensitively, although an ordinal
    /// comparison would put uppercase 'T' ahead of lowercase 'i'. New entries placed by the same
    /// case-insensitive rule keep that order intact. Because the class is static, every consumer in
    /// the process works with the same single catalogue instead of building its own copy.
    /// </summary>
    public static class BillBookEntryFieldsBo
    {
        /// <summary>
        /// Public, static and not readonly, so every reader shares this one List instance. Any Add,
        /// Remove or reassignment done by one caller is seen by every later caller. Finding a field
        /// means a linear scan over Name, which is distinct across all entries shown. For example,
        /// BusinessObjectFields.Find(f =&gt; f.Name == "BillType") returns the one SelectionList
        /// entry. Because == on strings is case-sensitive, searching for "billtype" finds nothing
        /// and Find returns null. Callers must therefore handle a null result instead of assuming
        /// every name they ask for exists.
        /// </summary>
        public static List<BusinessObjectField> BusinessObjectFields;

        /// <summary>
        /// The runtime runs this static constructor exactly once, before the first access to
        /// BusinessObjectFields, even when several threads touch the type at the same moment. Until
        /// it finishes, no caller can observe a partly filled list. If building any entry threw an
        /// exception, the failure would surface as a TypeInitializationException on this access and
        /// on every later use of the type in the same application domain. In that case the
        /// catalogue would stay unusable instead of simply coming back empty.
        /// </summary>
        static BillBookEntryFieldsBo()
        {
            // The collection initializer creates each element with its object initializer and then
            // calls Add in source order, so list index matches written order. Every entry carries
            // the same BusinessObjectOid, which ties all fields to one owning object.
            // LinkedBusinessObjectOid is non-empty exactly for DataType.Lookup entries and ""
            // everywhere else. Several lookups share one target: BillingAddressId,
            // DunningAddressId and EmployeeInChargeId all hold
            // 5aefb3b2-90bb-4d6e-af84-f02cab0f20f9. CreatedByUserId and LastModifiedByUserId share
            // another target, and so do PersonalAccountId and ProfitAndLossAccountId. A target id
            // alone therefore never identifies a single field.
            BusinessObjectFields = new List<BusinessObjectField>
            {
                new BusinessObjectField
                {
                    // Every entry sets the same properties in the same order, and all of them use
                    // DisplayFormat.Default. The data types used across the catalogue are Lookup,
                    // Boolean, SelectionList, Float, Date, DateTime, Integer, Text, RichText and
                    // NumberCode, and all money amounts are Float. Currency amounts put the
                    // literal token string "[%ClientCurrencyISOCode%]" in UnitEnglish while
                    // leaving UnitGerman empty. Nothing in this class substitutes that token; it
                    // is stored exactly as written. Rate fields and TaxPercentage use "%" as their
                    // English unit instead, again with an empty German unit.
                    Name = "AddressBankConnectionId",
                    Oid = "39e3b8ea-2930-4b2f-b4e5-63c8bb519328",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Address bank connection",
                    CaptionGerman = "Adress-Bankverbindung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "157beca3-f44b-4881-a13d-332188007576"
                },
                new BusinessObjectField
                {
                    Name = "AmountSplitting",
                    Oid = "395498e2-2d48-45fb-8387-c01a1cb708cb",
                    DataType = DataType.Boolean,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Amount splitting",
                    CaptionGerman = "Betragssplittung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "BillingAddressId",
                    Oid = "c5eb3a5d-30eb-4dfd-bc62-dd6a61eeb49d",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Billing address",
                    CaptionGerman = "Rechnungsadresse",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
                },
                new BusinessObjectField
                {
                    Name = "BillType",
                    Oid = "6e04e36e-8e05-4fba-b519-67e78d67ff4a",
                    DataType = DataType.SelectionList,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Bill type",
                    CaptionGerman = "Rechnungstyp",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new[] {
                        new BusinessObjectFieldListItem {
                            // Every item property is a string, including Position, StoreValue,
                            // Color and Disabled, so any consumer that needs numbers or booleans
                            // must parse them. For example, int.Parse("3") gives 3 and
                            // bool.Parse("False") gives false. In all six selection lists,
                            // Position equals StoreValue and the values run from 1 to n without
                            // gaps; for BillType that is 1 to 4. Sorting Position as a string
                            // works only up to nine items, because ordinal comparison puts "10"
                            // before "2". Every item in the catalogue has Disabled set to "False".
                            Name = "OutgoingInvoice",
                            Oid = "564df8b9-a2e3-4600-b2c6-319fd46a9c69",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Outgoing invoice",
                            CaptionGerman = "Ausgangsrechnung",
                            Color = "0",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "OutgoingCreditSlip",
                            Oid = "012cf9ae-a350-46e6-87bd-28f5e9b1d259",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Outgoing credit slip",
                            CaptionGerman = "Ausgangsgutschrift",
                            Color = "0",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "IncomingInvoice",
                            Oid = "6af2c094-5df6-46c2-ad8a-af6a674f3187",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Incoming invoice",
                            CaptionGerman = "Eingangsrechnung",
                            Color = "0",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "IncomingCreditSlip",
                            Oid = "0d7dea54-487b-4734-92fa-d588bcccd399",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Incoming credit slip",
                            CaptionGerman = "Eingangsgutschrift",
                            Color = "0",
                            Disabled = "False" }}
                },
                new BusinessObjectField
                {
                    Name = "CashDiscountableAmount",
                    Oid = "c1290dd1-a47c-48b1-a422-2a43dde67d09",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Cash discountable amount",
                    CaptionGerman = "Skontofähiger Betrag",
                    UnitEnglish = "[%ClientCurrencyISOCode%]",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "CashDiscountAmount1",
                    Oid = "c3219a02-44dc-4f09-9343-cb1d932327d7",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Cash discount amount 1",
                    CaptionGerman = "Skontobetrag 1",
                    UnitEnglish = "[%ClientCurrencyISOCode%]",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "CashDiscountAmount2",
                    Oid = "8020e2ab-2baa-4c2d-879c-09d09e787107",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Cash discount amount 2",
                    CaptionGerman = "Skontobetrag 2",
                    UnitEnglish = "[%ClientCurrencyISOCode%]",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "CashDiscountDate1",
                    Oid = "299b573e-36aa-4b6e-ac32-f1b73ae50021",
                    DataType = DataType.Date,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Cash discount date 1",
                    CaptionGerman = "Skontodatum 1",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "CashDiscountDate2",
                    Oid = "7987dcaa-671d-4f38-b7c9-f3981bc19d7d",
                    DataType = DataType.Date,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Cash discount date 2",
                    CaptionGerman = "Skontodatum 2",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "CashDiscountDays1",
                    Oid = "5b59b30e-911d-4ec8-973c-c87399c01b17",
                    DataType = DataType.Integer,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Cash discount days 1",
                    CaptionGerman = "Skontotage 1",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "CashDiscountDays2",
                    Oid = "41244f5b-0131-4eb7-a6c7-095ba23871eb",
                    DataType = DataType.Integer,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Cash discount days 2",
                    CaptionGerman = "Skontotage 2",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "CashDiscountRate1",
                    Oid = "a1373e26-ed89-4534-bca8-34059fcab23d",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Cash discount rate 1",
                    CaptionGerman = "Skontosatz 1",
                    UnitEnglish = "%",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "CashDiscountRate2",
                    Oid = "671ff402-2e79-4c28-aba0-f89176c40212",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Cash discount rate 2",
                    CaptionGerman = "Skontosatz 2",
                    UnitEnglish = "%",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "CashRegisterId",
                    Oid = "52b88424-ee5d-4ba0-8cb6-fc5c8e101053",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Cash register",
                    CaptionGerman = "Kasse",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "8bd5e7fa-8f8b-4fad-9cbc-4bf902c0d9dc"
                },
                new BusinessObjectField
                {
                    Name = "CashTransferApproval",
                    Oid = "bd2b9379-9e9a-44d1-b343-2f987b93b133",
                    DataType = DataType.Boolean,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Cash transfer approval",
                    CaptionGerman = "Überweisungsfreigabe",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "CompensatedAmount",
                    Oid = "f1a9475a-cb38-4dea-8a6b-436e1ea80999",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Compensated amount",
                    CaptionGerman = "Ausgeglichener Betrag",
                    UnitEnglish = "[%ClientCurrencyISOCode%]",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "CostCentreId",
                    Oid = "66c30f67-9952-42ca-8e30-c6b14dc030e1",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Cost centre",
                    CaptionGerman = "Kostenstelle",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "28db64cd-a2bf-4547-8323-dd082c030c34"
                },
                new BusinessObjectField
                {
                    Name = "CreatedByUserId",
                    Oid = "412732ea-331d-4023-b220-6010dd0876f0",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Created by user",
                    CaptionGerman = "Ersteller",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95"
                },
                new BusinessObjectField
                {
                    Name = "CreatedOn",
                    Oid = "c7c29e5e-cb1a-4fae-9577-fc48ded74cef",
                    DataType = DataType.DateTime,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Created on",
                    CaptionGerman = "Erstellung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "CreatingContractId",
                    Oid = "56430f61-6309-490e-a1d8-b4ee0305d791",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Creating contract",
                    CaptionGerman = "Erstellender Vertrag",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "aae3fdc0-78eb-46ca-827a-0dfab20f88ff"
                },
                new BusinessObjectField
                {
                    Name = "CreatingTransactionId",
                    Oid = "c2a948b4-8d8d-463d-b599-a209debef5d2",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Creating transaction",
                    CaptionGerman = "Erstellender Vorgang",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88"
                },
                new BusinessObjectField
                {
                    Name = "CreationKind",
                    Oid = "3ab3eb8f-fb07-4f98-be30-9ae005108f66",
                    DataType = DataType.SelectionList,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Creation kind",
                    CaptionGerman = "Erstellungsart",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new[] {
                        new BusinessObjectFieldListItem {
                            // Item arrays are zero-based while stored values start at 1, so in
                            // these contiguous lists the array index is StoreValue minus one. For
                            // example, Contract stores "3" and sits at index 2. That offset holds
                            // only while a list stays gap-free and starts at 1. Matching on
                            // StoreValue directly does not depend on it. Color is "0" for every
                            // item here, as it is in BillType, PaymentKind and TaxCategory; only
                            // DunningLevel and PaymentStatus carry other values.
                            Name = "Manual",
                            Oid = "b0f6a3bf-8dc5-4d61-994e-9ba0d337787c",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Manual",
                            CaptionGerman = "Manuell",
                            Color = "0",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "Transaction",
                            Oid = "ef70ead4-7d99-446d-89f8-613c07febad0",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Transaction",
                            CaptionGerman = "Vorgang",
                            Color = "0",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "Contract",
                            Oid = "fe82a217-fd21-44f6-a4e2-445edaac94fe",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Contract",
                            CaptionGerman = "Vertrag",
                            Color = "0",
                            Disabled = "False" }}
                },
                new BusinessObjectField
                {
                    Name = "DelayInterestAmount",
                    Oid = "76ae14f3-b7f3-4f15-a6ec-7c1422dffda6",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Delay interest amount",
                    CaptionGerman = "Verzugszinsen",
                    UnitEnglish = "[%ClientCurrencyISOCode%]",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DeliveredToAccounting",
                    Oid = "e64f59bd-5045-4e5b-9193-94787fc12254",
                    DataType = DataType.Boolean,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Delivered to accounting",
                    CaptionGerman = "Geliefert an Buchhaltung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DepositAmount",
                    Oid = "0185746e-dcc5-4aeb-be89-4397607541aa",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Deposit amount",
                    CaptionGerman = "Einbehaltbetrag",
                    UnitEnglish = "[%ClientCurrencyISOCode%]",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DepositMaturityDate",
                    Oid = "e5cc8a8a-b959-46f6-9dd9-5b55d90837b4",
                    DataType = DataType.Date,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Deposit maturity date",
                    CaptionGerman = "Einbehaltfälligkeitsdatum",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "Dunning",
                    Oid = "ddbb027f-5b94-4d12-a9c4-4e512b8683c1",
                    DataType = DataType.Boolean,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning",
                    CaptionGerman = "Mahnen",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DunningAddressContactId",
                    Oid = "1c0206e0-8916-4d20-9d13-d28090a66587",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning address contact",
                    CaptionGerman = "Mahn-Adresskontakt",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f"
                },
                new BusinessObjectField
                {
                    Name = "DunningAddressId",
                    Oid = "9d753944-14d9-4113-888f-218355fa89d4",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning address",
                    CaptionGerman = "Mahn-Adresse",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
                },
                new BusinessObjectField
                {
                    Name = "DunningContactPerson",
                    Oid = "cdb20c52-dafc-4fd5-8221-de2a26d93490",
                    DataType = DataType.Text,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning contact person",
                    CaptionGerman = "Mahn-Ansprechpartner",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DunningCountry",
                    Oid = "d19e1fb7-5004-40ab-ba41-7a77aa2d9b1f",
                    DataType = DataType.Text,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning country",
                    CaptionGerman = "Mahn-Land",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DunningDaysToLevel1",
                    Oid = "72ae04aa-903e-4d34-81d9-f930a10f4a68",
                    DataType = DataType.Integer,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning level 1",
                    CaptionGerman = "Mahnstufe 1",
                    UnitEnglish = "Days after maturity",
                    UnitGerman = "Tage nach Fälligkeit",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DunningDaysToLevel2",
                    Oid = "53552595-1e60-4b96-ace9-a0eb32612416",
                    DataType = DataType.Integer,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning level 2",
                    CaptionGerman = "Mahnstufe 2",
                    UnitEnglish = "Days after level 1",
                    UnitGerman = "Tage nach Stufe 1",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DunningDaysToLevel3",
                    Oid = "60435afd-4726-4010-8b8d-ced2f8a388da",
                    DataType = DataType.Integer,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning level 3",
                    CaptionGerman = "Mahnstufe 3",
                    UnitEnglish = "Days after level 2",
                    UnitGerman = "Tage nach Stufe 2",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DunningDaysToLevel4",
                    Oid = "1487d4b7-c2d9-4a06-b7de-803e184b4b04",
                    DataType = DataType.Integer,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning level 4",
                    CaptionGerman = "Mahnstufe 4",
                    UnitEnglish = "Days after level 3",
                    UnitGerman = "Tage nach Stufe 3",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DunningDaysToLevel5",
                    Oid = "f4bfd71c-c573-4338-b102-b5c79367ad48",
                    DataType = DataType.Integer,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning level 5",
                    CaptionGerman = "Mahnstufe 5",
                    UnitEnglish = "Days after level 4",
                    UnitGerman = "Tage nach Stufe 4",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DunningLetterSalutation",
                    Oid = "6f117625-5870-404d-b92a-bc89003d637f",
                    DataType = DataType.Text,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning letter salutation",
                    CaptionGerman = "Mahn-Briefanrede",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DunningLevel",
                    Oid = "49160116-fdd1-41db-bf95-fad3976be0a2",
                    DataType = DataType.SelectionList,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning level",
                    CaptionGerman = "Mahnstufe",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new[] {
                        new BusinessObjectFieldListItem {
                            // With None occupying StoreValue "1", each named level stores one more
                            // than its number: Level3 stores "4" and Level5 stores "6". Color
                            // values here are non-zero and include negative strings, which
                            // int.Parse accepts, so "-16777216" parses to -16777216. The unit
                            // texts of DunningDaysToLevel1 through DunningDaysToLevel5 chain each
                            // level onto the one before: level 1 counts "Days after maturity", and
                            // each later level counts days after the previous level. For example,
                            // values 14 and 7 read as level 1 at 14 days past maturity and level 2
                            // at 21 days.
                            Name = "None",
                            Oid = "684ff2ff-6b6a-4741-b36d-3567a82572dc",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "None",
                            CaptionGerman = "Keine",
                            Color = "-1",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "Level1",
                            Oid = "01469a26-a397-4274-b3d4-fd518e604b51",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Level 1",
                            CaptionGerman = "Stufe 1",
                            Color = "-128",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "Level2",
                            Oid = "887f123b-3828-4804-a246-76ab14010b52",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Level 2",
                            CaptionGerman = "Stufe 2",
                            Color = "-16256",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "Level3",
                            Oid = "869a5c7b-1c96-4142-9420-3e52b6f25324",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Level 3",
                            CaptionGerman = "Stufe 3",
                            Color = "-32640",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "Level4",
                            Oid = "657bfb25-80c2-49ec-b6d6-bd3dbed5bb2b",
                            Position = "5",
                            StoreValue = "5",
                            CaptionEnglish = "Level 4",
                            CaptionGerman = "Stufe 4",
                            Color = "-65536",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "Level5",
                            Oid = "d99f4903-0657-4803-883f-1e62afa86c48",
                            Position = "6",
                            StoreValue = "6",
                            CaptionEnglish = "Level 5",
                            CaptionGerman = "Stufe 5",
                            Color = "-16777216",
                            Disabled = "False" }}
                },
                new BusinessObjectField
                {
                    Name = "DunningName1",
                    Oid = "82b0323f-34e1-420e-bfa4-44693c6874cb",
                    DataType = DataType.Text,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning name 1",
                    CaptionGerman = "Mahn-Name 1",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DunningName2",
                    Oid = "bce86756-5bd5-4f1f-978d-0f5b5ad07b23",
                    DataType = DataType.Text,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning name 2",
                    CaptionGerman = "Mahn-Name 2",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DunningPostalCodeAndCity",
                    Oid = "b87c1377-4fb1-4248-956c-51d44426edd7",
                    DataType = DataType.Text,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning postal code & city",
                    CaptionGerman = "Mahn-PLZ & Ort",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DunningShortSalutation",
                    Oid = "314e15c2-5912-410f-a879-9915455e3ffa",
                    DataType = DataType.Text,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning short salutation",
                    CaptionGerman = "Mahn-Kurzanrede",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "DunningStreet",
                    Oid = "273ed8de-ac24-4c9a-a605-fdf9509d6755",
                    DataType = DataType.Text,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Dunning street",
                    CaptionGerman = "Mahn-Straße",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "EmployeeInChargeId",
                    Oid = "3186952e-9769-4bc5-84d6-8b2238086c86",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Employee in charge",
                    CaptionGerman = "Bearbeiter",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
                },
                new BusinessObjectField
                {
                    Name = "FilingDate",
                    Oid = "f2b7cfc0-61dd-4c4e-85be-b97c0a28faa5",
                    DataType = DataType.Date,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Filing date",
                    CaptionGerman = "Ablagedatum",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "FineAmount",
                    Oid = "449acd01-d5be-4de1-8246-1f52e3a54c8d",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Fine amount",
                    CaptionGerman = "Mahngebühren",
                    UnitEnglish = "[%ClientCurrencyISOCode%]",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "GrossAmount",
                    Oid = "64018e8f-3496-48fa-b42a-ec63fae3c1ee",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Gross amount",
                    CaptionGerman = "Bruttobetrag",
                    UnitEnglish = "[%ClientCurrencyISOCode%]",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "GrossBookingAmount",
                    Oid = "9ecf7843-b854-46c0-8117-1078405d3c65",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Gross booking amount",
                    CaptionGerman = "Bruttobuchungsbetrag",
                    UnitEnglish = "[%ClientCurrencyISOCode%]",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "InstantClearing",
                    Oid = "8daab244-c16e-4e09-90fa-4030b55974fb",
                    DataType = DataType.Boolean,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Instant clearing",
                    CaptionGerman = "Sofortiger Ausgleich",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "LastDunningDate",
                    Oid = "2cfef05b-5c62-486f-a7ad-e1cf28bb83f0",
                    DataType = DataType.Date,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Last dunning date",
                    CaptionGerman = "Letztes Mahndatum",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "LastModifiedByUserId",
                    Oid = "603a2d50-4dc0-4450-83ad-78fbaeead538",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Last modified by user",
                    CaptionGerman = "Letzter Bearbeiter",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95"
                },
                new BusinessObjectField
                {
                    Name = "LastModifiedOn",
                    Oid = "c7658939-75a0-41bc-a6f1-f0520eddc4fd",
                    DataType = DataType.DateTime,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Last modified on",
                    CaptionGerman = "Letzte Änderung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "MaturityDate",
                    Oid = "a5293b4f-a5c3-491e-a780-f61355bba054",
                    DataType = DataType.Date,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Maturity date",
                    CaptionGerman = "Fälligkeitsdatum",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "MaturityDays",
                    Oid = "6e78db95-0556-4d59-8e66-db8b612b34b1",
                    DataType = DataType.Integer,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Maturity days",
                    CaptionGerman = "Fälligkeitstage",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "Name",
                    Oid = "4f4182ad-851b-4349-909d-b813bc13992b",
                    DataType = DataType.Text,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Name",
                    CaptionGerman = "Bezeichnung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "NetAmount",
                    Oid = "d67db6f6-f537-4512-a6d5-bf17b363f3c1",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Net amount",
                    CaptionGerman = "Nettobetrag",
                    UnitEnglish = "[%ClientCurrencyISOCode%]",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "NetBookingAmount",
                    Oid = "43cef13f-6739-4bca-b367-30811be69194",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Net booking amount",
                    CaptionGerman = "Nettobuchungsbetrag",
                    UnitEnglish = "[%ClientCurrencyISOCode%]",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "NextDunningDate",
                    Oid = "a98f9067-e65e-40ee-ab96-62959bec54bd",
                    DataType = DataType.Date,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Next dunning date",
                    CaptionGerman = "Nächstes Mahndatum",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "Notes",
                    Oid = "2ac32842-c938-4ca6-a6e6-098706effb97",
                    DataType = DataType.RichText,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Notes",
                    CaptionGerman = "Notizen",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "Number",
                    Oid = "0162f37e-2041-4948-8276-dbeba0f8f321",
                    DataType = DataType.NumberCode,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Number",
                    CaptionGerman = "Nummer",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "OpenAmount",
                    Oid = "77769eb6-a5b7-46c2-9c36-15ccc366ac24",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Open amount",
                    CaptionGerman = "Offener Betrag",
                    UnitEnglish = "[%ClientCurrencyISOCode%]",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "OpenBookingAmount",
                    Oid = "2c975153-46d8-4bc2-a48e-91c3e97ed959",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Open booking amount",
                    CaptionGerman = "Offener Buchungsbetrag",
                    UnitEnglish = "[%ClientCurrencyISOCode%]",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "OrderNumber",
                    Oid = "acf45bd6-6a14-466a-a36d-034d6fa40fc0",
                    DataType = DataType.Text,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Order number",
                    CaptionGerman = "Bestellnummer",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "OwnBankConnectionId",
                    Oid = "a893ad40-87d3-4833-9137-eac77c4f4e7b",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Own bank connection",
                    CaptionGerman = "Eigene Bankverbindung",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "156cf073-b17a-4d9d-8865-b160b1a0f2ef"
                },
                new BusinessObjectField
                {
                    Name = "PaidAmount",
                    Oid = "e2ea114a-558a-451c-9390-149f7bb90cc2",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Paid amount",
                    CaptionGerman = "Gezahlter Betrag",
                    UnitEnglish = "[%ClientCurrencyISOCode%]",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "PaymentDate",
                    Oid = "dfacc60e-3440-45e0-89c8-4da8fea85fad",
                    DataType = DataType.Date,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Payment date",
                    CaptionGerman = "Zahldatum",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "PaymentKind",
                    Oid = "3db7fec7-ebfa-482a-a29d-f16e82cbdb6b",
                    DataType = DataType.SelectionList,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Payment kind",
                    CaptionGerman = "Zahlweise",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new[] {
                        new BusinessObjectFieldListItem {
                            // Because Position and StoreValue coincide, display order and stored
                            // codes are the same number here; DirectDebit, for example, is both
                            // third and stored as "3". Inserting a new item between existing ones
                            // forces a choice between two options. Renumbering StoreValue changes
                            // the meaning of codes already stored elsewhere. Letting Position and
                            // StoreValue diverge breaks the equality that every list in this
                            // catalogue currently keeps. Adding new items at the end, with the
                            // next free number for both properties, avoids that choice altogether.
                            Name = "Cash",
                            Oid = "8182988a-793a-4372-8b94-06ad1e544daa",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Cash",
                            CaptionGerman = "Bar",
                            Color = "0",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "CashTransfer",
                            Oid = "45702057-01ba-4c32-9b49-0bb51d1520c1",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Cash transfer",
                            CaptionGerman = "Überweisung",
                            Color = "0",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "DirectDebit",
                            Oid = "ee16fff9-31f7-48f2-90cb-957e94063816",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Direct debit",
                            CaptionGerman = "Lastschrift",
                            Color = "0",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "CreditCard",
                            Oid = "cdfa01cd-5d75-4da1-b97b-d33d04c7bf4a",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Credit card",
                            CaptionGerman = "Kreditkarte",
                            Color = "0",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "DebitCard",
                            Oid = "a2e115dd-d9a8-49c4-a891-f85f455dd8e9",
                            Position = "5",
                            StoreValue = "5",
                            CaptionEnglish = "Debit card",
                            CaptionGerman = "EC-Karte",
                            Color = "0",
                            Disabled = "False" }}
                },
                new BusinessObjectField
                {
                    Name = "PaymentStatus",
                    Oid = "163b8280-8936-4178-9ca4-4a2be6d1d160",
                    DataType = DataType.SelectionList,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Payment status",
                    CaptionGerman = "Zahlstatus",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new[] {
                        new BusinessObjectFieldListItem {
                            // The catalogue lists only the three allowed status values and their
                            // display colours. Nothing here derives a status from OpenAmount,
                            // PaidAmount or CompensatedAmount, or checks that those amounts agree
                            // with the chosen item. The items run Open "1", PartiallyPaid "2" and
                            // Paid "3", again with Position matching StoreValue. Open carries
                            // Color "-1", while the other two carry different negative values.
                            // Those strings are kept exactly as written and need int.Parse before
                            // any numeric use.
                            Name = "Open",
                            Oid = "7241631e-e69d-4d96-9abe-3b5f39284cf7",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Open",
                            CaptionGerman = "Offen",
                            Color = "-1",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "PartiallyPaid",
                            Oid = "554bbac0-5c36-47b1-9d70-7f42c9f667a6",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "PartiallyPaid",
                            CaptionGerman = "Teilweise bezahlt",
                            Color = "-1313970",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "Paid",
                            Oid = "569cae3a-10d4-4351-9a95-e8de6a0c522c",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Paid",
                            CaptionGerman = "Bezahlt",
                            Color = "-9193099",
                            Disabled = "False" }}
                },
                new BusinessObjectField
                {
                    Name = "PaymentTermId",
                    Oid = "1360c4a6-c430-4653-a6a8-8862734b4a10",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Payment term",
                    CaptionGerman = "Zahlungskondition",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "05ec99d8-a222-4636-9fdf-0855f3acdd86"
                },
                new BusinessObjectField
                {
                    Name = "PersonalAccountId",
                    Oid = "1f20001a-f2dd-4a5b-84cc-a42ed27c0e6c",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Personal account",
                    CaptionGerman = "Personenkonto",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "ae5e212e-5880-435c-95f1-7428a93600c4"
                },
                new BusinessObjectField
                {
                    Name = "ProcessingNumberId",
                    Oid = "6e2d5553-5c4f-439c-bc8e-93a13252161e",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Processing number",
                    CaptionGerman = "Bearbeitungsnummer",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "d730a699-a81f-4b74-aefd-fe648d7beaa9"
                },
                new BusinessObjectField
                {
                    Name = "ProfitAndLossAccountId",
                    Oid = "de800561-83d4-4544-b0d1-b3a0cf144f35",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Profit and loss account",
                    CaptionGerman = "Erfolgskonto",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "ae5e212e-5880-435c-95f1-7428a93600c4"
                },
                new BusinessObjectField
                {
                    Name = "ProjectId",
                    Oid = "b3f96885-eaf9-40e4-b77d-684da5dfd87b",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Project",
                    CaptionGerman = "Projekt",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "893b6e28-cb59-47be-8f68-0a22b65d3d95"
                },
                new BusinessObjectField
                {
                    Name = "ServiceDate",
                    Oid = "b15481da-5823-470e-9a26-03c4ead5eacc",
                    DataType = DataType.Date,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Service date",
                    CaptionGerman = "Leistungsdatum",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "StatusId",
                    Oid = "0a1240bc-8c6a-43af-b847-a4e37354316a",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Status",
                    CaptionGerman = "",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "7b1e921c-6ec8-4873-8b97-3ff29378d76e"
                },
                new BusinessObjectField
                {
                    Name = "TaxCategory",
                    Oid = "e0b4cd22-fb17-4258-9e5a-3f604625a237",
                    DataType = DataType.SelectionList,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Tax category",
                    CaptionGerman = "Steuerkategorie",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "",
                    SelectionListItems = new[] {
                        new BusinessObjectFieldListItem {
                            // This is the last selection list in the catalogue; the entries after
                            // it are plain Float, Lookup, Text, Date and Boolean fields with no
                            // items. Its five items run from Inland "1" to ReverseChargeProcedure
                            // "5". It sits next to TaxPercentage (Float, unit "%"), the TaxRateId
                            // lookup and the VATID text field. Nothing in this class links a
                            // category to a rate or percentage; each is described independently.
                            // As in every other list here, all item values are strings, with Color
                            // "0" and Disabled "False" throughout.
                            Name = "Inland",
                            Oid = "4d0294ff-f5e7-431a-8863-77d1a2791ff7",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Inland",
                            CaptionGerman = "",
                            Color = "0",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "EUWithVATID",
                            Oid = "c39aacb0-e50b-4323-874f-45a3d61ad34f",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "EU with VAT ID",
                            CaptionGerman = "EU mit USt.-ID",
                            Color = "0",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "EUWithoutVATID",
                            Oid = "65c25c78-541d-4f85-8adf-c82168793a44",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "EU without VAT ID",
                            CaptionGerman = "EU ohne USt.-ID",
                            Color = "0",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "OtherForeignCountries",
                            Oid = "8e6e8b8a-304a-4a86-8240-cd0e4bbc85e7",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Other foreign countries",
                            CaptionGerman = "Sonstiges Ausland",
                            Color = "0",
                            Disabled = "False" },
                        new BusinessObjectFieldListItem {
                            Name = "ReverseChargeProcedure",
                            Oid = "d461e535-3b0f-4a08-af01-e4ab4c4c355a",
                            Position = "5",
                            StoreValue = "5",
                            CaptionEnglish = "Reverse charge procedure",
                            CaptionGerman = "Steuerschuldumkehr",
                            Color = "0",
                            Disabled = "False" }}
                },
                new BusinessObjectField
                {
                    Name = "TaxPercentage",
                    Oid = "1ead1afe-8545-4530-8886-b9bd718ca21a",
                    DataType = DataType.Float,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Tax percentage",
                    CaptionGerman = "Steuerprozentsatz",
                    UnitEnglish = "%",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "TaxRateId",
                    Oid = "33e4a8d7-21b2-46d8-a714-058989bd9aed",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Tax rate",
                    CaptionGerman = "Steuersatz",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "4b840381-3b24-4d89-8403-bf59e86d904c"
                },
                new BusinessObjectField
                {
                    Name = "VATID",
                    Oid = "e0e60b78-a713-408b-8f99-0fb5cabe5bf5",
                    DataType = DataType.Text,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "VAT ID",
                    CaptionGerman = "USt.-ID",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "VoucherDate",
                    Oid = "01607460-5b5b-4d5f-ac92-6c39665c14cd",
                    DataType = DataType.Date,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Voucher date",
                    CaptionGerman = "Belegdatum",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "VoucherDocumentId",
                    Oid = "7b34f5cf-af6b-4c8e-b119-785db34b340d",
                    DataType = DataType.Lookup,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Voucher document",
                    CaptionGerman = "Belegdokument",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f"
                },
                new BusinessObjectField
                {
                    Name = "VoucherDocumentProvisionByTransaction",
                    Oid = "9fb1218e-e5b9-4ee4-b1c6-8e901453c0c7",
                    DataType = DataType.Boolean,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Voucher document provision by transaction",
                    CaptionGerman = "Belegdokumentbereitstellung durch Vorgang",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                },
                new BusinessObjectField
                {
                    Name = "VoucherNumber",
                    Oid = "bd7adecb-cffb-4135-b456-affdd28bbbea",
                    DataType = DataType.Text,
                    DisplayFormat = DisplayFormat.Default,
                    CaptionEnglish = "Voucher number",
                    CaptionGerman = "Belegnummer",
                    UnitEnglish = "",
                    UnitGerman = "",
                    BusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc",
                    LinkedBusinessObjectOid = ""
                }
            };
        }
    }
}
