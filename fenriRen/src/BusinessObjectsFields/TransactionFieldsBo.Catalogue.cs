/*
 * Builds the fixed catalogue of field descriptors for one business object, once, inside a static
 * constructor, before any static member of the class is first used. Each BusinessObjectField is
 * built with an object initializer and added to a local list, and the finished list is assigned to
 * the static BusinessObjectFields member only at the end. Every entry carries an Oid, a DataType,
 * English and German captions and units, and the same owning BusinessObjectOid. Lookup entries
 * also name a linked business object Oid. SelectionList entries carry an array of
 * BusinessObjectFieldListItem values whose Position, StoreValue, Color and Disabled are all kept
 * as strings.
 */
using System;
using System.Collections.Generic;
using fenriRen.Enums;
using fenriRen.Models;

namespace fenriRen.BusinessObjectsFields
{
    public static partial class TransactionFieldsBo
    {
        /// <summary>
        /// The runtime runs a static constructor once per type, on first use of a static member,
        /// and makes concurrent first callers wait for it. If any initializer below throws, every
        /// later use of the class throws TypeInitializationException for the rest of the process.
        /// Nothing here reads input, so the catalogue comes out the same on every run.
        /// </summary>
        static TransactionFieldsBo()
        {
            // Collecting into a local and assigning it at the very end means BusinessObjectFields
            // is set only after every entry is in place. A throw part-way through leaves it
            // unassigned rather than half filled. The list does not reject duplicates, and no Name
            // or Oid is checked for uniqueness, so a repeated entry would be added unnoticed.
            List<BusinessObjectField> businessObjectFields = new List<BusinessObjectField>();

            // Entries are added in alphabetical order of Name, ignoring case, and nothing in this
            // constructor sorts the list, so the order of the Add calls is the order of the
            // published list. A new field has to be inserted at its alphabetical place by hand.
            // The items of this list are not in Position order: QuantityBased, Position 2, comes
            // last in the array. StoreValue equals Position for all five items.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "AccountingMethod",
                Oid = "0de986ef-5953-43cb-aee1-71e1f96035f7",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Accounting method",
                CaptionGerman = "Abrechnungsmethode",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Every item value is a string, including Position, StoreValue, Color and
                        // Disabled, so reading them as numbers or flags needs a parse. "False" and
                        // "True" are the spellings bool.Parse accepts. No list in the catalogue
                        // uses 0 as a StoreValue, so a stored 0 matches none of its items.
                        Name = "None",
                            Oid = "6ef7b810-5444-4171-a41d-a82d579a332d",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "None",
                            CaptionGerman = "Keine",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "QuantityBasedCumulated",
                            Oid = "5a7fd6d7-e97e-4710-b840-bf56f5462538",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Quantity based cumulated",
                            CaptionGerman = "Mengenbasiert kumuliert",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "PaymentBased",
                            Oid = "0c808187-7c7f-462f-9845-be392ea75704",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Payment based",
                            CaptionGerman = "Zahlungsbasiert",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "PaymentBasedCumulated",
                            Oid = "fb4b6b5d-cbb2-4031-ac9e-a95eaea8b196",
                            Position = "5",
                            StoreValue = "5",
                            CaptionEnglish = "Payment based cumulated",
                            CaptionGerman = "Zahlungsbasiert kumuliert",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "QuantityBased",
                            Oid = "ce5e77be-aeea-451e-a0be-ff1ab40e4048",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Quantity based",
                            CaptionGerman = "Mengenbasiert",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // Float fields holding money carry the literal token "[%ClientCurrencyISOCode%]" as
            // UnitEnglish. Nothing in this constructor replaces that token, so it is stored
            // exactly as written. UnitGerman stays empty here, as it does on every entry apart
            // from the three leasing durations.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "AcquisitionCosts",
                Oid = "c5d43341-6112-416f-8552-3aa480c4fffe",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Acquisition costs",
                CaptionGerman = "Bezugskosten",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Lookup entries name their target in LinkedBusinessObjectOid. Every Lookup in this
            // catalogue has a non-empty link, and every other entry leaves it as an empty string
            // rather than null. This target Oid differs from the one used by OwnBankConnectionId,
            // so the two bank connection fields point at different business objects.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "AddressBankConnectionId",
                Oid = "ee10240f-2c2b-4101-954b-c97dbc3e032f",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Address bank connection",
                CaptionGerman = "Adress-Bankverbindung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "157beca3-f44b-4881-a13d-332188007576"
            });
            // Nine Lookup fields share this LinkedBusinessObjectOid: AddressId,
            // DefaultRepresentative1Id through DefaultRepresentative5Id, DeliveryAddressId,
            // EmployeeInChargeId and VoucherAddressId. All nine therefore reference the same
            // business object. Changing the target here without changing the others would split
            // them apart.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "AddressId",
                Oid = "63e8cf9c-4008-4792-a919-880bf0869915",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Address",
                CaptionGerman = "Adresse",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
            });
            // A Lookup whose target Oid occurs nowhere else in the catalogue. Like every entry, it
            // uses DisplayFormat.Default and leaves SelectionListItems unset, because only
            // SelectionList entries get an item array.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "BillBookEntryId",
                Oid = "f6294afb-5893-4394-95b0-da354878534a",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Bill book entry",
                CaptionGerman = "Rechnungsbucheintrag",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "c417f230-9c8f-4180-b960-356a60ce95cc"
            });
            // One of only two lists that give their items non-zero Color values; the other is
            // OrderOrderStatus. Its three items have StoreValue 1 to 3, in Position order. The
            // colours are stored as signed decimal strings and are not interpreted anywhere in
            // this constructor.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "BookingStatus",
                Oid = "ecbf16f5-3593-402c-b14b-ce4746dd0967",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Booking status",
                CaptionGerman = "Buchungsstatus",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // The Color "-1" on this Open item repeats on the Open item of
                        // OrderOrderStatus. The Booked item below shares "-9193099" with the
                        // Completely item of OrderOrderStatus. Item captions and colours are
                        // repeated literally in each list rather than shared, so changing a
                        // caption or colour means editing every copy.
                        Name = "Open",
                            Oid = "978e4082-337f-4cca-98c6-584b1737ff23",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Open",
                            CaptionGerman = "Offen",
                            Color = "-1",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Booked",
                            Oid = "ca5ecf5a-63b1-4b63-bc86-44ec99710c89",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Booked",
                            CaptionGerman = "Gebucht",
                            Color = "-9193099",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Cancelled",
                            Oid = "b6efb48b-a8f1-4555-a6a7-fb53cd3f9698",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Cancelled",
                            CaptionGerman = "Storniert",
                            Color = "-685687",
                            Disabled = "False"
                    }
                }
            });
            // A money Float alongside CashDiscountablePositionGrossAmount and CashDiscountAmount.
            // These are plain descriptors: no amount is computed here, and the fields are linked
            // only by their names and captions.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "CashDiscountableGrossAmount",
                Oid = "8531c7a8-c6a6-4319-8956-01e59dac2e32",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Cash discountable gross amount",
                CaptionGerman = "Skontofähiger Bruttobetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Another money Float with the currency token as its English unit. In alphabetical
            // order it sits after CashDiscountableGrossAmount and before CashDiscountAmount,
            // because "able" sorts before "Amount" once case is ignored.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "CashDiscountablePositionGrossAmount",
                Oid = "badd7a40-03f3-4f51-b136-bbd55ddfb20a",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Cash discountable position gross amount",
                CaptionGerman = "Skontofähiger Positionsbruttobetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A currency-valued Float. Under a case-sensitive ordinal sort "CashDiscountAmount"
            // would come before "CashDiscountable…", since 'A' precedes 'a'. The case-insensitive
            // order used here is the reason it appears third among the cash discount amounts.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "CashDiscountAmount",
                Oid = "47720959-86c0-444f-a2eb-f2f84f27f458",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Cash discount amount",
                CaptionGerman = "Skontobetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The array order does not follow Position. The items come as TotalAmount (2),
            // DiscountablePositionAmount (1), DepositedTotalAmount (3) and FreeAmount (4).
            // FreeAmount is marked Disabled "True", one of only two disabled items in the
            // catalogue; the other is Manual under CreationKind.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "CashDiscountBase",
                Oid = "62132226-b362-480b-bec3-de326815c734",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Cash discount base",
                CaptionGerman = "Skontobasis",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // This first array element has Position 2 and StoreValue 2. An index into
                        // SelectionListItems therefore does not equal Position, and looking an
                        // item up by array index gives a different answer from looking it up by
                        // Position.
                        Name = "TotalAmount",
                            Oid = "b447cac0-d217-4a00-b2ff-e60cb8591af5",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Total amount",
                            CaptionGerman = "Gesamtbetrag",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "DiscountablePositionAmount",
                            Oid = "a9750e5f-1bce-4558-aa7c-95785ec58034",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Discountable position amount",
                            CaptionGerman = "Skontofähiger Positionsbetrag",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "DepositedTotalAmount",
                            Oid = "7b0c36c3-2963-4298-8e43-565747048de8",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Total amount after deposit",
                            CaptionGerman = "Gesamtbetrag nach Einbehalt",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "FreeAmount",
                            Oid = "e5ece5f6-6247-449d-bd8c-c629526e8535",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Free amount",
                            CaptionGerman = "Freier Betrag",
                            Color = "0",
                            Disabled = "True"
                    }
                }
            });
            // An Integer with no unit in either language. It pairs by its numeric suffix with
            // CashDiscountRate1, just as CashDiscountDays2 pairs with CashDiscountRate2.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "CashDiscountDays1",
                Oid = "c044012e-6428-4b1e-9027-0a8a1c73ec14",
                DataType = DataType.Integer,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Cash discount days 1",
                CaptionGerman = "Skontotage 1",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The second day count of the pair, with the same shape as CashDiscountDays1: Integer,
            // no unit, no link and no item list.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "CashDiscountDays2",
                Oid = "2c7422be-d074-4537-9a62-826f65be2ff9",
                DataType = DataType.Integer,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Cash discount days 2",
                CaptionGerman = "Skontotage 2",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Rates use the literal "%" as their English unit instead of the currency token. The
            // same holds for CashDiscountRate2, DepositRate, GrossYieldRate, VoucherDiscountRate
            // and the three leasing Factor fields.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "CashDiscountRate1",
                Oid = "ce097dab-2280-4136-8af8-e2f4bbb76cf1",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Cash discount rate 1",
                CaptionGerman = "Skontosatz 1",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The second cash discount rate. It matches CashDiscountRate1 except for its Oid and
            // captions.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "CashDiscountRate2",
                Oid = "f10e5d8e-cb13-44f0-8fd9-c06d7bef96d4",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Cash discount rate 2",
                CaptionGerman = "Skontosatz 2",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A Lookup with its own target Oid, which no other field in this catalogue references.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "CashRegisterId",
                Oid = "ecebdb5f-87ae-4e9e-af0f-b0df3aa36b55",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Cash register",
                CaptionGerman = "Kasse",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "8bd5e7fa-8f8b-4fad-9cbc-4bf902c0d9dc"
            });
            // A Lookup whose target Oid is used by no other field here.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "CategoryId",
                Oid = "5858266a-ae77-4c13-b845-624d570699c6",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Category",
                CaptionGerman = "Kategorie",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "30292f46-20e2-459b-acbf-95d6fb077cc6"
            });
            // Three items with StoreValue 1 to 3, in the same order as their Position values. The
            // English caption of the field is stored exactly as written and is not the key; Name
            // is what identifies the field in code.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "CommissionStatus",
                Oid = "418887f6-c4cb-4657-891e-67247c49936c",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Commision status",
                CaptionGerman = "Provisionsstatus",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // The German caption of "None" differs from list to list, for example here
                        // and in DepositKind, because each list holds its own literal strings and
                        // shares none with the others.
                        Name = "None",
                            Oid = "7b43341c-d477-427f-aa77-cb978f2532cd",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "None",
                            CaptionGerman = "Keiner",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "PayoutPending",
                            Oid = "fd4992bb-4e75-4d0c-ab89-98ee4908ca4d",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Payout pending",
                            CaptionGerman = "Auszahlung anstehend",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "PayoutOccurred",
                            Oid = "b122a347-0513-47a1-86b4-e3acb938f7cd",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Payout occurred",
                            CaptionGerman = "Auszahlung erfolgt",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // Shares its LinkedBusinessObjectOid with LastModifiedByUserId, so both user lookups
            // resolve against the same business object.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "CreatedByUserId",
                Oid = "1b084cf5-0479-4051-8d81-646ddc08885c",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Created by user",
                CaptionGerman = "Ersteller",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95"
            });
            // Uses DataType.DateTime, as LastModifiedOn does. The calendar fields (DeliveryDate,
            // DepositDate, ReceiptDate, ServiceDate, VoucherDate) use DataType.Date instead, so
            // the two groups are described by different type members.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "CreatedOn",
                Oid = "ba0ea241-27b7-44ee-8572-668476648205",
                DataType = DataType.DateTime,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Created on",
                CaptionGerman = "Erstellung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A plain Text field with no unit and no link.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "CreatingRecord",
                Oid = "548f8305-bf8c-46b4-8439-e1706d478923",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Creating record",
                CaptionGerman = "Erstellender Datensatz",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Six items with StoreValue 1 to 6, in Position order. The first item, Manual, is
            // marked Disabled "True".
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "CreationKind",
                Oid = "6cae61ac-96a8-4c7b-9b1f-8b7d00a9379a",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Creation kind",
                CaptionGerman = "Erstellungsart",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Manual keeps StoreValue 1 while being Disabled "True". The item is still
                        // present in the array, so a stored 1 still resolves to it; only its
                        // Disabled string differs from its siblings.
                        Name = "Manual",
                            Oid = "4a2fa0e5-7998-4935-86b8-2db0b126418c",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Manual",
                            CaptionGerman = "Manuell",
                            Color = "0",
                            Disabled = "True"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "FacilityMaintenanceOrFailure",
                            Oid = "bd2b533e-301c-4f33-8bc5-efadcb46c434",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Facility maintenance or failure",
                            CaptionGerman = "Anlagenwartung oder -störung",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "JourneyOrder",
                            Oid = "f0c3ec31-f856-406f-8e9a-c9fd5653a715",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Journey order",
                            CaptionGerman = "Fahrauftrag",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Service",
                            Oid = "49b1cc35-ee67-4ad1-bddd-90f0652bf0e2",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Service",
                            CaptionGerman = "Leistung",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "InternalOrder",
                            Oid = "feae1e3d-0dac-4757-a71b-51aee72b8475",
                            Position = "5",
                            StoreValue = "5",
                            CaptionEnglish = "Internal order",
                            CaptionGerman = "Interne Bestellung",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ExternalOrder",
                            Oid = "ed9af948-0d5f-4ab7-bdda-06f47fd21527",
                            Position = "6",
                            StoreValue = "6",
                            CaptionEnglish = "External order",
                            CaptionGerman = "Externer Auftrag",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // The first of five Kind, Text and Value triples, numbered 1 to 5. Each Kind list maps
            // None to 1, Rate to 2 and Amount to 3, but every item has its own Oid, so items from
            // different Kind lists are not interchangeable by Oid.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Deduction1Kind",
                Oid = "7a8e9199-35be-4c70-96dd-2dbcd5083064",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction 1 - Kind",
                CaptionGerman = "Abschlag 1 - Art",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // This None item has StoreValue 1, the same number None has in
                        // Deduction2Kind through Deduction5Kind.
                        Name = "None",
                            Oid = "7f0420f4-897c-4479-b100-97077de4adec",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "None",
                            CaptionGerman = "Kein",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Rate",
                            Oid = "b13cd58e-fa13-458c-a359-5fb3e07ecd85",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Rate",
                            CaptionGerman = "Satz",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Amount",
                            Oid = "b556e386-6795-4c37-b84b-787e696d1843",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Amount",
                            CaptionGerman = "Betrag",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // The free-text member of the first deduction triple. Text, no unit.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Deduction1Text",
                Oid = "bd32d35d-466d-4081-a2f0-bbfe8472dbd1",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction 1 - Text",
                CaptionGerman = "Abschlag 1 - Text",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The unit string names both "%" and the currency token, matching the Rate (2) and
            // Amount (3) choices of Deduction1Kind. The single unit string covers both cases,
            // because no code here switches it on the selected kind.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Deduction1Value",
                Oid = "ab882b8c-474d-416d-9f62-dcf6ad9b499e",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction 1 - Value",
                CaptionGerman = "Abschlag 1 - Wert",
                UnitEnglish = "% / [%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Second deduction kind list. It has the same None, Rate and Amount layout as
            // Deduction1Kind but its own item Oids.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Deduction2Kind",
                Oid = "728f75b9-4cff-4d9b-a08e-e7e1044e2880",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction 2 - Kind",
                CaptionGerman = "Abschlag 2 - Art",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // StoreValue 1 for None, as in the other Kind lists.
                        Name = "None",
                            Oid = "c47cff96-14e1-49bf-8e45-56d2b439ff0e",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "None",
                            CaptionGerman = "Kein",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Rate",
                            Oid = "398326ae-99dd-488b-815b-978955a8049a",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Rate",
                            CaptionGerman = "Satz",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Amount",
                            Oid = "b9b0de00-f4d4-4f4f-a18c-d08a2bd65682",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Amount",
                            CaptionGerman = "Betrag",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // Text member of the second deduction triple.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Deduction2Text",
                Oid = "381b2438-9614-4a08-a49d-a13ccac6c7c8",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction 2 - Text",
                CaptionGerman = "Abschlag 2 - Text",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Value member of the second triple. It carries the same combined percent-or-currency
            // unit string as Deduction1Value.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Deduction2Value",
                Oid = "31002bf6-79a1-41f9-bb17-1f54706949fa",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction 2 - Value",
                CaptionGerman = "Abschlag 2 - Wert",
                UnitEnglish = "% / [%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Third deduction kind list. Its items are in Position order, unlike Deduction4Kind.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Deduction3Kind",
                Oid = "1a90fda3-0194-4ca4-9890-22e5fa196ab1",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction 3 - Kind",
                CaptionGerman = "Abschlag 3 - Art",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // None with StoreValue 1 and Position 1.
                        Name = "None",
                            Oid = "70a8f9bd-84d3-435f-99db-3b86eaed07f3",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "None",
                            CaptionGerman = "Kein",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Rate",
                            Oid = "9d06f3d0-ecdb-4c90-963d-685e103ffc33",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Rate",
                            CaptionGerman = "Satz",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Amount",
                            Oid = "f7a4c072-739a-41da-83f3-f87e574349b4",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Amount",
                            CaptionGerman = "Betrag",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // Text member of the third deduction triple.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Deduction3Text",
                Oid = "622cf949-347d-4481-8646-2a767ecd092d",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction 3 - Text",
                CaptionGerman = "Abschlag 3 - Text",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Value member of the third triple, with the combined unit string.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Deduction3Value",
                Oid = "c9a00f14-855c-4a0c-8397-8b6d6caa119c",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction 3 - Value",
                CaptionGerman = "Abschlag 3 - Wert",
                UnitEnglish = "% / [%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The items here are in the array order Rate, Amount, None, unlike the other four Kind
            // lists. Position and StoreValue are still 2, 3 and 1, so a stored 1 still means None
            // here.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Deduction4Kind",
                Oid = "0a043299-5f2d-4187-a548-a053de9fbb88",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction 4 - Kind",
                CaptionGerman = "Abschlag 4 - Art",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Rate sits at array index 0 here, yet keeps Position 2 and StoreValue 2,
                        // matching Rate in the other deduction Kind lists.
                        Name = "Rate",
                            Oid = "ba08d1be-de73-407d-8193-4403ae08c660",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Rate",
                            CaptionGerman = "Satz",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Amount",
                            Oid = "a3eb15db-c1a0-44e6-a229-2ce78372e30a",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Amount",
                            CaptionGerman = "Betrag",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "None",
                            Oid = "8541ff58-999a-4e11-9edf-d73e96969aa9",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "None",
                            CaptionGerman = "Kein",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // Text member of the fourth deduction triple.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Deduction4Text",
                Oid = "444d6427-acee-47c3-af1e-d215f3b846ad",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction 4 - Text",
                CaptionGerman = "Abschlag 4 - Text",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Value member of the fourth triple, with the combined percent-or-currency unit.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Deduction4Value",
                Oid = "eda2095a-74d8-445c-a0e0-0c66f2b6651a",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction 4 - Value",
                CaptionGerman = "Abschlag 4 - Wert",
                UnitEnglish = "% / [%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Fifth and last deduction kind list, with the None, Rate, Amount layout in Position
            // order.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Deduction5Kind",
                Oid = "85157737-9d53-4879-bfb2-129e33f9bb45",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction 5 - Kind",
                CaptionGerman = "Abschlag 5 - Art",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // None with StoreValue 1.
                        Name = "None",
                            Oid = "67316f14-590d-4bc2-b50a-9a3e67332187",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "None",
                            CaptionGerman = "Kein",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Rate",
                            Oid = "07f25ea1-6afd-4a70-bb70-3613cbab3d7d",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Rate",
                            CaptionGerman = "Satz",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Amount",
                            Oid = "e772f9ff-148d-4351-bf97-996be85eed78",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Amount",
                            CaptionGerman = "Betrag",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // Text member of the fifth triple.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Deduction5Text",
                Oid = "b5a7b914-61a1-44c0-b531-156485f352b0",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction 5 - Text",
                CaptionGerman = "Abschlag 5 - Text",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Value member of the fifth triple, with the combined unit string.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Deduction5Value",
                Oid = "91f29fa6-ab0b-4eb1-90ed-16d95c0631c7",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction 5 - Value",
                CaptionGerman = "Abschlag 5 - Wert",
                UnitEnglish = "% / [%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A currency Float with no numeric suffix. It follows Deduction5Value in the list
            // because digits sort before letters: '5' (0x35) comes before 'a' (0x61) when case is
            // ignored, so "deduction5value" precedes "deductionamount".
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DeductionAmount",
                Oid = "3206f069-8d32-4cb1-b5eb-b3327aa4a9eb",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Total deduction amount",
                CaptionGerman = "Gesamtabschlagbetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Two items, NetAmount 1 and GrossAmount 2. DepositBase starts with the same two names
            // and numbers, then adds 3 and 4, though each list has its own item Oids.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DeductionBase",
                Oid = "9648b88d-9c18-4b88-a71d-044a9fda5bea",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deduction base",
                CaptionGerman = "Abschlagbasis",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // StoreValue 1 and Position 1; the captions match the NetAmount item of
                        // DepositBase.
                        Name = "NetAmount",
                            Oid = "6f621887-5ec4-4ca3-a803-acee9404a99d",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Net amount",
                            CaptionGerman = "Nettobetrag",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "GrossAmount",
                            Oid = "1fdde380-6a76-47b1-80eb-d4f9fa5393b2",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Gross amount",
                            CaptionGerman = "Bruttobetrag",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // A Lookup with its own target Oid. It sits next to DefaultPriceGroupId and
            // DefaultPriceSetting, which are linked to it by name only.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DefaultPriceBaseId",
                Oid = "d7ec811f-0fd6-4254-b712-03614e392a4e",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Default price base",
                CaptionGerman = "Vorgabe-Preisbasis",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "6cfc80d6-5967-4067-8921-c81c58387f45"
            });
            // A Lookup whose target Oid is used by no other field here.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DefaultPriceGroupId",
                Oid = "50f6982f-17b8-41bf-a26f-78151b75ea64",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Default price group",
                CaptionGerman = "Vorgabe-Preisgruppe",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "40aca610-c276-48ec-b7be-0d4fc619e647"
            });
            // Position and StoreValue differ in this list. Shown by Position, the order is
            // StandardPrice (1), PriceGroup (2), MarkUp (3), but the stored numbers are 3, 1 and
            // 2. Code that maps a stored value to an item has to match StoreValue, not Position.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DefaultPriceSetting",
                Oid = "82e09249-cd36-49ac-8c89-47a09951ed29",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Default price setting",
                CaptionGerman = "Vorgabe-Preiseinstellung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // Worked example: PriceGroup has Position 2 but StoreValue 1, so a record
                        // holding "1" means PriceGroup, while the item shown first (Position 1) is
                        // StandardPrice, which stores "3".
                        Name = "PriceGroup",
                            Oid = "be0b8f27-6b7e-42db-87ef-a58b035e8c6a",
                            Position = "2",
                            StoreValue = "1",
                            CaptionEnglish = "Price group",
                            CaptionGerman = "Preisgruppe",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "MarkUp",
                            Oid = "b3fdc5a8-db9d-4272-a59b-bbd5cc8d3dac",
                            Position = "3",
                            StoreValue = "2",
                            CaptionEnglish = "Mark-up",
                            CaptionGerman = "Aufschlag",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "StandardPrice",
                            Oid = "ff9464f7-9e7c-46e9-a5fa-eda6a1fa3387",
                            Position = "1",
                            StoreValue = "3",
                            CaptionEnglish = "Standard price",
                            CaptionGerman = "Standardpreis",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // The first of five numbered representative lookups. All five share their target Oid
            // with AddressId.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DefaultRepresentative1Id",
                Oid = "f16991a6-6d41-43de-8f6f-e26170a7e048",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Default representative 1",
                CaptionGerman = "Vorgabe-Vertreter 1",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
            });
            // Second representative lookup, with the same target as the other four.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DefaultRepresentative2Id",
                Oid = "d9a68784-4641-4668-a0ab-36430299d7c9",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Default representative 2",
                CaptionGerman = "Vorgabe-Vertreter 2",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
            });
            // Third representative lookup, with the same target Oid.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DefaultRepresentative3Id",
                Oid = "4c5e5c7e-216a-42ae-be04-06673f01e80f",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Default representative 3",
                CaptionGerman = "Vorgabe-Vertreter 3",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
            });
            // Fourth representative lookup, with the same target Oid.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DefaultRepresentative4Id",
                Oid = "062d1445-0b6a-4d76-af7f-aea60999eb57",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Default representative 4",
                CaptionGerman = "Vorgabe-Vertreter 4",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
            });
            // Fifth and last representative lookup. Adding a sixth would need a new entry with its
            // own Oid, inserted after this one in alphabetical order.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DefaultRepresentative5Id",
                Oid = "d82d79a6-68d2-4423-b7ca-374850f5e5ca",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Default representative 5",
                CaptionGerman = "Vorgabe-Vertreter 5",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
            });
            // A Lookup whose target Oid appears only here.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DefaultWarehouseId",
                Oid = "2afc0668-e777-4c3a-ac96-9e59483625b9",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Dafault warehouse",
                CaptionGerman = "Vorgabe-Lager",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "7ee95d50-78e8-4456-a0ab-a0b28bcf532b"
            });
            // Shares its LinkedBusinessObjectOid with VoucherAddressContactId, so the delivery and
            // voucher contact lookups point at the same business object.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DeliveryAddressContactId",
                Oid = "380a3553-356f-4bbd-8a64-bdedfa0de733",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Delivery address contact",
                CaptionGerman = "Liefer-Adresskontakt",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f"
            });
            // Uses the same target Oid as AddressId and VoucherAddressId.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DeliveryAddressId",
                Oid = "ae1f332e-e403-452f-be52-7b199d4daad8",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Delivery address",
                CaptionGerman = "Liefer-Adresse",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
            });
            // The first of the Delivery text fields: ContactPerson, Country, GLNCode, Name1,
            // Name2, PostalCodeAndCity, ShortSalutation and Street. Each has a Voucher field of
            // the same suffix further down.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DeliveryContactPerson",
                Oid = "540e2f52-beb7-4c24-95f2-66e39f39b4ae",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Delivery contact person",
                CaptionGerman = "Liefer-Ansprechpartner",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A plain Text field, not a Lookup, so it has no linked Oid.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DeliveryCountry",
                Oid = "a6335090-564e-4c74-b5f4-ad0d1ad52d0d",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Delivery country",
                CaptionGerman = "Liefer-Land",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // One of the five fields typed DataType.Date rather than DateTime.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DeliveryDate",
                Oid = "8644cdf5-beb8-4a6c-ae22-3c345470f542",
                DataType = DataType.Date,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Delivery date",
                CaptionGerman = "Lieferdatum",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Text, paired by suffix with VoucherGLNCode.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DeliveryGLNCode",
                Oid = "dcaeacff-8f5e-418b-9961-a244b413d681",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Delivery GLN code",
                CaptionGerman = "Liefer-GLN-Code",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // First of the two numbered Delivery name lines.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DeliveryName1",
                Oid = "f4903dc6-9308-4b92-98ea-63ac5a79c462",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Delivery name 1",
                CaptionGerman = "Liefer-Name 1",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Second Delivery name line, with the same shape as DeliveryName1.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DeliveryName2",
                Oid = "5714bd8f-a6a8-4e2f-8002-f7b06fe8f7b4",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Delivery name 2",
                CaptionGerman = "Liefer-Name 2",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Postal code and city share one Text field rather than two.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DeliveryPostalCodeAndCity",
                Oid = "aea74bf8-0c8b-4479-87e0-c7f935208d07",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Delivery postal code & city",
                CaptionGerman = "Liefer-PLZ & Ort",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Text, paired with VoucherShortSalutation. The Voucher group also has a
            // LetterSalutation field, which the Delivery group does not.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DeliveryShortSalutation",
                Oid = "64fda399-807d-4e86-8f9d-e9abd5b9024a",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Delivery short salutation",
                CaptionGerman = "Liefer-Kurzanrede",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The last Delivery text field in alphabetical order.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DeliveryStreet",
                Oid = "0bfe911a-d366-4080-8f1b-68fcfb144aa3",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Delivery street",
                CaptionGerman = "Liefer-Straße",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A currency Float. DepositBase, DepositDate, DepositDays, DepositKind, DepositRate
            // and DepositSuretyAvailable sit next to it, related by name only.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DepositAmount",
                Oid = "4e96f832-2775-46f1-a836-6acf84c42409",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deposit amount",
                CaptionGerman = "Einbehaltbetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Four items with StoreValue 1 to 4, in Position order. The first two repeat the names
            // and numbers of DeductionBase.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DepositBase",
                Oid = "9586a52f-cb85-44be-8194-db24a8e2167c",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deposit base",
                CaptionGerman = "Einbehaltbasis",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // StoreValue 1. It matches the first DeductionBase item by name and
                        // number, but has a different Oid.
                        Name = "NetAmount",
                            Oid = "c2afbf50-6fe0-4894-afd6-fb66c48777c2",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Net amount",
                            CaptionGerman = "Nettobetrag",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "GrossAmount",
                            Oid = "242ba9f5-2da5-4189-a07a-699d47f0ccb9",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Gross amount",
                            CaptionGerman = "Bruttobetrag",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "DeductedNetAmount",
                            Oid = "dc9823ab-b7f4-49da-9aaf-5ab85510ad3d",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Net amount after deduction",
                            CaptionGerman = "Nettobetrag nach Abschlägen",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "DeductedGrossAmount",
                            Oid = "cafe450a-77a9-4f8d-a190-293fd75204ee",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Gross amount after deduction",
                            CaptionGerman = "Bruttobetrag nach Abschlägen",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // A calendar date, typed Date.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DepositDate",
                Oid = "f332a7f3-1a53-4650-9978-a1adc1984d7c",
                DataType = DataType.Date,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deposit date",
                CaptionGerman = "Einbehaltdatum",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // An Integer with no unit.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DepositDays",
                Oid = "c90f2634-93fa-4b43-87ec-6c2439e694d9",
                DataType = DataType.Integer,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deposit days",
                CaptionGerman = "Einbehalttage",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Three items with StoreValue 1 to 3, None first.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DepositKind",
                Oid = "bf258cd2-3573-4358-9457-103c749c83ef",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deposit kind",
                CaptionGerman = "Einbehaltart",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // None is StoreValue 1 in this list as well.
                        Name = "None",
                            Oid = "62985d5a-2511-4667-a7f6-51d72ef47d02",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "None",
                            CaptionGerman = "Keine",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "FulfillmentDeposit",
                            Oid = "90cb94c3-6b84-4955-9686-d0a91a20d000",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Fulfillment deposit",
                            CaptionGerman = "Erfüllungseinbehalt",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "WarrantyDeposit",
                            Oid = "3910cfeb-d732-40eb-b15d-96bed731864b",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Warranty deposit",
                            CaptionGerman = "Gewährleistungseinbehalt",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // A rate with the literal "%" unit.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DepositRate",
                Oid = "17261b39-38bb-4bd4-b6fe-ca2489369802",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deposit rate",
                CaptionGerman = "Einbehaltsatz",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // One of ten Boolean fields in the catalogue. None of them carries a unit or a link.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DepositSuretyAvailable",
                Oid = "6065153a-7284-4747-ba64-6a03532072da",
                DataType = DataType.Boolean,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Deposit surety available",
                CaptionGerman = "Einbehalt-Bürgschaft vorhanden",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A Boolean with no unit and no link.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DifferingDeliveryAddress",
                Oid = "aaea22ca-7c83-4d08-b75f-497ae112cf94",
                DataType = DataType.Boolean,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Differing delivery address",
                CaptionGerman = "Abweichende Lieferanschrift",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A Boolean; the leading "Dont" is part of the Name as stored.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "DontUpdatePurchasePrice",
                Oid = "9a7f548c-cc8d-4581-a76a-09450b76bddd",
                DataType = DataType.Boolean,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Don't update purchase price",
                CaptionGerman = "Einkaufspreis nicht aktualisieren",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Uses the same target Oid as AddressId, so it draws from the same business object as
            // the address and representative lookups.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "EmployeeInChargeId",
                Oid = "e1ec8fa6-4fe5-4c8f-92c2-39d6ec18171d",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Employee in charge",
                CaptionGerman = "Bearbeiter",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
            });
            // A Boolean field.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "FixedBilling",
                Oid = "4bd9d82c-35a8-4d41-8930-5241591f4351",
                DataType = DataType.Boolean,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Fixed billing",
                CaptionGerman = "Pauschalabrechnung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A currency Float. Its neighbour in the flow of a sale is not expressed here; it is
            // linked to ReturnAmount by name only.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "GivenAmount",
                Oid = "f2bc3c54-60a0-4a3e-8e67-7794cebc4f0e",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Given amount",
                CaptionGerman = "Gegebener Betrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The base money Float. GrossAmountCumulated, GrossPositionAmount and
            // GrossPredecessorAmount follow it in the list.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "GrossAmount",
                Oid = "da38c875-0835-4242-b552-24d890e442fa",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Gross amount",
                CaptionGerman = "Bruttobetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // One of three "Cumulated" Floats, with NetAmountCumulated and TaxAmountCumulated.
            // Each is a separate descriptor, and none is computed here.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "GrossAmountCumulated",
                Oid = "ad850206-9c96-49eb-969b-f47b0a56b584",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Gross amount (cumulated)",
                CaptionGerman = "Bruttobetrag (kumuliert)",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // One of the Gross, Net and Tax position amounts. All three are currency Floats.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "GrossPositionAmount",
                Oid = "12085dc5-40e8-4387-be98-371b4344c08b",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Gross position amount",
                CaptionGerman = "Bruttopositionsbetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // One of the Gross, Net and Tax predecessor amounts.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "GrossPredecessorAmount",
                Oid = "4424f5b1-8811-466c-bcfb-b3d968621792",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Gross predecessor amount",
                CaptionGerman = "Bruttovorgängerbetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A currency Float, paired by name with GrossYieldRate, which uses "%".
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "GrossYieldAmount",
                Oid = "a1d9e730-1c1f-4036-ac6a-9cda629e8c1d",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Gross yield amount",
                CaptionGerman = "Roherlösbetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A rate with the literal "%" unit.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "GrossYieldRate",
                Oid = "44d2e65e-817a-4b12-88dc-50567e89291a",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Gross yield rate",
                CaptionGerman = "Roherlössatz",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A Boolean field.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "InstantClearing",
                Oid = "7de6f928-56ca-496d-a59f-011dec4bae25",
                DataType = DataType.Boolean,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Instant clearing",
                CaptionGerman = "Sofortiger Ausgleich",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Shares its target Oid with CreatedByUserId.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LastModifiedByUserId",
                Oid = "04d482d2-b6db-45de-8f4e-146a923b2f55",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Last modified by user",
                CaptionGerman = "Letzter Bearbeiter",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95"
            });
            // Typed DateTime, like CreatedOn.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LastModifiedOn",
                Oid = "cf7051ce-c657-46ab-bee9-2960cbcc4323",
                DataType = DataType.DateTime,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Last modified on",
                CaptionGerman = "Letzte Änderung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A currency Float. Like every entry, it uses DisplayFormat.Default.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LeasablePositionAmount",
                Oid = "8eb59184-5f29-4190-82d1-7fa1065d95a9",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Leasable position amount",
                CaptionGerman = "Leasingfähiger Positionsbetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The three leasing Duration fields are the only entries with a non-empty UnitGerman
            // ("Monate" beside "Months"). Every other field leaves the German unit empty.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LeasingCondition1Duration",
                Oid = "e0e4b239-4741-4199-a4a1-608be56fbaa1",
                DataType = DataType.Integer,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Leasing condition 1 - Duration",
                CaptionGerman = "Leasingkonditon 1 - Laufzeit",
                UnitEnglish = "Months",
                UnitGerman = "Monate",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Factor uses the literal "%" unit.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LeasingCondition1Factor",
                Oid = "1263d3c0-c60a-4f80-bb94-c17c7ebff80f",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Leasing condition 1 - Factor",
                CaptionGerman = "Leasingkonditon 1 - Faktor",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The three LeasingCondition Id lookups share one target Oid, so each of the three
            // slots selects from the same business object.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LeasingCondition1Id",
                Oid = "c2c75516-5a2b-4c6a-9a3a-b27e00ec7a1e",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Leasing condition 1",
                CaptionGerman = "Leasingkondition 1",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "f1b1788e-22be-4455-aaea-f8484768df1c"
            });
            // Payment is a currency Float. Together with Duration, Factor and Id, it forms a
            // four-field group repeated for conditions 1 to 3.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LeasingCondition1Payment",
                Oid = "08e0b328-e336-4173-9496-f663d5da4774",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Leasing condition 1 - Payment",
                CaptionGerman = "Leasingkonditon 1 - Rate",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Duration of condition 2, with both "Months" and "Monate" set.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LeasingCondition2Duration",
                Oid = "7f54b077-373f-4ee3-aef2-6c3f5d2fe0dd",
                DataType = DataType.Integer,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Leasing condition 2 - Duration",
                CaptionGerman = "Leasingkonditon 2 - Laufzeit",
                UnitEnglish = "Months",
                UnitGerman = "Monate",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Factor of condition 2, with the "%" unit.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LeasingCondition2Factor",
                Oid = "1f4b5d3b-a943-4892-b09a-13a07024e18b",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Leasing condition 2 - Factor",
                CaptionGerman = "Leasingkonditon 2 - Faktor",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Lookup for condition 2, with the same target as conditions 1 and 3.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LeasingCondition2Id",
                Oid = "c12027e8-834d-47b9-a0c1-36223025d0f3",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Leasing condition 2",
                CaptionGerman = "Leasingkondition 2",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "f1b1788e-22be-4455-aaea-f8484768df1c"
            });
            // Payment of condition 2, a currency Float.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LeasingCondition2Payment",
                Oid = "8024397e-cc57-4a55-a383-1a267233ee78",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Leasing condition 2 - Payment",
                CaptionGerman = "Leasingkonditon 2 - Rate",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Duration of condition 3, with both unit strings set.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LeasingCondition3Duration",
                Oid = "9dc922fa-aef8-44ed-8804-6c3433015523",
                DataType = DataType.Integer,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Leasing condition 3 - Duration",
                CaptionGerman = "Leasingkonditon 3 - Laufzeit",
                UnitEnglish = "Months",
                UnitGerman = "Monate",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Factor of condition 3, with the "%" unit.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LeasingCondition3Factor",
                Oid = "088fad8e-22fc-4453-b2b4-e88dbd2d4f17",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Leasing condition 3 - Factor",
                CaptionGerman = "Leasingkonditon 3 - Faktor",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Lookup for condition 3, with the shared leasing target Oid.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LeasingCondition3Id",
                Oid = "87b06949-f8b0-4ef6-8143-10953029f660",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Leasing condition 3",
                CaptionGerman = "Leasingkondition 3",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "f1b1788e-22be-4455-aaea-f8484768df1c"
            });
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LeasingCondition3Payment",
                Oid = "4f7c84b8-9a8e-43af-a123-3cc7d7f1a794",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Leasing condition 3 - Payment",
                CaptionGerman = "Leasingkonditon 3 - Rate",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // One of five RichText fields, along with Notes, PaymentText, PostText and PreText.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "LeasingText",
                Oid = "4cfe9654-a5ad-41c3-8695-57e604b96782",
                DataType = DataType.RichText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Leasing text",
                CaptionGerman = "Leasingtext",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // An Integer day count with no unit.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "MaturityDays",
                Oid = "5edda58a-6db4-446b-b5f6-3871676a130d",
                DataType = DataType.Integer,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Maturity days",
                CaptionGerman = "Fälligkeitstage",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A Text field. Its Name value happens to be "Name"; the German caption differs from
            // the English one.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Name",
                Oid = "80007bff-9df2-4091-a1b3-349abe4f844b",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Name",
                CaptionGerman = "Bezeichnung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A currency Float. NetAmountCumulated, NetPositionAmount and NetPredecessorAmount
            // follow it.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "NetAmount",
                Oid = "83457a43-4286-467d-b3c2-a6235a05cba7",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Net amount",
                CaptionGerman = "Nettobetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The Net counterpart of GrossAmountCumulated and TaxAmountCumulated.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "NetAmountCumulated",
                Oid = "0b97fc73-4d6e-429f-82be-7cd58d42eb89",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Net amount (cumulated)",
                CaptionGerman = "Nettobetrag (kumuliert)",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The Net position amount, a currency Float.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "NetPositionAmount",
                Oid = "2f9a8d31-5be8-411b-89c8-10ef3c4e4873",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Net position amount",
                CaptionGerman = "Nettopositionsbetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The Net predecessor amount, a currency Float.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "NetPredecessorAmount",
                Oid = "9ed9c256-a769-421b-bb44-00d4718e5a34",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Net predecessor amount",
                CaptionGerman = "Nettovorgängerbetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Two items, PermanentNumber 1 and PreliminaryNumber 2, in Position order.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "NewNumberVariant",
                Oid = "24a9bf73-7227-46aa-95be-6f11edf25090",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "New number variant",
                CaptionGerman = "Neue Nummernvariante",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // StoreValue 1, Position 1.
                        Name = "PermanentNumber",
                            Oid = "a85dbbba-59c6-4605-b1bb-ce4ba6f82572",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Permanent number",
                            CaptionGerman = "Endgültige Nummer",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "PreliminaryNumber",
                            Oid = "a92a6006-4145-4632-b879-55e17d00417a",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Preliminary number",
                            CaptionGerman = "Vorläufige Nummer",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // A Boolean whose German caption is longer than the English one. Captions are free
            // text and not keys.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "NoAutoGenerationOfAttachedPositions",
                Oid = "b77db595-986f-48cb-b43d-852507523d7a",
                DataType = DataType.Boolean,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "No auto generation of attached positions",
                CaptionGerman = "Angehangene Positionen nicht automatisch erzeugen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A RichText field.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Notes",
                Oid = "a9ab686b-bc70-4724-91ec-582e191ee935",
                DataType = DataType.RichText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Notes",
                CaptionGerman = "Notizen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The only entry typed DataType.NumberCode. OrderNumber, VoucherNumber and
            // SiblingNumber use Text or Integer instead.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Number",
                Oid = "6d7e8389-f242-4b29-a234-117e49ba48e2",
                DataType = DataType.NumberCode,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Number",
                CaptionGerman = "Nummer",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // An Integer with no unit.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "NumberOfSuccessors",
                Oid = "5d5e8246-c397-4159-b414-6e75af4b3b68",
                DataType = DataType.Integer,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Number of successors",
                CaptionGerman = "Anzahl der Nachfolger",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A Boolean field.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "OpenArticleQuantitiesClosed",
                Oid = "e0e9c568-bc49-424d-bc3c-64d6620f382d",
                DataType = DataType.Boolean,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Open article quantities closed",
                CaptionGerman = "Offene Artikelmengen geschlossen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Text, not NumberCode, unlike the Number field.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "OrderNumber",
                Oid = "1060b0ae-aabc-4250-9160-4151b4fda03d",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Order number",
                CaptionGerman = "Bestellnummer",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Three items whose Color values are non-zero. The first two share their colours with
            // BookingStatus items: Open uses "-1" in both, and Completely here uses the same value
            // as Booked there.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "OrderOrderStatus",
                Oid = "a754d694-1757-4654-bb26-939fa4aa3fa4",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Customer order order status",
                CaptionGerman = "Auftragsbestellstatus",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // This Open item repeats the Color "-1" of the BookingStatus Open item.
                        // Only BookingStatus and this list set colours other than "0".
                        Name = "Open",
                            Oid = "01622cea-122a-4777-a79b-daa3e414b932",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Open",
                            CaptionGerman = "Offen",
                            Color = "-1",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Partially",
                            Oid = "a575594a-b179-410c-8512-2c9ef9b019a7",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Partially",
                            CaptionGerman = "Teilweise",
                            Color = "-1313970",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Completely",
                            Oid = "d08aa12f-80f3-4fc9-be1a-bc29a10af80f",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Completely",
                            CaptionGerman = "Vollständig",
                            Color = "-9193099",
                            Disabled = "False"
                    }
                }
            });
            // The only Lookup whose LinkedBusinessObjectOid equals the BusinessObjectOid shared by
            // all entries, so it references another record of the same business object.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "OriginTransactionId",
                Oid = "9a55aaa4-b6c4-4fb5-9ad5-9353c8a4f5e2",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Origin transaction",
                CaptionGerman = "Ausgangsvorgang",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88"
            });
            // Its target Oid differs from that of AddressBankConnectionId.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "OwnBankConnectionId",
                Oid = "393f684f-c7c0-4f31-be4c-8d6c61b336f4",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Own bank connection",
                CaptionGerman = "Eigene Bankverbindung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "156cf073-b17a-4d9d-8865-b160b1a0f2ef"
            });
            // Five items with StoreValue 1 to 5, in Position order.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "PaymentKind",
                Oid = "5c7a15a8-581f-479d-9359-31a620e56854",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Payment kind",
                CaptionGerman = "Zahlweise",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // StoreValue 1, Position 1.
                        Name = "Cash",
                            Oid = "66270ddf-d598-4bd6-94cf-2f455c14d58d",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Cash",
                            CaptionGerman = "Bar",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "CashTransfer",
                            Oid = "06d835d2-3bff-41db-ad6d-f1148996b51b",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Cash transfer",
                            CaptionGerman = "Überweisung",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "DirectDebit",
                            Oid = "9fdf33a0-1607-47c9-bbee-b8185e4c77ea",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Direct debit",
                            CaptionGerman = "Lastschrift",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "CreditCard",
                            Oid = "83433ee3-0b79-4e4d-8c00-25d703ce0a23",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Credit card",
                            CaptionGerman = "Kreditkarte",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "DebitCard",
                            Oid = "548a9298-5026-4daa-a7fd-ae7cb73c0a3e",
                            Position = "5",
                            StoreValue = "5",
                            CaptionEnglish = "Debit card",
                            CaptionGerman = "EC-Karte",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // A Lookup whose target Oid appears only here.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "PaymentTermId",
                Oid = "1424f8ff-7807-4268-a5e6-752c8dda7207",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Payment term",
                CaptionGerman = "Zahlungskondition",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "05ec99d8-a222-4636-9fdf-0855f3acdd86"
            });
            // A RichText field.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "PaymentText",
                Oid = "a9df3d25-52b3-4b5b-b273-423e7668eddb",
                DataType = DataType.RichText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Payment-text",
                CaptionGerman = "Zahlungstext",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A RichText field.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "PostText",
                Oid = "3a76c9f8-1296-4ac3-83bf-74057b0cf7df",
                DataType = DataType.RichText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Post-text",
                CaptionGerman = "Nachtext",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Typed LongText with an empty link, unlike OriginTransactionId, which is a Lookup.
            // Whatever it holds is a single text value, not a reference the catalogue describes.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "PredecessorTransactionIds",
                Oid = "9d6fbb93-bfb0-41aa-a98e-23cd496ad566",
                DataType = DataType.LongText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Predecessors",
                CaptionGerman = "Vorgänger",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A Boolean that sits in the list beside NewNumberVariant, whose items include
            // PreliminaryNumber. They are related here by name only.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "PreliminaryNumberAssigned",
                Oid = "05313b37-7a22-4045-8d2d-0915559d7562",
                DataType = DataType.Boolean,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Preliminary number assigned",
                CaptionGerman = "Vorläufige Nummer zugewiesen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A RichText field. It falls after PreliminaryNumberAssigned because "prel" sorts
            // before "pret".
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "PreText",
                Oid = "19402f4b-9b0c-41f2-9302-51e49f5a2c6f",
                DataType = DataType.RichText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Pre-text",
                CaptionGerman = "Vortext",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Two items, Net 1 and Gross 2.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "PriceDeclaration",
                Oid = "d897a7a6-946b-42a5-82a8-5d8242f1778c",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Price declaration",
                CaptionGerman = "Preisangabe",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // StoreValue 1, Position 1.
                        Name = "Net",
                            Oid = "63ba874e-e419-4954-b362-166380ea4a6a",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Net",
                            CaptionGerman = "Netto",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Gross",
                            Oid = "15de9c4c-d4d2-4bcb-ae1f-697beeade015",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Gross",
                            CaptionGerman = "Brutto",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // A Lookup whose target Oid appears only here.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "ProcessingNumberId",
                Oid = "a46af5d5-bf14-4910-8ccf-65305b3172a6",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Processing number",
                CaptionGerman = "Bearbeitungsnummer",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "d730a699-a81f-4b74-aefd-fe648d7beaa9"
            });
            // Despite the Id suffix, this field is Text with an empty link, not a Lookup, so
            // nothing here ties it to another business object.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "ProcessingQuotaId",
                Oid = "36ab26e4-f7b3-4b5d-a7c5-5aa319f39e36",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Processing quota",
                CaptionGerman = "Bearbeitungsschlüssel",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // One of two LongText fields, with PredecessorTransactionIds.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "ProcessingQuotaValues",
                Oid = "f57dec9b-7e49-4e0b-9b6c-b9184d929282",
                DataType = DataType.LongText,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Quota helper",
                CaptionGerman = "Hilfefeld für Quota",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A Lookup whose target Oid appears only here.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "ProjectId",
                Oid = "4b435319-3a48-41f6-906a-5232f24026e5",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Project",
                CaptionGerman = "Projekt",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "893b6e28-cb59-47be-8f68-0a22b65d3d95"
            });
            // A calendar date, typed Date.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "ReceiptDate",
                Oid = "466a3862-fefc-481f-9326-43c01118ea5b",
                DataType = DataType.Date,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Receipt date",
                CaptionGerman = "Eingangsdatum",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A currency Float.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "ReturnAmount",
                Oid = "ab33ccc8-f71e-4516-b33c-ce2989e7c75b",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Return amount",
                CaptionGerman = "Rückgeld",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A Boolean field.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "SaveIndividualPricesAsCustomerPrices",
                Oid = "2c1cae1b-a5fe-4de8-bab2-6c2f4eca59e4",
                DataType = DataType.Boolean,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Save individual prices as customer prices",
                CaptionGerman = "Individuelle Preise als Kundenpreise speichern",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A calendar date, typed Date.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "ServiceDate",
                Oid = "1b454efe-09e6-4d1a-b872-fa27a114ec95",
                DataType = DataType.Date,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Service date",
                CaptionGerman = "Leistungsdatum",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Text, not a Lookup.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "ServiceOfLastPosition",
                Oid = "5ca50c24-a962-47d4-9b5f-4d6a01692013",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Service of last position",
                CaptionGerman = "Leistung der letzten Position",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Two items, Delivery 1 and OtherService 2.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "ServiceType",
                Oid = "2eaa68e4-02e2-40a4-995d-e18b8165826c",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Service type",
                CaptionGerman = "Leistungstyp",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // StoreValue 1, Position 1.
                        Name = "Delivery",
                            Oid = "c0c25963-c8d3-478f-b27d-cf6855cb2a0b",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Delivery",
                            CaptionGerman = "Lieferung",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "OtherService",
                            Oid = "b3b7b065-739c-464f-a3f6-048133e7b682",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Other service",
                            CaptionGerman = "Sonstige Leistung",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // A Lookup whose target Oid appears only here.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "ShippingMethodId",
                Oid = "3d1e6f47-24df-4695-8995-ce176cc7ce4f",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Shipping method",
                CaptionGerman = "Zustellungsart",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "737e61e7-b135-4076-8e6a-fe4b938b7d9c"
            });
            // An Integer, not NumberCode.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "SiblingNumber",
                Oid = "04fe9989-5aa2-4e72-8c24-78337aa3f06c",
                DataType = DataType.Integer,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Sibling number",
                CaptionGerman = "Geschwisternummer",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A Boolean, next to the SigningPerson Text field.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "Signed",
                Oid = "3373863b-a20e-4d84-b035-efc1f08931dc",
                DataType = DataType.Boolean,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Signed",
                CaptionGerman = "Unterschrieben",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Plain Text, not a Lookup to a person record.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "SigningPerson",
                Oid = "fe31e5aa-0212-4835-8465-1ee58589b920",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Signing person",
                CaptionGerman = "Unterschreibende Person",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A Lookup to its own target, which is separate from the BookingStatus,
            // CommissionStatus, OrderOrderStatus and TransferStatus selection lists defined in
            // this same catalogue.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "StatusId",
                Oid = "23ed8028-25e2-4963-b43f-5cdcd8eaef0e",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Status",
                CaptionGerman = "Status",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "909aeb85-3dc0-4f84-a2de-8fde0a9ed8d5"
            });
            // A currency Float. TaxAmountCumulated and the TaxPosition amounts follow it.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "TaxAmount",
                Oid = "1e89fc9a-b0ac-40d3-8993-b6595901056e",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Tax amount",
                CaptionGerman = "Steuerbetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The Tax member of the three Cumulated amounts.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "TaxAmountCumulated",
                Oid = "53e6c1c2-f60b-4c1b-a4fd-3bab22710f04",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Tax amount (cumulated)",
                CaptionGerman = "Steuerbetrag (kumuliert)",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Five items with StoreValue 1 to 5, in Position order.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "TaxCategory",
                Oid = "b71be679-7796-40cf-972f-dd064906cbbe",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Tax category",
                CaptionGerman = "Steuerkategorie",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // StoreValue 1, Position 1.
                        Name = "Inland",
                            Oid = "f5a5e0c3-7e65-4f7b-9acd-16faa203e646",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Inland",
                            CaptionGerman = "",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "EUWithVATID",
                            Oid = "1191e31d-6799-4ca9-9bb2-cb44e8eae33e",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "EU with VAT ID",
                            CaptionGerman = "EU mit USt.-ID",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "EUWithoutVATID",
                            Oid = "ae4eaf6b-6902-42d2-8512-829a3be774f2",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "EU without VAT ID",
                            CaptionGerman = "EU ohne USt.-ID",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "OtherForeignCountries",
                            Oid = "b5b20909-092a-45bd-9288-e5cc1cfb397b",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Other foreign countries",
                            CaptionGerman = "Sonstiges Ausland",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "ReverseChargeProcedure",
                            Oid = "36707f83-b621-4851-8cb3-baddef9fa3ef",
                            Position = "5",
                            StoreValue = "5",
                            CaptionEnglish = "Reverse charge procedure",
                            CaptionGerman = "Steuerschuldumkehr",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // The first of three TaxPosition Floats. The Exact and ExactWithVoucherDiscount
            // variants follow, ordered by name length because each name extends the one before it.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "TaxPositionAmount",
                Oid = "3d3982bb-59bb-41c9-bb52-151283fc6204",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Tax position amount",
                CaptionGerman = "Steuerpositionsbetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A currency Float whose captions add "(exact)".
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "TaxPositionAmountExact",
                Oid = "e8948387-b803-4cd3-aeb7-386ec5c47669",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Tax position amount (exact)",
                CaptionGerman = "Steuerpositionsbetrag (exakt)",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The longest Name in the Tax group; it sorts last of the three because it extends
            // TaxPositionAmountExact.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "TaxPositionAmountExactWithVoucherDiscount",
                Oid = "588a51cd-b480-4822-8adc-a83a04b38020",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Tax position amount with voucher discount (exact)",
                CaptionGerman = "Steuerpositionsbetrag mit Belegrabatt (exakt)",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The Tax member of the three predecessor amounts.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "TaxPredecessorAmount",
                Oid = "c4a9b24a-3f6d-4a19-9776-7f1dbace02d6",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Tax predecessor amount",
                CaptionGerman = "Steuervorgängerbetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A currency Float, followed by its WithVoucherDiscount variant.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "TotalPositionAmount",
                Oid = "e1058543-27a8-4bc6-a5ad-a2c8ef5dbb1a",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Total position amount",
                CaptionGerman = "Gesamtpositionsbetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A currency Float.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "TotalPositionAmountWithVoucherDiscount",
                Oid = "4ea3ef97-3244-461f-b63c-6f34c6149b36",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Total position amount with voucher discount",
                CaptionGerman = "Gesamtpositionsbetrag mit Belegrabatt",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Two items, CustomerTransaction 1 and SupplierTransaction 2.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "TransactionBaseType",
                Oid = "41ced6b3-8898-42cc-b7ef-e456dd58abe0",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Transaction base type",
                CaptionGerman = "Vorgangsbasistyp",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // StoreValue 1, Position 1.
                        Name = "CustomerTransaction",
                            Oid = "48f2b242-fd66-46d7-96da-17f6e3c79068",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "Customer transaction",
                            CaptionGerman = "Kundenvorgang",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "SupplierTransaction",
                            Oid = "9bdc10c9-6208-418d-95bd-cb37ff8100de",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Supplier transaction",
                            CaptionGerman = "Lieferantenvorgang",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // The largest list. Both Position and StoreValue use the numbers 2 to 14 and 20, with
            // 1 and 15 to 19 unused, but the two are paired differently. The array is in neither
            // order: CustomerCashSale and CustomerPackingSlip come last.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "TransactionType",
                Oid = "e96c3ab5-cf41-4022-8b02-35ace6d91720",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Transaction type",
                CaptionGerman = "Vorgangstyp",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // This item has Position 2 and StoreValue 2, and the two stay equal only
                        // up to CustomerOrder. Worked example: a stored 14 means
                        // CustomerPackingSlip, which has Position 4, whereas the item at Position
                        // 14 is SupplierRefund, which stores 12.
                        Name = "CustomerQuote",
                            Oid = "5f8f0d80-e43d-4cf4-97d7-fb619b0e69ce",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Customer quote",
                            CaptionGerman = "Kunden-Angebot",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "CustomerOrder",
                            Oid = "81d73e4f-63a7-4237-9921-09c1e3c175a4",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Customer order",
                            CaptionGerman = "Kunden-Auftrag",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "CustomerDeliveryNote",
                            Oid = "ea9538b6-19a6-4542-8c4e-e1975fe13e32",
                            Position = "5",
                            StoreValue = "4",
                            CaptionEnglish = "Customer delivery note",
                            CaptionGerman = "Kunden-Lieferschein",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "CustomerInvoice",
                            Oid = "624f3f4a-cb4a-4acd-a703-f5e19d8d985e",
                            Position = "6",
                            StoreValue = "5",
                            CaptionEnglish = "Customer invoice",
                            CaptionGerman = "Kunden-Rechnung",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "CustomerRetraction",
                            Oid = "1b9525a7-794e-4ac2-ab25-e00872a046c6",
                            Position = "7",
                            StoreValue = "6",
                            CaptionEnglish = "Customer retraction",
                            CaptionGerman = "Kunden-Rücknahme",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "CustomerCreditSlip",
                            Oid = "11fa1def-4b2b-4339-8937-b61709cecd3a",
                            Position = "8",
                            StoreValue = "7",
                            CaptionEnglish = "Customer credit slip",
                            CaptionGerman = "Kunden-Gutschrift",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "SupplierInquiry",
                            Oid = "25cd7d81-d2ca-489f-ab86-93b86089f9ae",
                            Position = "10",
                            StoreValue = "8",
                            CaptionEnglish = "Supplier inquiry",
                            CaptionGerman = "Lieferanten-Anfrage",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "SupplierOrder",
                            Oid = "82e68785-c68a-4f12-962f-87768589a611",
                            Position = "11",
                            StoreValue = "9",
                            CaptionEnglish = "Supplier order",
                            CaptionGerman = "Lieferanten-Bestellung",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "SupplierGoodsReceipt",
                            Oid = "ace7505b-cef8-44f0-9eba-e0dbcf37c41a",
                            Position = "12",
                            StoreValue = "10",
                            CaptionEnglish = "Supplier goods receipt",
                            CaptionGerman = "Lieferanten-Wareneingang",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "SupplierInvoice",
                            Oid = "df2fb501-c259-4673-a051-6a580e3681f2",
                            Position = "13",
                            StoreValue = "11",
                            CaptionEnglish = "Supplier invoice",
                            CaptionGerman = "Lieferanten-Rechnung",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "SupplierRefund",
                            Oid = "89e56eae-f25a-49e4-a0cb-4bf4c581903c",
                            Position = "14",
                            StoreValue = "12",
                            CaptionEnglish = "Supplier refund",
                            CaptionGerman = "Lieferanten-Rückgabe",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "SupplierCreditSlip",
                            Oid = "cb41c75a-5139-464c-a784-8d714e466315",
                            Position = "20",
                            StoreValue = "13",
                            CaptionEnglish = "Supplier credit slip",
                            CaptionGerman = "Lieferanten-Gutschrift",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "CustomerCashSale",
                            Oid = "75ee1039-c7ec-4554-af66-3b8eac69267b",
                            Position = "9",
                            StoreValue = "20",
                            CaptionEnglish = "Customer cash sale",
                            CaptionGerman = "Kunden-Barverkauf",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "CustomerPackingSlip",
                            Oid = "553d9d8d-0a03-470c-9120-1595a0380468",
                            Position = "4",
                            StoreValue = "14",
                            CaptionEnglish = "Customer packing slip",
                            CaptionGerman = "Kunden-Packzettel",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // Eight items with StoreValue 1 to 8, in Position order. The two Cumulative variants
            // come last.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "TransferKind",
                Oid = "fd4f00b0-85db-4d94-9581-9f91c943a278",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Transfer kind",
                CaptionGerman = "Übergabeart",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // StoreValue 1, Position 1.
                        Name = "None",
                            Oid = "f4ce40e7-6ee0-497f-bee9-a04542fa33a3",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "None",
                            CaptionGerman = "Keine",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "SingleTransaction",
                            Oid = "0d64d54e-8f49-4a74-85f6-e179235d0293",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Single transaction",
                            CaptionGerman = "Einzelvorgang",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "PartialQuantityTransaction",
                            Oid = "74e2603b-88ac-4979-9d6d-72c89c007ee2",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Partial quantity transaction",
                            CaptionGerman = "Teilvorgang",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "PartialPaymentTransaction",
                            Oid = "c83d4e3e-1850-47f5-96ce-acb4da9e2661",
                            Position = "4",
                            StoreValue = "4",
                            CaptionEnglish = "Partial payment transaction",
                            CaptionGerman = "Abschlagsvorgang",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "FinalTransaction",
                            Oid = "0c0671fb-9d10-4bf0-b6c1-96ad4e36e7ab",
                            Position = "5",
                            StoreValue = "5",
                            CaptionEnglish = "Final transaction",
                            CaptionGerman = "Schlussvorgang",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "CollectiveTransaction",
                            Oid = "c0fa7007-3602-463b-9fbc-4ad2628c1bf7",
                            Position = "6",
                            StoreValue = "6",
                            CaptionEnglish = "Collective transaction",
                            CaptionGerman = "Sammelvorgang",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "PartialQuantityTransactionCumulative",
                            Oid = "80fde7ea-3af2-461f-b25c-cc78b9941334",
                            Position = "7",
                            StoreValue = "7",
                            CaptionEnglish = "Partial quantity transaction (cumulative)",
                            CaptionGerman = "Teilvorgang (kumulativ)",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "PartialPaymentTransactionCumulative",
                            Oid = "4b1953e7-4762-4bbe-950e-f4e7a4cd5ef2",
                            Position = "8",
                            StoreValue = "8",
                            CaptionEnglish = "Partial payment transaction (cumulative)",
                            CaptionGerman = "Abschlagsvorgang (kumulativ)",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // The array order is None (1), Completely (3), Partially (2). A stored 3 means
            // Completely even though Completely is the second array element.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "TransferStatus",
                Oid = "bc394fcb-8739-45e2-b802-b8199970f377",
                DataType = DataType.SelectionList,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Transfer status",
                CaptionGerman = "Übergabestatus",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem
                    {
                        // StoreValue 1, Position 1.
                        Name = "None",
                            Oid = "4741b7a7-99e3-4fea-bf74-1f3deef4ce40",
                            Position = "1",
                            StoreValue = "1",
                            CaptionEnglish = "None",
                            CaptionGerman = "Keiner",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Completely",
                            Oid = "aa863e67-7159-44e5-ae0a-53d8be710885",
                            Position = "3",
                            StoreValue = "3",
                            CaptionEnglish = "Completely",
                            CaptionGerman = "Vollständig",
                            Color = "0",
                            Disabled = "False"
                    },
                    new BusinessObjectFieldListItem
                    {
                        Name = "Partially",
                            Oid = "0fe5a51c-5de8-4f29-ae66-44aae2fd00d2",
                            Position = "2",
                            StoreValue = "2",
                            CaptionEnglish = "Partially",
                            CaptionGerman = "Teilweise",
                            Color = "0",
                            Disabled = "False"
                    }
                }
            });
            // Plain Text with no format check; its Name is written in capitals.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VATID",
                Oid = "7bbe4970-ad53-4b8d-9be5-f638347067f7",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "VAT-ID",
                CaptionGerman = "USt.-ID",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Shares its target Oid with DeliveryAddressContactId.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherAddressContactId",
                Oid = "3b736395-972f-4f28-b245-53cd27940104",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher address contact",
                CaptionGerman = "Beleg-Adresskontakt",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f"
            });
            // Uses the same target Oid as AddressId and DeliveryAddressId.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherAddressId",
                Oid = "a43832ad-202a-437f-84da-19dc2dc9a4e9",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher address",
                CaptionGerman = "Beleg-Adresse",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"
            });
            // A Lookup whose target Oid appears only here; the Delivery group has no such location
            // field.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherAddressLocationId",
                Oid = "409be092-9c6d-4f5e-a791-e3462d471c09",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher address location",
                CaptionGerman = "Beleg-Adressanschrift",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "632e4bf0-7781-4d92-a9d2-fbb3c8715d0f"
            });
            // The first of the Voucher text fields that mirror the Delivery text fields by suffix.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherContactPerson",
                Oid = "679f795e-b6fd-492d-bbd6-3e08843609d1",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher contact person",
                CaptionGerman = "Beleg-Ansprechpartner",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Text, paired with DeliveryCountry.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherCountry",
                Oid = "8c7c80bd-933e-42b1-ac6a-9b15175814bd",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher country",
                CaptionGerman = "Beleg-Land",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A calendar date, typed Date.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherDate",
                Oid = "a334098d-90af-4194-9a9a-d813e9c64b8f",
                DataType = DataType.Date,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher date",
                CaptionGerman = "Belegdatum",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A currency Float. The Voucher discount fields run from here to VoucherDiscountRate.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherDiscountableGrossAmount",
                Oid = "0df4041d-715c-4937-8716-a950b98483bd",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher discountable gross amount",
                CaptionGerman = "Belegrabattfähiger Bruttobetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The Net counterpart of VoucherDiscountableGrossAmount.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherDiscountableNetAmount",
                Oid = "3a50e0af-c792-4f0d-88e5-d20714a5aa24",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher discountable net amount",
                CaptionGerman = "Belegrabattfähiger Nettobetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Falls after the two "Discountable" fields because "able" sorts before "Amount" once
            // case is ignored.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherDiscountAmount",
                Oid = "dfd3d989-ed93-4fb3-93c4-5bd175f65ab2",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher discount amount",
                CaptionGerman = "Belegrabattbetrag",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A Lookup whose target Oid appears only here.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherDiscountGroupId",
                Oid = "f57c8e5b-3810-471d-9f92-846e37de770f",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher discount group",
                CaptionGerman = "Belegrabattgruppe",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "bb534777-2499-40e2-a625-476bc78d6bfb"
            });
            // A rate with the literal "%" unit.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherDiscountRate",
                Oid = "504450e5-c6d7-4df4-b3ca-1e37b6d22ca4",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher discount rate",
                CaptionGerman = "Belegrabattsatz",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // A Lookup whose target Oid appears only here.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherDocumentId",
                Oid = "e6cd0c16-8ccd-4b92-b230-34e3daf8d311",
                DataType = DataType.Lookup,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher document",
                CaptionGerman = "Belegdokument",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f"
            });
            // Text, paired with DeliveryGLNCode.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherGLNCode",
                Oid = "d28d7d5b-8037-4faf-87f0-3e870b5f0e8f",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher GLN code",
                CaptionGerman = "Beleg-GLN-Code",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The one Voucher text field without a Delivery counterpart.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherLetterSalutation",
                Oid = "a1a7678f-1695-4d86-b3ad-ef4a924317a3",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher letter salutation",
                CaptionGerman = "Beleg-Briefanrede",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // First Voucher name line.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherName1",
                Oid = "3aae4f4b-128d-4873-9e09-59481758b700",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher name 1",
                CaptionGerman = "Beleg-Name 1",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Second Voucher name line.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherName2",
                Oid = "e4e672a5-c307-4843-87f4-9a95046ec6d9",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher name 2",
                CaptionGerman = "Beleg-Name 2",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Text, not NumberCode.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherNumber",
                Oid = "2dd591d7-d878-47a0-87f5-daee9f12c3f4",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher number",
                CaptionGerman = "Belegnummer",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Postal code and city in one Text field, as on the Delivery side.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherPostalCodeAndCity",
                Oid = "dcc8d24e-6d4a-43fa-abad-ae9c20daa0da",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher postal code & city",
                CaptionGerman = "Beleg-PLZ & Ort",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // Text, paired with DeliveryShortSalutation.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherShortSalutation",
                Oid = "062fdf1c-da41-4fa0-a066-4a549dc03098",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher short salutation",
                CaptionGerman = "Beleg-Kurzanrede",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The last Voucher text field in alphabetical order.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "VoucherStreet",
                Oid = "5d8cb614-3e27-4f67-9be5-5bca11fc4b36",
                DataType = DataType.Text,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Voucher street",
                CaptionGerman = "Beleg-Straße",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });
            // The English unit is the literal "kg", and UnitGerman is empty.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "WeightGross",
                Oid = "f4b439b5-50d1-4b3a-b06c-1506277d6277",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Weight (gross)",
                CaptionGerman = "Gewicht (Brutto)",
                UnitEnglish = "kg",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });

            // The last entry. A field added after it must still sort after "WeightNet" to keep the
            // list in alphabetical order.
            businessObjectFields.Add(new BusinessObjectField
            {
                Name = "WeightNet",
                Oid = "87c7f8d9-dcf8-40b9-b5fa-c4f6126357a7",
                DataType = DataType.Float,
                DisplayFormat = DisplayFormat.Default,
                CaptionEnglish = "Weight (net)",
                CaptionGerman = "Gewicht (Netto)",
                UnitEnglish = "kg",
                UnitGerman = "",
                BusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                LinkedBusinessObjectOid = ""
            });

            // Publishes the finished list. This is the only assignment to BusinessObjectFields in
            // the constructor, and it runs only after all the Add calls above have finished.
            BusinessObjectFields = businessObjectFields;
        }

    }
}
