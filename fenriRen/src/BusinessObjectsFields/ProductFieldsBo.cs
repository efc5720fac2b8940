/*
 * Builds a fixed catalogue of field descriptors for a single business object and publishes it
 * through one static list. The static constructor adds BusinessObjectField entries to a local list
 * in alphabetical order of Name, ignoring case. Each entry carries an Oid, a data type, English
 * and German captions and units, and the same owning BusinessObjectOid. Lookup entries also carry
 * a non-empty LinkedBusinessObjectOid, and SelectionList entries carry an array of list items. The
 * finished list is assigned to the public field in one step at the end. The class has no methods
 * for searching or filtering, so callers get the whole list and must find entries by Name or Oid
 * themselves.
 */
using System.Collections.Generic;
using fenriRen.Models;

namespace fenriRen.BusinessObjectsFields
{
    /// <summary>
    /// The class is static, so it has no instances and no per-instance state. Everything it offers
    /// hangs on the single static field, which code reaches as
    /// ProductFieldsBo.BusinessObjectFields.
    /// </summary>
    public static class ProductFieldsBo
    {
        /// <summary>
        /// The field is neither readonly nor a read-only collection type. Any code can therefore
        /// assign a new list, or add, remove and reorder entries, and every later reader in the
        /// process sees those changes. The first read triggers the static constructor, so a reader
        /// gets the full list rather than null unless some code has assigned null itself.
        /// </summary>
        public static List<BusinessObjectField> BusinessObjectFields;

        /// <summary>
        /// The runtime runs this constructor once, just before the first access to
        /// BusinessObjectFields. Because the class declares an explicit static constructor, that
        /// happens at the first access rather than at an earlier point the runtime chooses. It
        /// reads no outside state, so each run yields the same entries, in the same order, with the
        /// same Oids. An exception thrown here would leave the type uninitialised, and every access
        /// to the field would then throw TypeInitializationException.
        /// </summary>
        static ProductFieldsBo()
        {
            // Entries go into this local list first and are published only by the final
            // assignment. As a result, the public field goes straight from null to the complete
            // list and is never seen half-filled. No capacity is given, so the list grows as Add
            // is called, and Count afterwards equals the number of Add calls below.
            var returnValue = new List<BusinessObjectField>();

            // This first entry shows the shape that every later entry follows. Name and Oid
            // identify the field, DataType states its value type, and DisplayFormat is Default on
            // every entry in this file. The captions and units come in English/German pairs. The
            // token [%ClientCurrencyISOCode%] sits verbatim in both unit strings, and nothing here
            // replaces it. Non-Lookup entries set LinkedBusinessObjectOid to an empty string, not
            // null. BusinessObjectOid holds the same value on every entry.
            returnValue.Add(new BusinessObjectField
            {
                Name = "AcquisitionPrice",
                Oid = "1ec69a92-1f1c-4a78-91af-27eb70ce928d",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Acquisition price",
                CaptionGerman = "Bezugspreis",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Sales qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Verkaufs-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The unit is the same currency-per-sales-unit text as AcquisitionPrice. The Article
            // suffix matches the Name of the ProductType item whose StoreValue is "1". The
            // AcquisitionPrice* and MarkUp* groups both use the suffixes Article, ExternalService,
            // Machine, Other and Wage. Neither group has a variant for the ProductType item Set.
            returnValue.Add(new BusinessObjectField
            {
                Name = "AcquisitionPriceArticle",
                Oid = "a0ad970d-017b-4242-b96d-6a9813fefe53",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Acquisition price article",
                CaptionGerman = "Bezugspreis Artikel",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Sales qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Verkaufs-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the first SelectionList entry. Only SelectionList entries in this file set
            // SelectionListItems, and scalar entries leave it unset. This is also the only list
            // whose Position and StoreValue differ item by item. Code that saves or compares a
            // chosen value must therefore use StoreValue, while code that orders items for display
            // must use Position. Several item Names here repeat the Names of Float fields further
            // down, but each item has its own Oid.
            returnValue.Add(new BusinessObjectField
            {
                Name = "AcquisitionPriceBase",
                Oid = "13fa9912-5e0f-4401-87ad-92e0ddff73de",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Acquisition price base",
                CaptionGerman = "Bezugspreisbasis",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem []{
                    new BusinessObjectFieldListItem{
                        // Worked mapping for this list: a stored "6" resolves to this item, which
                        // Position "1" puts first. A stored "1" resolves to MeanPurchasePrice at
                        // position 2, the only item in the file whose Disabled is "True". Every
                        // item property is a string, Position, StoreValue, Color and Disabled
                        // included, so numeric or boolean use needs parsing. "True" and "False"
                        // are the spellings that bool.Parse accepts. This item's Oid differs from
                        // that of the AveragePurchasePrice Float field, so a search by Name alone
                        // can match either one.
                        Name = "AveragePurchasePrice",
                        Oid = "05519f38-2da4-40c3-b9eb-b8214d957ff2",
                        Position = "1",
                        StoreValue = "6",
                        CaptionEnglish = "Average purchase price",
                        CaptionGerman = "Mittlerer Einkaufspreis",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "MeanPurchasePrice",
                        Oid = "6d27bef9-0c59-4c34-992e-b0bbef277dea",
                        Position = "2",
                        StoreValue = "1",
                        CaptionEnglish = "Mean purchase price",
                        CaptionGerman = "Gewogener Einkaufspreis",
                        Color = "0",
                        Disabled = "True",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "LastPurchasePrice",
                        Oid = "b9d8b4ae-871d-47d3-80a7-6171cfdccace",
                        Position = "3",
                        StoreValue = "2",
                        CaptionEnglish = "Last purchase price",
                        CaptionGerman = "Letzter Einkaufspreis",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "HighestPurchasePrice",
                        Oid = "b9b3ca00-e4c6-4087-9957-21faad1bd501",
                        Position = "4",
                        StoreValue = "3",
                        CaptionEnglish = "Highest purchase price",
                        CaptionGerman = "Höchster Einkaufspreis",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "LowestPurchasePrice",
                        Oid = "3636ddf9-ee93-459f-b247-e8aa7124a491",
                        Position = "5",
                        StoreValue = "4",
                        CaptionEnglish = "Lowest purchase price",
                        CaptionGerman = "Niedrigster Einkaufspreis",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "ManualPurchasePrice",
                        Oid = "a59a428d-d15b-4542-82a0-53387cfa40f9",
                        Position = "6",
                        StoreValue = "5",
                        CaptionEnglish = "Manual purchase price",
                        CaptionGerman = "Freier Einkaufspreis",
                        Color = "0",
                        Disabled = "False",
                    },                    
 }
            });

            // The unit is again currency per sales quantity unit. The ExternalService suffix
            // matches the ProductType item whose StoreValue is "4", and the German word
            // Fremdleistung in the caption is also that item's German caption.
            returnValue.Add(new BusinessObjectField
            {
                Name = "AcquisitionPriceExternalService",
                Oid = "6e3203ad-f4b0-403a-ae5d-e2c68259badc",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Acquisition price external service",
                CaptionGerman = "Bezugspreis Fremdleistung",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Sales qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Verkaufs-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The Machine suffix matches the ProductType item whose StoreValue is "3". The German
            // caption ends in Gerät, the same word used as that item's German caption and in
            // MarkUpMachine, so the three stay recognisably linked.
            returnValue.Add(new BusinessObjectField
            {
                Name = "AcquisitionPriceMachine",
                Oid = "0b2cb111-a6b9-4467-b8f0-0367ea7e6cef",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Acquisition price machine",
                CaptionGerman = "Bezugspreis Gerät",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Sales qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Verkaufs-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The Other suffix matches the ProductType item whose StoreValue is "5". Like its
            // siblings, it is a Float priced per sales quantity unit in the client currency token.
            returnValue.Add(new BusinessObjectField
            {
                Name = "AcquisitionPriceOther",
                Oid = "b266a86e-773e-4c1c-9380-a7bd32dd77c1",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Acquisition price other",
                CaptionGerman = "Bezugspreis Sonstige",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Sales qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Verkaufs-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The Wage suffix matches the ProductType item whose StoreValue is "2". This entry
            // keeps the currency-per-sales-unit unit, unlike AcquisitionPriceWageRate directly
            // below.
            returnValue.Add(new BusinessObjectField
            {
                Name = "AcquisitionPriceWage",
                Oid = "712baa0e-6964-4de4-9f0d-d2099720e746",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Acquisition price wage",
                CaptionGerman = "Bezugspreis Lohn",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Sales qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Verkaufs-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the one AcquisitionPrice* entry with empty units in both languages. A
            // display of its unit shows nothing, while the other AcquisitionPrice* entries show
            // currency per sales unit. No ProductType item is named WageRate, though WageType
            // further down has an item with that Name.
            returnValue.Add(new BusinessObjectField
            {
                Name = "AcquisitionPriceWageRate",
                Oid = "9753b1ca-a1ca-41bf-9fad-b4bfe1481805",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Acquisition price wage rate",
                CaptionGerman = "Bezugspreis Lohnsatz",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a Boolean with empty units, as every Boolean entry in the file has. Nothing
            // in this file connects it to the StockRating selection list further down. Any link
            // between the two exists only in code that reads both entries.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ActivateStockRating",
                Oid = "6fe43133-5bd4-480b-a130-c5f3e27a0a3a",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Activate stock rating",
                CaptionGerman = "Bestandsbewertung aktivieren",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the first of five numbered LongText slots. The text-like types in this file
            // are Text (the ShortText* entries and identifiers such as EANCode), LongText (the
            // AdditionalText* and LongText* slots and the lock notes) and RichText, which only
            // Notes uses. A consumer that switches on DataType must handle all three.
            returnValue.Add(new BusinessObjectField
            {
                Name = "AdditionalText1",
                Oid = "58a26fc6-fe0f-4444-957c-d6ba241e8428",
                DataType = Enums.DataType.LongText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Additional text 1",
                CaptionGerman = "Zusatztext 1",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This slot has the same shape as AdditionalText1. Only Name, Oid and the digit in
            // both captions differ, so each slot can be told apart by Oid even when captions are
            // compared loosely.
            returnValue.Add(new BusinessObjectField
            {
                Name = "AdditionalText2",
                Oid = "3d5f9ac9-5a7e-48bc-88da-e7380dc1eb2c",
                DataType = Enums.DataType.LongText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Additional text 2",
                CaptionGerman = "Zusatztext 2",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the third AdditionalText slot. The digit in Name, CaptionEnglish and
            // CaptionGerman agrees, so a caption lookup by number finds the same slot in either
            // language.
            returnValue.Add(new BusinessObjectField
            {
                Name = "AdditionalText3",
                Oid = "c2dce8ff-1336-4f56-9a18-2a5ff4130230",
                DataType = Enums.DataType.LongText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Additional text 3",
                CaptionGerman = "Zusatztext 3",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the fourth AdditionalText slot and the same LongText type as its siblings.
            // The group has exactly five slots, numbered 1 to 5 without gaps.
            returnValue.Add(new BusinessObjectField
            {
                Name = "AdditionalText4",
                Oid = "6e9df081-5dbf-484f-8f8c-c53d9186646c",
                DataType = Enums.DataType.LongText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Additional text 4",
                CaptionGerman = "Zusatztext 4",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the last AdditionalText slot. ArticleType follows it because entries stay in
            // alphabetical order of Name. Inserting a new field elsewhere than its alphabetical
            // place would break that ordering for any reader that relies on it.
            returnValue.Add(new BusinessObjectField
            {
                Name = "AdditionalText5",
                Oid = "a1ecca43-350b-49ae-a38c-0794c6921e55",
                DataType = Enums.DataType.LongText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Additional text 5",
                CaptionGerman = "Zusatztext 5",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This SelectionList has two items. In each, Position equals StoreValue, so display
            // order and stored value coincide here, unlike in AcquisitionPriceBase.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ArticleType",
                Oid = "f4e365ed-f828-4438-b61a-e71fd3f1c324",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Article type",
                CaptionGerman = "Artikeltyp",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem []{
                    new BusinessObjectFieldListItem{
                        // A stored "1" maps to this item and a stored "2" maps to
                        // ProductionArticle. Its Color of "0" is the value that every item outside
                        // StockRating uses.
                        Name = "PurchaseArticle",
                        Oid = "03889e58-a05f-4cdc-900a-d88d3164d991",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Purchase article",
                        CaptionGerman = "Einkaufsartikel",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "ProductionArticle",
                        Oid = "85e6342f-69f5-4b8c-a3af-ec85a59d4342",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Production article",
                        CaptionGerman = "Produktionsartikel",
                        Color = "0",
                        Disabled = "False",
                    },
 }
            });

            // This Boolean has both captions filled and both units empty. Its German caption
            // contains ü as a literal character, so the file relies on being read with an encoding
            // that keeps it intact.
            returnValue.Add(new BusinessObjectField
            {
                Name = "AvailableForInternalOrdering",
                Oid = "4d361dbc-c28f-4e60-9914-da5620d64b6b",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Available for internal ordering",
                CaptionGerman = "Verfügbar für internes Bestellwesen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The unit is per base quantity unit, whereas the AcquisitionPrice* entries are per
            // sales quantity unit. The purchase-price statistics (Average, Highest, Lowest, Last,
            // Mean, Minimum) all use the base unit. Its Oid differs from the same-named item under
            // AcquisitionPriceBase.
            returnValue.Add(new BusinessObjectField
            {
                Name = "AveragePurchasePrice",
                Oid = "5f3c384c-aa31-47c7-8d06-e418c71a2d5a",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Average purchase price",
                CaptionGerman = "Mittlerer EK-Preis",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Base qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Basis-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a Float counted in base quantity units. The plural unit text ("Base qty
            // units") marks quantities, while the singular "Base qty unit" follows a currency
            // token in price units. Stock, MinimumStock and TargetStock use the same plural unit.
            returnValue.Add(new BusinessObjectField
            {
                Name = "Balance",
                Oid = "e14651f1-909e-478c-8026-738771f0349d",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Balance",
                CaptionGerman = "Saldo",
                UnitEnglish = "Base qty units",
                UnitGerman = "Basis-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is one of six Boolean *Allowed flags: CashDiscountAllowed, CommissionAllowed,
            // LeasingAllowed, NegativeStockAllowed, PositionDiscountAllowed and
            // VoucherDiscountAllowed. All six share the same empty units and Default display
            // format.
            returnValue.Add(new BusinessObjectField
            {
                Name = "CashDiscountAllowed",
                Oid = "919bc05b-cf39-4ab8-a7bd-cef769b546fe",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Cash discount allowed",
                CaptionGerman = "Skonto erlaubt",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a Boolean. CommissionSchemaId directly below is a separate Lookup entry, and
            // nothing here ties the flag's value to that lookup.
            returnValue.Add(new BusinessObjectField
            {
                Name = "CommissionAllowed",
                Oid = "dfd3face-8651-4b34-af94-63282d5d9d72",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Commission allowed",
                CaptionGerman = "Provision erlaubt",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a Lookup, so unlike scalar entries it sets a non-empty
            // LinkedBusinessObjectOid. Every Lookup entry in the file has a Name ending in Id, and
            // every entry whose Name ends in Id is a Lookup. No other entry in the file shares
            // this linked Oid.
            returnValue.Add(new BusinessObjectField
            {
                Name = "CommissionSchemaId",
                Oid = "1afd3bdf-265f-46a8-9193-0f746a5f952f",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Commission schema",
                CaptionGerman = "Provisionsschema",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "82c4842c-e398-442d-bacd-4fdaa049bbb1",
            });

            // It shares its LinkedBusinessObjectOid with LastModifiedByUserId, so both lookups
            // point at the same linked object. The German caption Ersteller is shorter than the
            // English one and carries no word for user.
            returnValue.Add(new BusinessObjectField
            {
                Name = "CreatedByUserId",
                Oid = "c41f8e84-9300-420b-a8d9-d3b9c21f1a90",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Created by user",
                CaptionGerman = "Ersteller",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95",
            });

            // DateTime is used here, as it is for LastModifiedOn and LastPurchaseDataUpdateTime.
            // The three *Date entries use Date instead, so consumers must keep the two types apart
            // when formatting or comparing.
            returnValue.Add(new BusinessObjectField
            {
                Name = "CreatedOn",
                Oid = "5996f85d-8978-42e7-90d1-03e379dcbae9",
                DataType = Enums.DataType.DateTime,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Created on",
                CaptionGerman = "Erstellung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is Text, not Lookup, despite naming an order position. It therefore carries an
            // empty LinkedBusinessObjectOid, and any reference it holds is plain text rather than
            // a linked record.
            returnValue.Add(new BusinessObjectField
            {
                Name = "CreatingExternalOrderPosition",
                Oid = "c49f2df2-9408-4629-bb09-a04e4bf1b459",
                DataType = Enums.DataType.Text,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Creating external order position",
                CaptionGerman = "Erstellende externe Auftragsposition",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a Float in base quantity units. The German caption ends with (Offen), but
            // the English caption has no such suffix. SupplierOrders carries "(Open)" in English
            // and (Offen) in German, so the two order fields are not captioned symmetrically.
            returnValue.Add(new BusinessObjectField
            {
                Name = "CustomerOrders",
                Oid = "c3f8743c-b754-414e-88e5-9beac895f572",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Customer orders",
                CaptionGerman = "Kunden-Aufträge (Offen)",
                UnitEnglish = "Base qty units",
                UnitGerman = "Basis-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is stored as Text rather than Integer or NumberCode, so its value is handled as
            // a string. Any digit grouping or leading characters are whatever the stored text
            // contains.
            returnValue.Add(new BusinessObjectField
            {
                Name = "CustomsTariffNumber",
                Oid = "285cd224-17ff-4b79-956e-23bd6976d29a",
                DataType = Enums.DataType.Text,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Customs tariff number",
                CaptionGerman = "Zolltarifnummer",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The English unit is "mm" while the German unit is empty. A display that picks the
            // German unit therefore shows none. Height, Length and Width follow the same pattern,
            // as do the other entries with a plain symbol unit (%, kg, m²).
            returnValue.Add(new BusinessObjectField
            {
                Name = "Diameter",
                Oid = "2dc9fed7-dfce-4d2b-abb1-e65824c6393d",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Diameter",
                CaptionGerman = "Durchmesser",
                UnitEnglish = "mm",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The English caption contains an apostrophe. Inside a C# double-quoted string literal
            // it needs no escaping, so it is stored as written.
            returnValue.Add(new BusinessObjectField
            {
                Name = "DontPrintInTransactions",
                Oid = "d8fdcc58-4ff8-40a4-9505-5491a7f78494",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Don't print in transactions",
                CaptionGerman = "In Vorgängen nicht drucken",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a Text field like CustomsTariffNumber, so its value keeps whatever
            // characters were entered. The German caption joins the words with a hyphen while the
            // English caption uses a space.
            returnValue.Add(new BusinessObjectField
            {
                Name = "EANCode",
                Oid = "cc5f520d-98ef-486f-83e2-83e91649dc3e",
                DataType = Enums.DataType.Text,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "EAN code",
                CaptionGerman = "EAN-Code",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the first of five expense-account Lookups. All five, together with the five
            // revenue-account Lookups, share one LinkedBusinessObjectOid. The Boolean
            // UseSpecificExpenseAccounts appears near the end, but nothing in this file links its
            // value to these entries.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ExpenseAccountEUWithoutVATIDId",
                Oid = "d3fa61bd-239c-40c8-a348-6b85364c91e3",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Expense account EU without VAT ID",
                CaptionGerman = "Aufwandskonto EU ohne USt.-ID",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "ae5e212e-5880-435c-95f1-7428a93600c4",
            });

            // It has the same linked Oid as the other account lookups. The Name differs from
            // ExpenseAccountEUWithoutVATIDId only by "out", which is why alphabetical order puts
            // this one second.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ExpenseAccountEUWithVATIDId",
                Oid = "b6ce95f9-04e0-45e9-8e17-4b0621449077",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Expense account EU with VAT ID",
                CaptionGerman = "Aufwandskonto EU mit USt.-ID",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "ae5e212e-5880-435c-95f1-7428a93600c4",
            });

            // This is an expense account lookup with the same linked Oid as its four siblings.
            // Only Name, Oid and captions tell the five variants apart.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ExpenseAccountInlandId",
                Oid = "4fbc178f-7c62-4519-9b24-a29b9a8e1951",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Expense account inland",
                CaptionGerman = "Aufwandskonto Inland",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "ae5e212e-5880-435c-95f1-7428a93600c4",
            });

            // This is the fourth expense account lookup. Its German caption uses Sonstiges
            // Ausland, matching the wording of RevenueAccountOtherForeignCountriesId.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ExpenseAccountOtherForeignCountriesId",
                Oid = "28981bb2-bfa2-4c88-a7a0-a8636aa46de2",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Expense account other foreign countries",
                CaptionGerman = "Aufwandskonto Sonstiges Ausland",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "ae5e212e-5880-435c-95f1-7428a93600c4",
            });

            // This is the last expense account lookup. Its German caption uses Steuerschuldumkehr
            // where the English says reverse charge procedure, matching
            // RevenueAccountReverseChargeProcedureId.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ExpenseAccountReverseChargeProcedureId",
                Oid = "b711a1a9-d522-4644-83d6-e071115323c0",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Expense account reverse charge procedure",
                CaptionGerman = "Aufwandskonto Steuerschuldumkehr",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "ae5e212e-5880-435c-95f1-7428a93600c4",
            });

            // This is a Float per sales quantity unit in the currency token. NetListPrice,
            // MinimumGrossSalesPrice and MinimumNetSalesPrice use the same unit, so gross and net
            // values are compared on the same sales-unit basis.
            returnValue.Add(new BusinessObjectField
            {
                Name = "GrossListPrice",
                Oid = "56c45097-c233-4999-a06b-b28d5ea66b14",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Gross list price",
                CaptionGerman = "Brutto-Listenpreis",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Sales qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Verkaufs-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the only Integer entry in the file. It is also one of the few with units
            // filled in both languages (Months, Monate) that contain no currency token.
            returnValue.Add(new BusinessObjectField
            {
                Name = "GuaranteePeriod",
                Oid = "9e2f7ac3-4087-4ceb-aec2-8e9d5ae88bec",
                DataType = Enums.DataType.Integer,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Guarantee period",
                CaptionGerman = "Garantiezeit",
                UnitEnglish = "Months",
                UnitGerman = "Monate",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The unit is "mm" in English and empty in German, the same pairing as the other
            // length dimensions.
            returnValue.Add(new BusinessObjectField
            {
                Name = "Height",
                Oid = "394f457f-36ae-4c58-aa93-137b06c859d6",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Height",
                CaptionGerman = "Höhe",
                UnitEnglish = "mm",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This entry begins the Highest triple: price per base unit, the quantity it applied
            // to, and the date. LowestPurchasePrice repeats the same three-part shape. This Float
            // field and the HighestPurchasePrice item in AcquisitionPriceBase have different Oids.
            returnValue.Add(new BusinessObjectField
            {
                Name = "HighestPurchasePrice",
                Oid = "e5d2d451-1cc0-4abe-8e79-82d003a3cde4",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Highest purchase price",
                CaptionGerman = "Höchster EK-Preis",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Base qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Basis-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the quantity member of the Highest triple, in base quantity units. Its
            // English caption drops "Base" from the Name, so Name and caption do not match word
            // for word.
            returnValue.Add(new BusinessObjectField
            {
                Name = "HighestPurchasePriceBaseQuantity",
                Oid = "6e06ba80-9320-449e-8edd-8c208a8e3dcb",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Highest purchase price quantity",
                CaptionGerman = "Höchster EK-Preis - Menge",
                UnitEnglish = "Base qty units",
                UnitGerman = "Basis-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is Date, not DateTime, so it carries no time of day. LastPurchaseDate and
            // LowestPurchasePriceDate also use Date.
            returnValue.Add(new BusinessObjectField
            {
                Name = "HighestPurchasePriceDate",
                Oid = "849f4f21-3109-4953-a5d7-1e399a775b92",
                DataType = Enums.DataType.Date,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Highest purchase price date",
                CaptionGerman = "Höchster EK-Preis - Datum",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This Lookup shares its LinkedBusinessObjectOid with CreatedByUserId. Together with
            // LastModifiedOn and the Created* pair, it forms the audit entries of the catalogue.
            returnValue.Add(new BusinessObjectField
            {
                Name = "LastModifiedByUserId",
                Oid = "598be6fd-ec56-4213-b31b-767c509be0dd",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Last modified by user",
                CaptionGerman = "Letzter Bearbeiter",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95",
            });

            // This is DateTime like CreatedOn. Its German caption contains Ä, another literal
            // non-ASCII character in the file.
            returnValue.Add(new BusinessObjectField
            {
                Name = "LastModifiedOn",
                Oid = "c6655d47-1ca4-44eb-8ff1-041b18feee1b",
                DataType = Enums.DataType.DateTime,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Last modified on",
                CaptionGerman = "Letzte Änderung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the quantity member of the Last group, in base quantity units. Unlike the
            // Highest and Lowest groups, its Name has no "Price" before "BaseQuantity".
            returnValue.Add(new BusinessObjectField
            {
                Name = "LastPurchaseBaseQuantity",
                Oid = "d239d8fd-c850-4df5-8e5e-3604c8fd170e",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Last purchase quantity",
                CaptionGerman = "Letzte EK-Menge",
                UnitEnglish = "Base qty units",
                UnitGerman = "Basis-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a DateTime, unlike LastPurchaseDate, which is a Date. Because of this extra
            // update timestamp, the Last group has four entries where Highest and Lowest have
            // three.
            returnValue.Add(new BusinessObjectField
            {
                Name = "LastPurchaseDataUpdateTime",
                Oid = "3a73b418-0038-413a-b1ac-e9cb21b700af",
                DataType = Enums.DataType.DateTime,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Last purchase data update",
                CaptionGerman = "Letzte EK-Daten-Aktualisierung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the Date member of the Last group. Alphabetical order puts it after
            // LastPurchaseDataUpdateTime, because "Data" sorts before "Date".
            returnValue.Add(new BusinessObjectField
            {
                Name = "LastPurchaseDate",
                Oid = "f7a8a994-357b-4cf8-90da-81b0f9345c28",
                DataType = Enums.DataType.Date,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Last purchase date",
                CaptionGerman = "Letztes EK-Datum",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the price member of the Last group, per base quantity unit. It has the same
            // Name as the AcquisitionPriceBase item whose StoreValue is "2", but a different Oid.
            returnValue.Add(new BusinessObjectField
            {
                Name = "LastPurchasePrice",
                Oid = "d77541d2-e6e7-4f99-98c0-e86a940ca2a3",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Last purchase price",
                CaptionGerman = "Letzter EK-Preis",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Base qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Basis-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is one of the Boolean *Allowed flags, with empty units.
            returnValue.Add(new BusinessObjectField
            {
                Name = "LeasingAllowed",
                Oid = "850cb740-25f6-4ea0-a911-0e829578b693",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Leasing allowed",
                CaptionGerman = "Leasing erlaubt",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The English unit is "mm" and the German unit is empty. Alphabetical order puts it
            // after LeasingAllowed, since "Lea" sorts before "Len".
            returnValue.Add(new BusinessObjectField
            {
                Name = "Length",
                Oid = "e7d2771a-cec1-454b-9ddf-f89205f76f5c",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Length",
                CaptionGerman = "Länge",
                UnitEnglish = "mm",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the first of five LongText slots. They have the same DataType as the
            // AdditionalText* slots but separate Oids and captions (Langtext rather than
            // Zusatztext).
            returnValue.Add(new BusinessObjectField
            {
                Name = "LongText1",
                Oid = "c3c6ce6a-b109-4add-ad47-31f5f57de513",
                DataType = Enums.DataType.LongText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Long text 1",
                CaptionGerman = "Langtext 1",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the second LongText slot. Only Name, Oid and the digit in the captions
            // differ from LongText1.
            returnValue.Add(new BusinessObjectField
            {
                Name = "LongText2",
                Oid = "383affb1-517b-4fc3-9e62-f92f7480f7b4",
                DataType = Enums.DataType.LongText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Long text 2",
                CaptionGerman = "Langtext 2",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the third LongText slot. The digit in the Name and in both captions agrees.
            returnValue.Add(new BusinessObjectField
            {
                Name = "LongText3",
                Oid = "4bf1138d-c036-4987-9795-98ccac9495a2",
                DataType = Enums.DataType.LongText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Long text 3",
                CaptionGerman = "Langtext 3",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the fourth LongText slot, with the same empty units as the rest of its
            // group.
            returnValue.Add(new BusinessObjectField
            {
                Name = "LongText4",
                Oid = "c4e14756-750b-4ec0-9e15-582610077372",
                DataType = Enums.DataType.LongText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Long text 4",
                CaptionGerman = "Langtext 4",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the last LongText slot. Alphabetical order then moves on to
            // LowestPurchasePrice, since "Lon" sorts before "Low".
            returnValue.Add(new BusinessObjectField
            {
                Name = "LongText5",
                Oid = "45276b26-ed5c-4880-9486-c5954b1a87b7",
                DataType = Enums.DataType.LongText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Long text 5",
                CaptionGerman = "Langtext 5",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the price member of the Lowest triple, per base quantity unit. It has the
            // same Name as the AcquisitionPriceBase item whose StoreValue is "4", but a different
            // Oid.
            returnValue.Add(new BusinessObjectField
            {
                Name = "LowestPurchasePrice",
                Oid = "dc2c05c4-6c1e-4923-889c-a0d6c72ea637",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Lowest purchase price",
                CaptionGerman = "Niedrigster EK-Preis",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Base qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Basis-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the quantity member of the Lowest triple, in base quantity units. It mirrors
            // HighestPurchasePriceBaseQuantity, including the shortened English caption.
            returnValue.Add(new BusinessObjectField
            {
                Name = "LowestPurchasePriceBaseQuantity",
                Oid = "4e70e1f9-c88f-4fe4-ad6b-89b098225336",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Lowest purchase price quantity",
                CaptionGerman = "Niedrigster EK-Preis - Menge",
                UnitEnglish = "Base qty units",
                UnitGerman = "Basis-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the Date member of the Lowest triple. It has no time part, like the matching
            // Highest and Last dates.
            returnValue.Add(new BusinessObjectField
            {
                Name = "LowestPurchasePriceDate",
                Oid = "ace70ce1-f3f8-4807-a5dd-42f1f71aee28",
                DataType = Enums.DataType.Date,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Lowest purchase price date",
                CaptionGerman = "Niedrigster EK-Preis - Datum",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This Lookup has a linked Oid that no other entry uses. MinorGroupId links to a
            // different Oid, so the two group lookups do not point at the same object.
            returnValue.Add(new BusinessObjectField
            {
                Name = "MajorGroupId",
                Oid = "e8f7c3bf-3cb0-4cea-b7e0-28298b327dcb",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Major group",
                CaptionGerman = "Hauptgruppe",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "9e892c4a-54d4-4852-9c99-8f1a02ff8af8",
            });

            // This is a Boolean with empty units in both languages.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ManageSerialNumbers",
                Oid = "0e3ab16e-982c-4c68-9aa3-a807fd141eb8",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Manage serial numbers",
                CaptionGerman = "Seriennummern verwalten",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is Text, distinct from the ManufacturerId Lookup. The manufacturer's own number
            // is therefore free text, while the manufacturer itself is a linked record.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ManufacturerArticleNumber",
                Oid = "55cd6c65-a8a7-4c1a-9554-83feffc19551",
                DataType = Enums.DataType.Text,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Manufacturer article No.",
                CaptionGerman = "Hersteller-Artikel-Nr.",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This Lookup has a linked Oid that no other entry shares.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ManufacturerId",
                Oid = "325be8fc-0f18-4c02-82e4-18b04b0a47c4",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Manufacturer",
                CaptionGerman = "Hersteller",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "8e22c453-9ca2-489c-a9e5-a07d60dc2fe3",
            });

            // This is a Float whose English unit is "%" and whose German unit is empty, like every
            // MarkUp* entry. It heads a group whose suffixes mirror the AcquisitionPrice* group,
            // plus Real.
            returnValue.Add(new BusinessObjectField
            {
                Name = "MarkUp",
                Oid = "d72cf041-4ef7-482a-bdf8-0b1f1da57d25",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Mark-up",
                CaptionGerman = "Aufschlag",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a percentage Float paired by suffix with AcquisitionPriceArticle.
            returnValue.Add(new BusinessObjectField
            {
                Name = "MarkUpArticle",
                Oid = "266a4d3a-baf9-4618-b5eb-9a1436909ea1",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Mark-up article",
                CaptionGerman = "Aufschlag Artikel",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a percentage Float paired by suffix with AcquisitionPriceExternalService.
            // Its German caption uses Fremdleistung, like its AcquisitionPrice counterpart.
            returnValue.Add(new BusinessObjectField
            {
                Name = "MarkUpExternalService",
                Oid = "8cdef4b8-b2f6-4e80-bc8c-147d9d939622",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Mark-up external service",
                CaptionGerman = "Aufschlag Fremdleistung",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a percentage Float paired by suffix with AcquisitionPriceMachine.
            returnValue.Add(new BusinessObjectField
            {
                Name = "MarkUpMachine",
                Oid = "301ba0fb-f5bf-40ec-b107-6817a46e26cd",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Mark-up machine",
                CaptionGerman = "Aufschlag Gerät",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a percentage Float paired by suffix with AcquisitionPriceOther.
            returnValue.Add(new BusinessObjectField
            {
                Name = "MarkUpOther",
                Oid = "eb8226ad-c213-4ee3-8ebc-be77fcd6024d",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Mark-up other",
                CaptionGerman = "Aufschlag Sonstige",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the only MarkUp* entry whose suffix has no AcquisitionPrice* counterpart and
            // no matching ProductType item. The German caption reuses the English word real.
            returnValue.Add(new BusinessObjectField
            {
                Name = "MarkUpReal",
                Oid = "081dae84-4aca-4c54-9fca-6a997f25ab47",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Mark-up real",
                CaptionGerman = "Aufschlag real",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a percentage Float paired by suffix with AcquisitionPriceWage. Alphabetical
            // order puts it after MarkUpReal and before MeanPurchasePrice.
            returnValue.Add(new BusinessObjectField
            {
                Name = "MarkUpWage",
                Oid = "1f905752-8239-4c61-9bc2-fe83ddfba77e",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Mark-up wage",
                CaptionGerman = "Aufschlag Lohn",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a Float per base quantity unit. The AcquisitionPriceBase item with the same
            // Name is the one item in the file marked Disabled "True"; this field entry has no
            // Disabled property of its own. Their German captions also differ: Gewogener EK-Preis
            // here, Gewogener Einkaufspreis on the item.
            returnValue.Add(new BusinessObjectField
            {
                Name = "MeanPurchasePrice",
                Oid = "92694a36-87f8-4a39-8179-b0bee7357a90",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Mean purchase price",
                CaptionGerman = "Gewogener EK-Preis",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Base qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Basis-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a gross sales price per sales quantity unit. Together with
            // MinimumNetSalesPrice, it forms a gross/net pair in the same unit.
            returnValue.Add(new BusinessObjectField
            {
                Name = "MinimumGrossSalesPrice",
                Oid = "d789f43b-f169-4fcc-b918-4de3cce65590",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Minimum gross sales price",
                CaptionGerman = "Mindest-Brutto-VK-Preis",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Sales qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Verkaufs-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the net member of the minimum sales price pair, with the same
            // currency-per-sales-unit text.
            returnValue.Add(new BusinessObjectField
            {
                Name = "MinimumNetSalesPrice",
                Oid = "72f70038-8728-4674-a326-987a922f3b18",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Minimum net sales price",
                CaptionGerman = "Mindest-Netto-VK-Preis",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Sales qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Verkaufs-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The unit is per base quantity unit, not per sales unit. This separates it from the
            // two Minimum*SalesPrice entries just above.
            returnValue.Add(new BusinessObjectField
            {
                Name = "MinimumPurchasePrice",
                Oid = "24b8f0aa-0065-4e92-9d8d-e5396aff294f",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Minimum purchase price",
                CaptionGerman = "Mindest-EK-Preis",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Base qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Basis-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The unit is "Sales qty units" in the plural, which marks a quantity rather than a
            // price. StandardSalesQuantity uses the same unit.
            returnValue.Add(new BusinessObjectField
            {
                Name = "MinimumSalesQuantity",
                Oid = "e84ef4e0-5bc8-40c5-b8ca-bacda466ebd3",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Minimum sales quantity",
                CaptionGerman = "Mindest-VK-Menge",
                UnitEnglish = "Sales qty units",
                UnitGerman = "Verkaufs-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a quantity in base quantity units, as are Stock and TargetStock. All three
            // are therefore expressed in the same unit in this catalogue.
            returnValue.Add(new BusinessObjectField
            {
                Name = "MinimumStock",
                Oid = "676434fe-b25a-4d2d-bdcd-6f797dcd0dab",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Minimum stock",
                CaptionGerman = "Minimalbestand",
                UnitEnglish = "Base qty units",
                UnitGerman = "Basis-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This Lookup has a linked Oid of its own that differs from MajorGroupId's.
            returnValue.Add(new BusinessObjectField
            {
                Name = "MinorGroupId",
                Oid = "2570c416-7f98-4897-9783-d55b5f6e3700",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Minor group",
                CaptionGerman = "Untergruppe",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "9df6d7b4-7c3b-4b0a-be0f-0e1ff6da6235",
            });

            // This is a Text entry whose Name is literally "Name". A search for this field
            // therefore compares the Name property against the string "Name". The German caption
            // is Bezeichnung rather than a direct translation.
            returnValue.Add(new BusinessObjectField
            {
                Name = "Name",
                Oid = "de3879c7-9049-4d23-8871-64b716563a26",
                DataType = Enums.DataType.Text,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Name",
                CaptionGerman = "Bezeichnung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a Boolean *Allowed flag with empty units.
            returnValue.Add(new BusinessObjectField
            {
                Name = "NegativeStockAllowed",
                Oid = "0a319e42-d2d6-442e-9569-978cd3ac2ea7",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Negative stock allowed",
                CaptionGerman = "Negative Bestände zulassen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the net counterpart of GrossListPrice, with the same currency-per-sales-unit
            // text.
            returnValue.Add(new BusinessObjectField
            {
                Name = "NetListPrice",
                Oid = "2aa4389c-a027-475e-805e-40113c18b63c",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Net list price",
                CaptionGerman = "Netto-Listenpreis",
                UnitEnglish = "[%ClientCurrencyISOCode%] / Sales qty unit",
                UnitGerman = "[%ClientCurrencyISOCode%] / Verkaufs-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the only RichText entry, so a consumer that switches on DataType reaches
            // that case for this field alone.
            returnValue.Add(new BusinessObjectField
            {
                Name = "Notes",
                Oid = "46cc5f79-8d92-4b7b-b1fe-a5f12340fa00",
                DataType = Enums.DataType.RichText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Notes",
                CaptionGerman = "Notizen",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the only NumberCode entry. Its DataType differs from both Text and Integer,
            // so code handling data types needs a distinct case for it.
            returnValue.Add(new BusinessObjectField
            {
                Name = "Number",
                Oid = "6050efec-cd58-476f-be07-74ec991ac489",
                DataType = Enums.DataType.NumberCode,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Number",
                CaptionGerman = "Nummer",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This SelectionList has two items, with Position equal to StoreValue in each. A
            // stored "1" selects FitListPrice and a stored "2" selects FitMarkUp.
            returnValue.Add(new BusinessObjectField
            {
                Name = "OnAcquisitionPriceChange",
                Oid = "42d985e1-fa67-4c75-8eda-a976d0aa00e5",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "On acquisition price change",
                CaptionGerman = "Bei Bezugspreisänderung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem []{
                    new BusinessObjectFieldListItem{
                        // This item stores "1" and is shown first. Its Color is "0" and Disabled
                        // is "False", the defaults shared by every item outside StockRating and
                        // the one disabled item.
                        Name = "FitListPrice",
                        Oid = "4ec456bb-637c-42d7-a2ee-588c4ced7729",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Fit list price",
                        CaptionGerman = "Listenpreis anpassen",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "FitMarkUp",
                        Oid = "2501dac3-4cf3-41f4-a8ce-208428a1d07a",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Fit mark-up",
                        CaptionGerman = "Aufschlag anpassen",
                        Color = "0",
                        Disabled = "False",
                    },
 }
            });

            // This is a Boolean *Allowed flag. VoucherDiscountAllowed near the end is a separate
            // flag with its own Oid.
            returnValue.Add(new BusinessObjectField
            {
                Name = "PositionDiscountAllowed",
                Oid = "199fb089-bb69-457b-a0eb-a37f11a3dd0f",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Position discount allowed",
                CaptionGerman = "Positionsrabatt erlaubt",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This Lookup has a linked Oid used by no other entry. PriceRoundingPrice directly
            // below is a SelectionList, not a Lookup, and carries an empty linked Oid.
            returnValue.Add(new BusinessObjectField
            {
                Name = "PriceRoundingId",
                Oid = "c4eaef90-1eaf-4dc4-b61f-5ecb2920ab55",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Price rounding",
                CaptionGerman = "Preisrundung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "fa288141-49f0-4558-a1b1-f72f12e9e77f",
            });

            // This SelectionList has two items, with Position equal to StoreValue: "1" selects
            // GrossPrice and "2" selects NetPrice.
            returnValue.Add(new BusinessObjectField
            {
                Name = "PriceRoundingPrice",
                Oid = "edba03b1-cd6e-49ba-8943-112d75faf8d0",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Price rounding price",
                CaptionGerman = "Preisrundungspreis",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem []{
                    new BusinessObjectFieldListItem{
                        // This item stores "1". Because Position and StoreValue coincide in this
                        // list, sorting by either gives GrossPrice before NetPrice.
                        Name = "GrossPrice",
                        Oid = "648480e1-1343-4ade-ae4e-b7f07ef334cf",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Gross price",
                        CaptionGerman = "Bruttopreis",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "NetPrice",
                        Oid = "19bec85a-031c-458a-8af1-af21c84a7d57",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Net price",
                        CaptionGerman = "Nettopreis",
                        Color = "0",
                        Disabled = "False",
                    },
 }
            });

            // The English unit is the bare currency token and the German unit is empty. Entries
            // whose English unit is only [%ClientCurrencyISOCode%] all leave the German unit
            // empty, while the currency-per-unit texts are filled in both languages.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ProductionCost1",
                Oid = "47cea076-d3f6-47eb-bcd4-4a7cd1ce184a",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Production cost 1",
                CaptionGerman = "Produktionskosten 1",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This entry shares its Name stem with ProductionCost1 but uses "%" where the other
            // uses the currency token. Surcharge1 and Surcharge2 follow the same
            // amount-then-percent pattern.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ProductionCost2",
                Oid = "f09ab321-ee77-4729-9724-8b4ae7bd7faf",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Production cost 2",
                CaptionGerman = "Produktionskosten 2",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This Float's English unit is only the currency token, and its German unit is empty.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ProductionPrice",
                Oid = "6cda9fac-074b-4549-8583-7481ebca2cea",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Production price",
                CaptionGerman = "Produktionspreis",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This SelectionList's array order (Article, Wage, Set, Machine, ExternalService,
            // Other) differs from its Position order. Sorting by Position as numbers gives stored
            // values 1, 2, 3, 4, 5, 9, which puts Set last. Position is a string, so plain string
            // ordering matches numeric ordering only while every value stays a single digit; a
            // "10" would sort before "2".
            returnValue.Add(new BusinessObjectField
            {
                Name = "ProductType",
                Oid = "3a02fdae-a6ce-424a-9316-2465662ac416",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Product type",
                CaptionGerman = "Produkttyp",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem []{
                    new BusinessObjectFieldListItem{
                        // Position and StoreValue are both "1" here, and the same holds for every
                        // item in this list. The Set item with Position "9" is the only list item
                        // in the file with an empty German caption.
                        Name = "Article",
                        Oid = "6329c3dc-da91-41b4-ab11-6bf98ed615cb",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Article",
                        CaptionGerman = "Artikel",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "Wage",
                        Oid = "8069a258-76bb-4260-8588-3cba884648ce",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Wage",
                        CaptionGerman = "Lohn",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "Set",
                        Oid = "b5e26015-ad61-45c9-8469-536d0c05f804",
                        Position = "9",
                        StoreValue = "9",
                        CaptionEnglish = "Set",
                        CaptionGerman = "",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "Machine",
                        Oid = "f78163ed-bf21-40ce-bd8d-5862a64437ae",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "Machine",
                        CaptionGerman = "Gerät",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "ExternalService",
                        Oid = "4281b97d-cb26-4632-9d66-d9281a87e746",
                        Position = "4",
                        StoreValue = "4",
                        CaptionEnglish = "External service",
                        CaptionGerman = "Fremdleistung",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "Other",
                        Oid = "e5a5f9d3-e9ec-4075-aa6d-0a2984ba2fe2",
                        Position = "5",
                        StoreValue = "5",
                        CaptionEnglish = "Other",
                        CaptionGerman = "Sonstige",
                        Color = "0",
                        Disabled = "False",
                    },
 }
            });

            // This is a Boolean. Its companion PurchaseLockNotes directly below is a LongText, and
            // SalesLock/SalesLockNotes repeat the same flag-plus-notes pairing.
            returnValue.Add(new BusinessObjectField
            {
                Name = "PurchaseLock",
                Oid = "6692f8c8-986d-45e4-b4eb-adfabb1f793e",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Purchase lock",
                CaptionGerman = "Einkaufssperre",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a LongText note paired by name with PurchaseLock. Nothing here makes its
            // value depend on the flag.
            returnValue.Add(new BusinessObjectField
            {
                Name = "PurchaseLockNotes",
                Oid = "51464fc6-beab-4953-895c-7466da8936bc",
                DataType = Enums.DataType.LongText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Purchase lock notes",
                CaptionGerman = "Einkaufssperrvermerk",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The English unit is only the currency token and the German unit is empty. The
            // per-base-unit sense is carried by the Name and caption rather than the unit text.
            returnValue.Add(new BusinessObjectField
            {
                Name = "PurchasePriceForBaseQuantityUnit",
                Oid = "162177a4-d1e6-48e7-a1cd-e73e4a814b8d",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Purchase price for base qty unit",
                CaptionGerman = "EK-Preis für Basis-ME",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the sales-unit counterpart of PurchasePriceForBaseQuantityUnit, with the
            // same bare currency unit in English and an empty German unit.
            returnValue.Add(new BusinessObjectField
            {
                Name = "PurchasePriceForSalesQuantityUnit",
                Oid = "9359fc9c-4ae3-45a4-8730-266359770298",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Purchase price for sales qty unit",
                CaptionGerman = "EK-Preis für Verkaufs-ME",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a Float with empty units in both languages.
            returnValue.Add(new BusinessObjectField
            {
                Name = "QuantityFactor",
                Oid = "20f0b158-f83e-4c52-a40d-dded33495274",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Quantity factor",
                CaptionGerman = "Mengenfaktor",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // It shares its LinkedBusinessObjectOid with StandardSalesQuantityUnitId, so both
            // lookups target the same linked object.
            returnValue.Add(new BusinessObjectField
            {
                Name = "QuantityUnitId",
                Oid = "0d9a6433-94e8-42a1-94d8-1dbdb357f73e",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Quantity unit",
                CaptionGerman = "Mengeneinheit",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "aafa5b4d-4465-4119-8dd3-5f776cd5d716",
            });

            // This is the first of five revenue-account Lookups. They use the same linked Oid as
            // the five expense-account lookups, so all ten account fields point at one linked
            // object. The Name pattern mirrors ExpenseAccountEUWithoutVATIDId.
            returnValue.Add(new BusinessObjectField
            {
                Name = "RevenueAccountEUWithoutVATIDId",
                Oid = "37530ac6-a639-4fa6-86a6-004712e6855a",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Revenue account EU without VAT ID",
                CaptionGerman = "Erlöskonto EU ohne USt.-ID",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "ae5e212e-5880-435c-95f1-7428a93600c4",
            });

            // This has the same linked Oid as the other account lookups. Its Name differs from the
            // one above only by "out", which fixes the alphabetical order.
            returnValue.Add(new BusinessObjectField
            {
                Name = "RevenueAccountEUWithVATIDId",
                Oid = "afce07f9-35a6-4292-8999-291a44bf1abb",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Revenue account EU with VAT ID",
                CaptionGerman = "Erlöskonto EU mit USt.-ID",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "ae5e212e-5880-435c-95f1-7428a93600c4",
            });

            // This is a revenue account lookup whose German caption uses Erlöskonto where the
            // expense lookups use Aufwandskonto.
            returnValue.Add(new BusinessObjectField
            {
                Name = "RevenueAccountInlandId",
                Oid = "c105e399-0845-4d1b-aa9d-86ec1b424021",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Revenue account inland",
                CaptionGerman = "Erlöskonto Inland",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "ae5e212e-5880-435c-95f1-7428a93600c4",
            });

            // This is the fourth revenue account lookup. Its captions mirror
            // ExpenseAccountOtherForeignCountriesId word for word apart from the account kind.
            returnValue.Add(new BusinessObjectField
            {
                Name = "RevenueAccountOtherForeignCountriesId",
                Oid = "c427a5fc-e50d-4954-a587-8ddb8357a0c0",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Revenue account other foreign countries",
                CaptionGerman = "Erlöskonto Sonstiges Ausland",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "ae5e212e-5880-435c-95f1-7428a93600c4",
            });

            // This is the last revenue account lookup. It has the same linked Oid as the nine
            // other account fields.
            returnValue.Add(new BusinessObjectField
            {
                Name = "RevenueAccountReverseChargeProcedureId",
                Oid = "14221417-e504-40d0-a278-d2ce035bd7f2",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Revenue account reverse charge procedure",
                CaptionGerman = "Erlöskonto Steuerschuldumkehr",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "ae5e212e-5880-435c-95f1-7428a93600c4",
            });

            // This is a Boolean that pairs with SalesLockNotes, mirroring PurchaseLock and
            // PurchaseLockNotes.
            returnValue.Add(new BusinessObjectField
            {
                Name = "SalesLock",
                Oid = "01513ed2-711f-4f0f-b653-1209f8c4ba95",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Sales lock",
                CaptionGerman = "Verkaufssperre",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a LongText note paired by name with SalesLock. The German caption joins the
            // words into one compound, Verkaufssperrvermerk.
            returnValue.Add(new BusinessObjectField
            {
                Name = "SalesLockNotes",
                Oid = "8e5d8a18-f817-4a6b-bcf1-0f136d74e934",
                DataType = Enums.DataType.LongText,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Sales lock notes",
                CaptionGerman = "Verkaufssperrvermerk",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the first of five Text slots. They use Text, not LongText, which separates
            // them from the AdditionalText* and LongText* groups.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ShortText1",
                Oid = "3ab76625-d27c-40bf-a9e5-5b922dbec1c1",
                DataType = Enums.DataType.Text,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Short text 1",
                CaptionGerman = "Kurztext 1",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the second ShortText slot. Only Name, Oid and the caption digit differ from
            // ShortText1.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ShortText2",
                Oid = "4fd4b27b-f860-4b2a-9f8e-3e18242f5928",
                DataType = Enums.DataType.Text,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Short text 2",
                CaptionGerman = "Kurztext 2",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the third ShortText slot, with the digit kept consistent across Name and
            // both captions.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ShortText3",
                Oid = "d890d596-eec9-4e45-9ef9-7ff6363e80fb",
                DataType = Enums.DataType.Text,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Short text 3",
                CaptionGerman = "Kurztext 3",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the fourth ShortText slot, with the same empty units as its group.
            returnValue.Add(new BusinessObjectField
            {
                Name = "ShortText4",
                Oid = "b5d12df9-cdee-4680-a336-9b6338de6933",
                DataType = Enums.DataType.Text,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Short text 4",
                CaptionGerman = "Kurztext 4",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the last ShortText slot. Alphabetical order then continues with
            // StandardSalesQuantity, since "Sh" sorts before "St".
            returnValue.Add(new BusinessObjectField
            {
                Name = "ShortText5",
                Oid = "869029da-39f1-4bc0-aeba-ccbb6986f2a3",
                DataType = Enums.DataType.Text,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Short text 5",
                CaptionGerman = "Kurztext 5",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This quantity uses the same plural sales-unit text as MinimumSalesQuantity.
            returnValue.Add(new BusinessObjectField
            {
                Name = "StandardSalesQuantity",
                Oid = "fb936e9a-5dfe-4932-ab34-12f68d6a951b",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Standard sales quantity",
                CaptionGerman = "Standard-VK-Menge",
                UnitEnglish = "Sales qty units",
                UnitGerman = "Verkaufs-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This Lookup shares its linked Oid with QuantityUnitId.
            returnValue.Add(new BusinessObjectField
            {
                Name = "StandardSalesQuantityUnitId",
                Oid = "d58ec9c5-e8ab-42f4-94e7-7d9452dec32a",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Standard sales quantity unit",
                CaptionGerman = "Standard-VK-Mengeneinheit",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "aafa5b4d-4465-4119-8dd3-5f776cd5d716",
            });

            // This Lookup has a linked Oid that no other entry in the file uses.
            returnValue.Add(new BusinessObjectField
            {
                Name = "StandardWarehouseId",
                Oid = "a5491c5f-b8b3-40e6-8ebb-cd2503c8fa26",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Standard warehouse",
                CaptionGerman = "Standardlager",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "7ee95d50-78e8-4456-a0ab-a0b28bcf532b",
            });

            // This is a Float in base quantity units, like MinimumStock and TargetStock. It sorts
            // before StockRating and Storable because a shorter prefix sorts first.
            returnValue.Add(new BusinessObjectField
            {
                Name = "Stock",
                Oid = "85019fd8-0423-401e-939c-e2c005d3aed6",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Stock",
                CaptionGerman = "Bestand",
                UnitEnglish = "Base qty units",
                UnitGerman = "Basis-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This SelectionList has four items, with Position equal to StoreValue, but the array
            // order is Sufficient, RunningLow, Insufficient, NotRated. Sorting by Position gives
            // NotRated "1", Sufficient "2", RunningLow "3", Insufficient "4". It is the only list
            // in the file whose items carry a Color other than "0".
            returnValue.Add(new BusinessObjectField
            {
                Name = "StockRating",
                Oid = "4e6f9031-a1ca-4459-846a-05ac1d256ec9",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Stock rating",
                CaptionGerman = "Bestandsbewertung",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem []{
                    new BusinessObjectFieldListItem{
                        // This item stores "2" and sits at display position 2, although it is
                        // first in the array. Its Color is a negative number held as a string, so
                        // reading it as a number needs a signed integer parse.
                        Name = "Sufficient",
                        Oid = "76e8706e-c16e-44a5-acb5-69a7bc1b464e",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Sufficient",
                        CaptionGerman = "Ausreichend",
                        Color = "-9193099",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "RunningLow",
                        Oid = "2ed16f40-c2c7-4175-8ba7-ec27bd4d8528",
                        Position = "3",
                        StoreValue = "3",
                        CaptionEnglish = "Running low",
                        CaptionGerman = "Zur Neige gehend",
                        Color = "-1313970",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "Insufficient",
                        Oid = "72391bfe-f38f-411a-bec2-a4cd0efbcf7f",
                        Position = "4",
                        StoreValue = "4",
                        CaptionEnglish = "Insufficient",
                        CaptionGerman = "Nicht ausreichend",
                        Color = "-685687",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "NotRated",
                        Oid = "c81a16f5-3fa4-4ec6-a960-309bd2e1a4c4",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Not rated",
                        CaptionGerman = "Nicht bewertet",
                        Color = "-1",
                        Disabled = "False",
                    },
 }
            });

            // This is a Boolean with empty units in both languages.
            returnValue.Add(new BusinessObjectField
            {
                Name = "Storable",
                Oid = "70961cef-2fc1-4386-9503-b33e1c151009",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Storable",
                CaptionGerman = "Lagerfähig",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a Float in base quantity units, and its English caption includes "(Open)",
            // unlike CustomerOrders. Both captions of this entry carry the open qualifier.
            returnValue.Add(new BusinessObjectField
            {
                Name = "SupplierOrders",
                Oid = "733be6b4-b21b-43ba-87ef-51923f953f11",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Supplier orders (Open)",
                CaptionGerman = "Lieferanten-Bestellungen (Offen)",
                UnitEnglish = "Base qty units",
                UnitGerman = "Basis-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The English unit is only the currency token and the German unit is empty. It is
            // paired with Surcharge2, which is a percentage.
            returnValue.Add(new BusinessObjectField
            {
                Name = "Surcharge1",
                Oid = "78164318-1ceb-4c2a-a846-aa6b2b660e4b",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Surcharge 1",
                CaptionGerman = "Zuschlag 1",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the percentage member of the surcharge pair, following the same pattern as
            // ProductionCost2.
            returnValue.Add(new BusinessObjectField
            {
                Name = "Surcharge2",
                Oid = "dc953e5e-ec10-4f78-aede-2d15bf755291",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Surcharge 2",
                CaptionGerman = "Zuschlag 2",
                UnitEnglish = "%",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The English unit is "m²" with a literal superscript character, and the German unit
            // is empty.
            returnValue.Add(new BusinessObjectField
            {
                Name = "Surface",
                Oid = "4242ecd9-d3d9-4f4b-817d-228267ed4570",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Surface",
                CaptionGerman = "Fläche",
                UnitEnglish = "m²",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a quantity in base quantity units. Nothing here enforces any ordering
            // between MinimumStock and TargetStock values.
            returnValue.Add(new BusinessObjectField
            {
                Name = "TargetStock",
                Oid = "8b3c5f68-5180-4ceb-a251-011fabfe6809",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Target stock",
                CaptionGerman = "Sollbestand",
                UnitEnglish = "Base qty units",
                UnitGerman = "Basis-ME",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This Float has empty units in both languages, although its Name speaks of a base
            // quantity. A display therefore shows no unit for it, unlike the other *BaseQuantity
            // entries.
            returnValue.Add(new BusinessObjectField
            {
                Name = "TotalPurchaseBaseQuantity",
                Oid = "79083f17-11ca-4e33-b9de-36a762bf4371",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Total purchase base quantity",
                CaptionGerman = "Gesamt-Einkaufs-Basismenge",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This Float has empty units in both languages, so no currency token is shown next to
            // it, unlike most price fields.
            returnValue.Add(new BusinessObjectField
            {
                Name = "TotalPurchaseValue",
                Oid = "66c37e01-fdff-4c10-a6aa-e0ccd0048fac",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Total purchase value",
                CaptionGerman = "Gesamt-Einkaufswert",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is a Boolean flag that sits alongside the five expense-account lookups. Nothing
            // in this file links its value to theirs.
            returnValue.Add(new BusinessObjectField
            {
                Name = "UseSpecificExpenseAccounts",
                Oid = "febac63b-0668-4206-8ef9-07ac3dd16297",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Use specific expense accounts",
                CaptionGerman = "Spezifische Aufwandskonten verwenden",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the revenue counterpart of UseSpecificExpenseAccounts, with the same Boolean
            // type and empty units.
            returnValue.Add(new BusinessObjectField
            {
                Name = "UseSpecificRevenueAccounts",
                Oid = "fdfe2dee-1047-4bf0-b2f2-90af2fc3685a",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Use specific revenue accounts",
                CaptionGerman = "Spezifische Erlöskonten verwenden",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the last of the six *Allowed Boolean flags. Alphabetical order places it
            // after the UseSpecific* entries.
            returnValue.Add(new BusinessObjectField
            {
                Name = "VoucherDiscountAllowed",
                Oid = "be5fede1-8057-45e7-8f58-72ba4fc97423",
                DataType = Enums.DataType.Boolean,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Voucher discount allowed",
                CaptionGerman = "Belegrabatt erlaubt",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The English unit is only the currency token and the German unit is empty, matching
            // the other bare-currency entries.
            returnValue.Add(new BusinessObjectField
            {
                Name = "WagePrice",
                Oid = "ba76ff91-dffe-4696-b02e-bcfff2d66375",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Wage price",
                CaptionGerman = "Lohnpreis",
                UnitEnglish = "[%ClientCurrencyISOCode%]",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This Lookup's LinkedBusinessObjectOid holds the same value as BusinessObjectOid, the
            // Oid shared by every entry in this list. This is the only entry where those two
            // properties are equal.
            returnValue.Add(new BusinessObjectField
            {
                Name = "WageRateId",
                Oid = "174f444d-8cec-4ac1-a55d-833ee81ca0ce",
                DataType = Enums.DataType.Lookup,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Wage rate",
                CaptionGerman = "Lohnsatz",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
            });

            // This Float has empty units in both languages; the time unit appears only in the Name
            // and captions.
            returnValue.Add(new BusinessObjectField
            {
                Name = "WageTimeInHours",
                Oid = "8e12a153-5160-4aab-96ec-07a247cb6fea",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Wage time in hours",
                CaptionGerman = "Lohnzeit in Stunden",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the minutes counterpart of WageTimeInHours, also a Float with empty units.
            // Nothing here keeps the two values consistent with each other.
            returnValue.Add(new BusinessObjectField
            {
                Name = "WageTimeInMinutes",
                Oid = "7a14fbf7-1648-4735-becc-f7653e6e3c76",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Wage time in minutes",
                CaptionGerman = "Lohnzeit in Minuten",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This SelectionList has two items, with Position equal to StoreValue. A stored "1"
            // selects WageRate and a stored "2" selects SingleWage.
            returnValue.Add(new BusinessObjectField
            {
                Name = "WageType",
                Oid = "c6e18101-7f28-4652-b37e-7d52a16e0ad1",
                DataType = Enums.DataType.SelectionList,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Wage type",
                CaptionGerman = "Lohntyp",
                UnitEnglish = "",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
                SelectionListItems = new BusinessObjectFieldListItem []{
                    new BusinessObjectFieldListItem{
                        // This item's captions (Wage rate, Lohnsatz) are identical to those of the
                        // WageRateId Lookup. Captions therefore cannot tell the two apart, but
                        // their Oids can.
                        Name = "WageRate",
                        Oid = "ea61ad64-3510-4da3-9501-023519860a72",
                        Position = "1",
                        StoreValue = "1",
                        CaptionEnglish = "Wage rate",
                        CaptionGerman = "Lohnsatz",
                        Color = "0",
                        Disabled = "False",
                    },
                    new BusinessObjectFieldListItem{
                        Name = "SingleWage",
                        Oid = "fb16b4fe-8464-4047-b960-ddaf4f1e83de",
                        Position = "2",
                        StoreValue = "2",
                        CaptionEnglish = "Single wage",
                        CaptionGerman = "Einzellohn",
                        Color = "0",
                        Disabled = "False",
                    },
 }
            });

            // The English unit is "kg" and the German unit is empty. It forms a gross/net pair
            // with WeightNet.
            returnValue.Add(new BusinessObjectField
            {
                Name = "WeightGross",
                Oid = "9f2f5805-b344-467b-9b09-06cefde7da15",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Weight (gross)",
                CaptionGerman = "Gewicht (Brutto)",
                UnitEnglish = "kg",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the net member of the weight pair, with the same kg/empty unit pairing.
            returnValue.Add(new BusinessObjectField
            {
                Name = "WeightNet",
                Oid = "86279ce0-edaf-4d73-95dc-3ecd0c38a571",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Weight (net)",
                CaptionGerman = "Gewicht (Netto)",
                UnitEnglish = "kg",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // This is the last entry added, so it ends up at the highest index of the list. Its
            // unit is "mm" in English and empty in German, like the other dimensions.
            returnValue.Add(new BusinessObjectField
            {
                Name = "Width",
                Oid = "b526568c-fa67-4c93-826b-f0ec1420672f",
                DataType = Enums.DataType.Float,
                DisplayFormat = Enums.DisplayFormat.Default,
                CaptionEnglish = "Width",
                CaptionGerman = "Breite",
                UnitEnglish = "mm",
                UnitGerman = "",
                BusinessObjectOid = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                LinkedBusinessObjectOid = "",
            });

            // The finished list is published in this single assignment, after all Add calls.
            // Readers reach the field only once the constructor has completed, so they see either
            // the full list or nothing.
            BusinessObjectFields = returnValue;

        }
    }
}
