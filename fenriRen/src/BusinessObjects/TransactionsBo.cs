using Xamarin.Forms;

namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Field identifiers for the transaction business object, plus helpers that turn stored code
    /// strings into German display names. Every constant is a string key, not a value, so renaming
    /// a constant is harmless but editing its string breaks every lookup that uses it.
    /// </summary>
    internal static class TransactionsBo
    {
        
        
        /// <summary>
        /// Identifier of the transaction object type itself, kept apart from the field identifiers
        /// below.
        /// </summary>
        public const string ObjectId = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88";
        

        /// <summary>
        /// Zugriffsberechtigung IDs
        /// Type: _key
        /// </summary>
        public const string AccessPermissionIds = "a0e6315f-c59d-448f-996d-a14d0720bcde";
        
        
        /// <summary>
        /// AccountingMethod (Abrechnungsmethode)
        /// Type: Text
        /// </summary>
        public const string AccountingMethod = "0de986ef-5953-43cb-aee1-71e1f96035f7";
        
        
        /// <summary>
        /// AcquisitionCosts 
        /// Type: toggl
        /// </summary>
        public const string AcquisitionCosts = "c5d43341-6112-416f-8552-3aa480c4fffe";
        
        
        /// <summary>
        /// Bankverbindung des Geschäftspartners (AddressBankConnection)
        /// Type: _Link
        /// </summary>
        public const string AddressBankConnectionId = "ee10240f-2c2b-4101-954b-c97dbc3e032f";
        
        
        /// <summary>
        /// Adresse (Address)
        /// Type: Verweis
        /// </summary>
        public const string AddressId = "63e8cf9c-4008-4792-a919-880bf0869915";
        
        
        /// <summary>
        /// Adresse (Address)
        /// Type: Verweis
        /// </summary>
        public const string AddressName = "63e8cf9c-4008-4792-a919-880bf0869915.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        
        
        /// <summary>
        /// Archived (Archiviert)
        /// Type: toggl
        /// </summary>
        public const string Archived = "ccda16be-f82d-4d2b-ad42-15fe09b3fbb6";
        
        
        /// <summary>
        /// Rechnungsbuch-Eintrag (abruf) (BillBookEntry)
        /// Type: _Link
        /// </summary>
        public const string BillBookEntryId = "f6294afb-5893-4394-95b0-da354878534a";
        
        
        /// <summary>
        /// Rechnungsbuch-Eintrag (abruf) (BillBookEntry)
        /// Type: _Link
        /// </summary>
        public const string BillBookEntryName = "f6294afb-5893-4394-95b0-da354878534a.4f4182ad-851b-4349-909d-b813bc13992b";
        
        
        /// <summary>
        /// BookingStatus (Buchungsstatus)
        /// Type: Text
        /// </summary>
        public const string BookingStatus = "ecbf16f5-3593-402c-b14b-ce4746dd0967";
        
        
        /// <summary>
        /// CashDiscountableGrossAmount (NettoskontofähigerBrutto-Betrag)
        /// Type: computed
        /// </summary>
        public const string CashDiscountableGrossAmount = "8531c7a8-c6a6-4319-8956-01e59dac2e32";
        
        
        /// <summary>
        /// CashDiscountablePositionGrossAmount (skontofähiger Brutto-Betrag)
        /// Type: computed
        /// </summary>
        public const string CashDiscountablePositionGrossAmount = "badd7a40-03f3-4f51-b136-bbd55ddfb20a";
        
        
        /// <summary>
        /// CashDiscountAmount 
        /// Type: computed
        /// </summary>
        public const string CashDiscountAmount = "47720959-86c0-444f-a2eb-f2f84f27f458";
        
        
        /// <summary>
        /// CashDiscountBase 
        /// Type: enum
        /// </summary>
        public const string CashDiscountBase = "62132226-b362-480b-bec3-de326815c734";
        
        
        /// <summary>
        /// CashDiscountDays1 
        /// Type: Zahl
        /// </summary>
        public const string CashDiscountDays1 = "c044012e-6428-4b1e-9027-0a8a1c73ec14";
        
        
        /// <summary>
        /// CashDiscountDays2 
        /// Type: Zahl
        /// </summary>
        public const string CashDiscountDays2 = "2c7422be-d074-4537-9a62-826f65be2ff9";
        
        
        /// <summary>
        /// CashDiscountRate1 
        /// Type: Zahl
        /// </summary>
        public const string CashDiscountRate1 = "ce097dab-2280-4136-8af8-e2f4bbb76cf1";
        
        
        /// <summary>
        /// CashDiscountRate2 
        /// Type: Zahl
        /// </summary>
        public const string CashDiscountRate2 = "f10e5d8e-cb13-44f0-8fd9-c06d7bef96d4";
        
        
        /// <summary>
        /// Kasse (CashRegister)
        /// Type: _Link
        /// </summary>
        public const string CashRegisterId = "ecebdb5f-87ae-4e9e-af0f-b0df3aa36b55";
        
        
        /// <summary>
        /// Kasse (CashRegister)
        /// Type: _Link
        /// </summary>
        public const string CashRegisterName = "ecebdb5f-87ae-4e9e-af0f-b0df3aa36b55.5ea38e21-dc59-4549-a571-224419c4a1af";
        
        
        /// <summary>
        /// Category (Category)
        /// Type: Verweis
        /// </summary>
        public const string CategoryId = "5858266a-ae77-4c13-b845-624d570699c6";
        
        
        /// <summary>
        /// Category (Category)
        /// Type: Verweis
        /// </summary>
        public const string CategoryName = "5858266a-ae77-4c13-b845-624d570699c6.bf977c2f-f14d-4368-a1ae-219f709c1ec3";
        
        
        /// <summary>
        /// Mandant (Client)
        /// Type: _LinkOnTargetObjectIdIsKey
        /// </summary>
        public const string ClientId = "fadf7d65-b52d-4eb5-8c91-c512db4c0419";
        
        
        /// <summary>
        /// CollectionOffice (Sammelstelle)
        /// Type: Text
        /// </summary>
        public const string CollectionOffice = "03a32f7f-d5cc-4d86-82dd-364774a14a53";
        
        
        /// <summary>
        /// CollectionOfficeNumber (Sammelnummer)
        /// Type: Text
        /// </summary>
        public const string CollectionOfficeNumber = "d9cf53db-2752-42ef-b991-f26d8c45d0a5";
        
        
        /// <summary>
        /// CommissionStatus (Provisionsstatus)
        /// Type: Text
        /// </summary>
        public const string CommissionStatus = "418887f6-c4cb-4657-891e-67247c49936c";
        
        
        /// <summary>
        /// CreatedByUserId (Ersteller, ID)
        /// Type: _LinkOnTargetObjectIdIsKey
        /// </summary>
        public const string CreatedByUserId = "1b084cf5-0479-4051-8d81-646ddc08885c";
        
        
        /// <summary>
        /// CreatedOn (Erstelldatum)
        /// Type: DateTime
        /// </summary>
        public const string CreatedOn = "ba0ea241-27b7-44ee-8572-668476648205";
        
        
        /// <summary>
        /// CreatingRecord (DatenErzeugung)
        /// Type: toggl
        /// </summary>
        public const string CreatingRecord = "548f8305-bf8c-46b4-8439-e1706d478923";
        
        
        /// <summary>
        /// CreationKind 
        /// Type: enum
        /// </summary>
        public const string CreationKind = "6cae61ac-96a8-4c7b-9b1f-8b7d00a9379a";
        
        
        /// <summary>
        /// Cumulated (Kumuliert)
        /// Type: toggl
        /// </summary>
        public const string Cumulated = "d7c99638-25f3-4250-9d7d-df031ce875e3";
        
        
        /// <summary>
        /// Deduction1Kind 
        /// Type: enum
        /// </summary>
        public const string Deduction1Kind = "7a8e9199-35be-4c70-96dd-2dbcd5083064";
        
        
        /// <summary>
        /// Deduction1Text 
        /// Type: Zeichenkette
        /// </summary>
        public const string Deduction1Text = "bd32d35d-466d-4081-a2f0-bbfe8472dbd1";
        
        
        /// <summary>
        /// Deduction1Value 
        /// Type: Zahl
        /// </summary>
        public const string Deduction1Value = "ab882b8c-474d-416d-9f62-dcf6ad9b499e";
        
        
        /// <summary>
        /// Deduction2Kind 
        /// Type: enum
        /// </summary>
        public const string Deduction2Kind = "728f75b9-4cff-4d9b-a08e-e7e1044e2880";
        
        
        /// <summary>
        /// Deduction2Text 
        /// Type: Zeichenkette
        /// </summary>
        public const string Deduction2Text = "381b2438-9614-4a08-a49d-a13ccac6c7c8";
        
        
        /// <summary>
        /// Deduction2Value 
        /// Type: Zahl
        /// </summary>
        public const string Deduction2Value = "31002bf6-79a1-41f9-bb17-1f54706949fa";
        
        
        /// <summary>
        /// Deduction3Kind 
        /// Type: enum
        /// </summary>
        public const string Deduction3Kind = "1a90fda3-0194-4ca4-9890-22e5fa196ab1";
        
        
        /// <summary>
        /// Deduction3Text 
        /// Type: Zeichenkette
        /// </summary>
        public const string Deduction3Text = "622cf949-347d-4481-8646-2a767ecd092d";
        
        
        /// <summary>
        /// Deduction3Value 
        /// Type: Zahl
        /// </summary>
        public const string Deduction3Value = "c9a00f14-855c-4a0c-8397-8b6d6caa119c";
        
        
        /// <summary>
        /// Deduction4Kind 
        /// Type: enum
        /// </summary>
        public const string Deduction4Kind = "0a043299-5f2d-4187-a548-a053de9fbb88";
        
        
        /// <summary>
        /// Deduction4Text 
        /// Type: Zeichenkette
        /// </summary>
        public const string Deduction4Text = "444d6427-acee-47c3-af1e-d215f3b846ad";
        
        
        /// <summary>
        /// Deduction4Value 
        /// Type: Zahl
        /// </summary>
        public const string Deduction4Value = "eda2095a-74d8-445c-a0e0-0c66f2b6651a";
        
        
        /// <summary>
        /// Deduction5Kind 
        /// Type: enum
        /// </summary>
        public const string Deduction5Kind = "85157737-9d53-4879-bfb2-129e33f9bb45";
        
        
        /// <summary>
        /// Deduction5Text 
        /// Type: Zeichenkette
        /// </summary>
        public const string Deduction5Text = "b5a7b914-61a1-44c0-b531-156485f352b0";
        
        
        /// <summary>
        /// Deduction5Value 
        /// Type: Zahl
        /// </summary>
        public const string Deduction5Value = "91f29fa6-ab0b-4eb1-90ed-16d95c0631c7";
        
        
        /// <summary>
        /// DeductionAmount 
        /// Type: computed
        /// </summary>
        public const string DeductionAmount = "3206f069-8d32-4cb1-b5eb-b3327aa4a9eb";
        
        
        /// <summary>
        /// DeductionBase 
        /// Type: enum
        /// </summary>
        public const string DeductionBase = "9648b88d-9c18-4b88-a71d-044a9fda5bea";
        
        
        /// <summary>
        /// Standarddimension3 (DefaultCostCentre)
        /// Type: _Link
        /// </summary>
        public const string DefaultCostCentreId = "72a4adb1-60de-481d-9ba5-867db6c1eafa";
        
        
        /// <summary>
        /// Standarddimension3 (DefaultCostCentre)
        /// Type: _Link
        /// </summary>
        public const string DefaultCostCentreName = "72a4adb1-60de-481d-9ba5-867db6c1eafa.75ba6380-325b-4db7-a904-313f4cf10708";
        
        
        /// <summary>
        /// Standardrabatt in % (DefaultDiscount)
        /// Type: Zahl
        /// </summary>
        public const string DefaultDiscount = "3a79f818-dd19-493a-97b3-324afcfceb24";
        
        
        /// <summary>
        /// Standardrabattbasis (DefaultDiscountBase)
        /// Type: _Link
        /// </summary>
        public const string DefaultDiscountBaseId = "c63bdb54-a075-488b-81d2-c655694f11b6";
        
        
        /// <summary>
        /// Standardrabattbasis (DefaultDiscountBase)
        /// Type: _Link
        /// </summary>
        public const string DefaultDiscountBaseName = "c63bdb54-a075-488b-81d2-c655694f11b6.832ca62c-07a7-4ba7-9b03-c5bb9e92ab28";
        
        
        /// <summary>
        /// Standardrabattgruppe (DefaultDiscountGroup)
        /// Type: _Link
        /// </summary>
        public const string DefaultDiscountGroupId = "53bf0184-240c-4304-adaa-5a8917d703b8";
        
        
        /// <summary>
        /// Standardrabattgruppe (DefaultDiscountGroup)
        /// Type: _Link
        /// </summary>
        public const string DefaultDiscountGroupName = "53bf0184-240c-4304-adaa-5a8917d703b8.1664116b-25df-4e8a-bef0-a8940e53eadd";
        
        
        /// <summary>
        /// Standardrabatteinstellung (DefaultDiscountSetting)
        /// Type: enum
        /// </summary>
        public const string DefaultDiscountSetting = "9efce741-4dce-4499-8d36-9fdb2b13baa1";
        
        
        /// <summary>
        /// Standardaufschlag% Artikel (DefaultMarkUpRateArticle)
        /// Type: Zahl
        /// </summary>
        public const string DefaultMarkUpRateArticle = "4cb830aa-c323-4f41-91ed-013d96e08aeb";
        
        
        /// <summary>
        /// Standardaufschlag% Fremdleistung (DefaultMarkUpRateExternalService)
        /// Type: Zahl
        /// </summary>
        public const string DefaultMarkUpRateExternalService = "71e5df70-5718-4aa1-a24e-dec41825761b";
        
        
        /// <summary>
        /// Standardaufschlag% Gerätezeit (DefaultMarkUpRateMachine)
        /// Type: Zahl
        /// </summary>
        public const string DefaultMarkUpRateMachine = "978e9b0e-0ee4-4bbb-8030-ff4341671abb";
        
        
        /// <summary>
        /// Standardaufschlag% Sonstige (DefaultMarkUpRateOther)
        /// Type: Zahl
        /// </summary>
        public const string DefaultMarkUpRateOther = "624e6021-0cd4-4556-8738-d93c03405a3f";
        
        
        /// <summary>
        /// Standardaufschlag% Lohn (DefaultMarkUpRateWage)
        /// Type: Zahl
        /// </summary>
        public const string DefaultMarkUpRateWage = "2ea9e964-b715-4071-9415-f6dcf2669406";
        
        
        /// <summary>
        /// Standardpreisbasis (DefaultPriceBase)
        /// Type: _Link
        /// </summary>
        public const string DefaultPriceBaseId = "d7ec811f-0fd6-4254-b712-03614e392a4e";
        
        
        /// <summary>
        /// Standardpreisbasis (DefaultPriceBase)
        /// Type: _Link
        /// </summary>
        public const string DefaultPriceBaseName = "d7ec811f-0fd6-4254-b712-03614e392a4e.46fce62a-bb0c-46f1-ac42-5ff2cb96925b";
        
        
        /// <summary>
        /// Standardpreisgruppe (DefaultPriceGroup)
        /// Type: _Link
        /// </summary>
        public const string DefaultPriceGroupId = "50f6982f-17b8-41bf-a26f-78151b75ea64";
        
        
        /// <summary>
        /// Standardpreisgruppe (DefaultPriceGroup)
        /// Type: _Link
        /// </summary>
        public const string DefaultPriceGroupName = "50f6982f-17b8-41bf-a26f-78151b75ea64.cd89c4ae-b567-4e5b-bb1f-8154bc5fbef2";
        
        
        /// <summary>
        /// Standardpreiseinstellung (DefaultPriceSetting)
        /// Type: enum
        /// </summary>
        public const string DefaultPriceSetting = "82e09249-cd36-49ac-8c89-47a09951ed29";
        
        
        /// <summary>
        /// Standardbetreuer 1 (DefaultRepresentative1)
        /// Type: _Link
        /// </summary>
        public const string DefaultRepresentative1Id = "f16991a6-6d41-43de-8f6f-e26170a7e048";
        
        
        /// <summary>
        /// Standardbetreuer 1 (DefaultRepresentative1)
        /// Type: _Link
        /// </summary>
        public const string DefaultRepresentative1Name = "f16991a6-6d41-43de-8f6f-e26170a7e048.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        
        
        /// <summary>
        /// Standardlager (DefaultWarehouse)
        /// Type: _Link
        /// </summary>
        public const string DefaultWarehouseId = "2afc0668-e777-4c3a-ac96-9e59483625b9";
        
        
        /// <summary>
        /// Standardlager (DefaultWarehouse)
        /// Type: _Link
        /// </summary>
        public const string DefaultWarehouseName = "2afc0668-e777-4c3a-ac96-9e59483625b9.5f335a92-1549-4e25-9094-e81fd92c65c7";
        
        
        /// <summary>
        /// Liefer-Ansprechpartner (DeliveryAddressContact)
        /// Type: _Link
        /// </summary>
        public const string DeliveryAddressContactId = "380a3553-356f-4bbd-8a64-bdedfa0de733";
        
        
        /// <summary>
        /// Liefer-Ansprechpartner (DeliveryAddressContact)
        /// Type: _Link
        /// </summary>
        public const string DeliveryAddressContactName = "380a3553-356f-4bbd-8a64-bdedfa0de733.390e7cd0-3976-4017-acc6-48998c249ca9";
        
        
        /// <summary>
        /// Lieferadresse (DeliveryAddress)
        /// Type: Verweis
        /// </summary>
        public const string DeliveryAddressId = "ae1f332e-e403-452f-be52-7b199d4daad8";
        
        
        /// <summary>
        /// Lieferadresse (DeliveryAddress)
        /// Type: Verweis
        /// </summary>
        public const string DeliveryAddressName = "ae1f332e-e403-452f-be52-7b199d4daad8.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        
        
        /// <summary>
        /// DeliveryContactPerson (Lieferansprechpartner)
        /// Type: Zeichenkette
        /// </summary>
        public const string DeliveryContactPerson = "540e2f52-beb7-4c24-95f2-66e39f39b4ae";
        
        
        /// <summary>
        /// DeliveryCountry (Lieferland)
        /// Type: (nicht verwendet) Meta.DataType is missing or is unknown
        /// </summary>
        public const string DeliveryCountry = "a6335090-564e-4c74-b5f4-ad0d1ad52d0d";
        
        
        /// <summary>
        /// Lieferdatum (DeliveryDate)
        /// Type: DateTime
        /// </summary>
        public const string DeliveryDate = "8644cdf5-beb8-4a6c-ae22-3c345470f542";
        
        
        /// <summary>
        /// DeliveryGLNCode (Liefer-GLN-Code)
        /// Type: Text
        /// </summary>
        public const string DeliveryGLNCode = "dcaeacff-8f5e-418b-9961-a244b413d681";
        
        
        /// <summary>
        /// DeliveryName1 (Liefername 1)
        /// Type: Text
        /// </summary>
        public const string DeliveryName1 = "f4903dc6-9308-4b92-98ea-63ac5a79c462";
        
        
        /// <summary>
        /// DeliveryName2 (Liefername 2)
        /// Type: Text
        /// </summary>
        public const string DeliveryName2 = "5714bd8f-a6a8-4e2f-8002-f7b06fe8f7b4";
        
        
        /// <summary>
        /// DeliveryPostalCodeAndCity (Lieferort)
        /// Type: Text
        /// </summary>
        public const string DeliveryPostalCodeAndCity = "aea74bf8-0c8b-4479-87e0-c7f935208d07";
        
        
        /// <summary>
        /// DeliveryShortSalutation (Lieferanrede)
        /// Type: Text
        /// </summary>
        public const string DeliveryShortSalutation = "64fda399-807d-4e86-8f9d-e9abd5b9024a";
        
        
        /// <summary>
        /// DeliveryStreet (Lieferstraße)
        /// Type: Text
        /// </summary>
        public const string DeliveryStreet = "0bfe911a-d366-4080-8f1b-68fcfb144aa3";
        
        
        /// <summary>
        /// DepositAmount 
        /// Type: computed
        /// </summary>
        public const string DepositAmount = "4e96f832-2775-46f1-a836-6acf84c42409";
        
        
        /// <summary>
        /// DepositBase 
        /// Type: enum
        /// </summary>
        public const string DepositBase = "9586a52f-cb85-44be-8194-db24a8e2167c";
        
        
        /// <summary>
        /// DepositDate 
        /// Type: Date
        /// </summary>
        public const string DepositDate = "f332a7f3-1a53-4650-9978-a1adc1984d7c";
        
        
        /// <summary>
        /// DepositDays 
        /// Type: Zahl
        /// </summary>
        public const string DepositDays = "c90f2634-93fa-4b43-87ec-6c2439e694d9";
        
        
        /// <summary>
        /// DepositKind 
        /// Type: enum
        /// </summary>
        public const string DepositKind = "bf258cd2-3573-4358-9457-103c749c83ef";
        
        
        /// <summary>
        /// DepositRate 
        /// Type: Zahl
        /// </summary>
        public const string DepositRate = "17261b39-38bb-4bd4-b6fe-ca2489369802";
        
        
        /// <summary>
        /// DepositSuretyAvailable 
        /// Type: toggl
        /// </summary>
        public const string DepositSuretyAvailable = "6065153a-7284-4747-ba64-6a03532072da";
        
        
        /// <summary>
        /// Abweichende Lieferadresse (DifferingDeliveryAddress)
        /// Type: toggl
        /// </summary>
        public const string DifferingDeliveryAddress = "aaea22ca-7c83-4d08-b75f-497ae112cf94";
        
        
        /// <summary>
        /// DontUpdatePurchasePrice (Neuen Einkaufspreis nicht übernehmen)
        /// Type: toggl
        /// </summary>
        public const string DontUpdatePurchasePrice = "9a7f548c-cc8d-4581-a76a-09450b76bddd";
        
        
        /// <summary>
        /// EGISOrderNumber (EGIS-Auftragsnummer)
        /// Type: Text
        /// </summary>
        public const string EGISOrderNumber = "70598a79-c13b-4aba-ab3e-3dfda3117320";
        
        
        /// <summary>
        /// EGISOrderStatus (EGIS-Status)
        /// Type: Text
        /// </summary>
        public const string EGISOrderStatus = "841ba6cf-506f-4084-96fc-06ebc2803fba";
        
        
        /// <summary>
        /// EGISOrderStatusText (EGIS-Statustext)
        /// Type: Text
        /// </summary>
        public const string EGISOrderStatusText = "99401e0d-8a8d-4512-b3ba-6ae334ea68fb";
        
        
        /// <summary>
        /// Entgegengenommen von (EmployeeInCharge)
        /// Type: Verweis
        /// </summary>
        public const string EmployeeInChargeId = "e1ec8fa6-4fe5-4c8f-92c2-39d6ec18171d";
        
        
        /// <summary>
        /// Entgegengenommen von (EmployeeInCharge)
        /// Type: Verweis
        /// </summary>
        public const string EmployeeInChargeName = "e1ec8fa6-4fe5-4c8f-92c2-39d6ec18171d.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        
        
        /// <summary>
        /// FixedBilling 
        /// Type: toggl
        /// </summary>
        public const string FixedBilling = "4bd9d82c-35a8-4d41-8930-5241591f4351";
        
        
        /// <summary>
        /// GAEBImport (GAEBImport)
        /// Type: toggl
        /// </summary>
        public const string GAEBImport = "8b87f712-5f34-493e-a03c-9225a2078630";
        
        
        /// <summary>
        /// GAEBImportData (GAEBImportData)
        /// Type: Text
        /// </summary>
        public const string GAEBImportData = "23c8d30e-cd01-4950-8522-cdb74dce1ca3";
        
        
        /// <summary>
        /// GAEBImportVersion (GAEBImportVersion)
        /// Type: Text
        /// </summary>
        public const string GAEBImportVersion = "d5ef0d48-b223-4d9f-84f2-442830eb01e1";
        
        
        /// <summary>
        /// GAEBInputAssistant (GAEBEingabeassistent)
        /// Type: toggl
        /// </summary>
        public const string GAEBInputAssistant = "f275c714-e802-4ee8-a41e-36be5e73c7eb";
        
        
        /// <summary>
        /// GAEBUnitPriceBreakdownCount (GAEBEinheitspreisaufteilungsanzahl)
        /// Type: Zahl
        /// </summary>
        public const string GAEBUnitPriceBreakdownCount = "5c3d4c20-04a0-4310-af10-3e44bc493fc1";
        
        
        /// <summary>
        /// GAEBUnitPriceBreakdownLabels (GAEBEinheitspreisaufteilungsbeschriftungen)
        /// Type: Text
        /// </summary>
        public const string GAEBUnitPriceBreakdownLabels = "75576f5b-cf10-4cbd-b92e-41019c580699";
        
        
        /// <summary>
        /// GivenAmount (ZahlungInWWs)
        /// Type: computed
        /// </summary>
        public const string GivenAmount = "f2bc3c54-60a0-4a3e-8e67-7794cebc4f0e";
        
        
        /// <summary>
        /// GrossAmount (BruttoBetrag)
        /// Type: computed
        /// </summary>
        public const string GrossAmount = "da38c875-0835-4242-b552-24d890e442fa";
        
        
        /// <summary>
        /// GrossAmountCumulated (BruttoSumme)
        /// Type: computed
        /// </summary>
        public const string GrossAmountCumulated = "ad850206-9c96-49eb-969b-f47b0a56b584";
        
        
        /// <summary>
        /// GrossPositionAmount 
        /// Type: computed
        /// </summary>
        public const string GrossPositionAmount = "12085dc5-40e8-4387-be98-371b4344c08b";
        
        
        /// <summary>
        /// GrossPredecessorAmount (GrossAmountOfPredecessorTransaction)
        /// Type: computed
        /// </summary>
        public const string GrossPredecessorAmount = "4424f5b1-8811-466c-bcfb-b3d968621792";
        
        
        /// <summary>
        /// GrossYieldAmount (GrossYieldAmount)
        /// Type: computed
        /// </summary>
        public const string GrossYieldAmount = "a1d9e730-1c1f-4036-ac6a-9cda629e8c1d";
        
        
        /// <summary>
        /// GrossYieldRate (GrossYieldRate)
        /// Type: computed
        /// </summary>
        public const string GrossYieldRate = "44d2e65e-817a-4b12-88dc-50567e89291a";
        
        
        /// <summary>
        /// HasFollowingSiblings (HasFollowingSiblings)
        /// Type: toggl
        /// </summary>
        public const string HasFollowingSiblings = "2d7c7382-5866-4728-89b1-e6af60279300";
        
        
        /// <summary>
        /// HintForPrinting 
        /// Type: Notiz-Text
        /// </summary>
        public const string HintForPrinting = "14b2d574-3e6a-459b-8b67-e1b64acaf06b";
        
        
        /// <summary>
        /// Id 
        /// Type: _key
        /// </summary>
        public const string Id = "e085efe9-349d-4b72-aeef-2453a4098bd2";
        
        
        /// <summary>
        /// InstantClearing (Sofortverrechnung)
        /// Type: toggl
        /// </summary>
        public const string InstantClearing = "7de6f928-56ca-496d-a59f-011dec4bae25";
        
        
        /// <summary>
        /// IsFinalTransactionToPartiallyPayment (IsFinalTransactionToPartiallyPayment)
        /// Type: toggl
        /// </summary>
        public const string IsFinalTransactionToPartiallyPayment = "4169601f-3cfc-4c4b-832c-f3a71d26df2c";
        
        
        /// <summary>
        /// LastModifiedByUserId (Änderer, ID)
        /// Type: _LinkOnTargetObjectIdIsKey
        /// </summary>
        public const string LastModifiedByUserId = "04d482d2-b6db-45de-8f4e-146a923b2f55";
        
        
        /// <summary>
        /// LastModifiedOn (Änderdatum)
        /// Type: DateTime
        /// </summary>
        public const string LastModifiedOn = "cf7051ce-c657-46ab-bee9-2960cbcc4323";
        
        
        /// <summary>
        /// LeasablePositionAmount 
        /// Type: computed
        /// </summary>
        public const string LeasablePositionAmount = "8eb59184-5f29-4190-82d1-7fa1065d95a9";
        
        
        /// <summary>
        /// LeasingCondition1Duration 
        /// Type: Zahl
        /// </summary>
        public const string LeasingCondition1Duration = "e0e4b239-4741-4199-a4a1-608be56fbaa1";
        
        
        /// <summary>
        /// LeasingCondition1Factor 
        /// Type: Zahl
        /// </summary>
        public const string LeasingCondition1Factor = "1263d3c0-c60a-4f80-bb94-c17c7ebff80f";
        
        
        /// <summary>
        /// LeasingCondition1Id 
        /// Type: _Link
        /// </summary>
        public const string LeasingCondition1Id = "c2c75516-5a2b-4c6a-9a3a-b27e00ec7a1e";
        
        
        /// <summary>
        /// LeasingCondition1Name 
        /// Type: _Link
        /// </summary>
        public const string LeasingCondition1Name = "c2c75516-5a2b-4c6a-9a3a-b27e00ec7a1e.b52312d4-2c29-4e4e-ad7b-c32077fa0675";
        
        
        /// <summary>
        /// LeasingCondition1Payment 
        /// Type: Zahl
        /// </summary>
        public const string LeasingCondition1Payment = "08e0b328-e336-4173-9496-f663d5da4774";
        
        
        /// <summary>
        /// LeasingCondition2Duration 
        /// Type: Zahl
        /// </summary>
        public const string LeasingCondition2Duration = "7f54b077-373f-4ee3-aef2-6c3f5d2fe0dd";
        
        
        /// <summary>
        /// LeasingCondition2Factor 
        /// Type: Zahl
        /// </summary>
        public const string LeasingCondition2Factor = "1f4b5d3b-a943-4892-b09a-13a07024e18b";
        
        
        /// <summary>
        /// LeasingCondition2Id 
        /// Type: _Link
        /// </summary>
        public const string LeasingCondition2Id = "c12027e8-834d-47b9-a0c1-36223025d0f3";
        
        
        /// <summary>
        /// LeasingCondition2Name 
        /// Type: _Link
        /// </summary>
        public const string LeasingCondition2Name = "c12027e8-834d-47b9-a0c1-36223025d0f3.b52312d4-2c29-4e4e-ad7b-c32077fa0675";
        
        
        /// <summary>
        /// LeasingCondition2Payment 
        /// Type: Zahl
        /// </summary>
        public const string LeasingCondition2Payment = "8024397e-cc57-4a55-a383-1a267233ee78";
        
        
        /// <summary>
        /// LeasingCondition3Duration 
        /// Type: Zahl
        /// </summary>
        public const string LeasingCondition3Duration = "9dc922fa-aef8-44ed-8804-6c3433015523";
        
        
        /// <summary>
        /// LeasingCondition3Factor 
        /// Type: Zahl
        /// </summary>
        public const string LeasingCondition3Factor = "088fad8e-22fc-4453-b2b4-e88dbd2d4f17";
        
        
        /// <summary>
        /// LeasingCondition3Id 
        /// Type: _Link
        /// </summary>
        public const string LeasingCondition3Id = "87b06949-f8b0-4ef6-8143-10953029f660";
        
        
        /// <summary>
        /// LeasingCondition3Name 
        /// Type: _Link
        /// </summary>
        public const string LeasingCondition3Name = "87b06949-f8b0-4ef6-8143-10953029f660.b52312d4-2c29-4e4e-ad7b-c32077fa0675";
        
        
        /// <summary>
        /// LeasingCondition3Payment 
        /// Type: Zahl
        /// </summary>
        public const string LeasingCondition3Payment = "4f7c84b8-9a8e-43af-a123-3cc7d7f1a794";
        
        
        /// <summary>
        /// LeasingText 
        /// Type: Text
        /// </summary>
        public const string LeasingText = "4cfe9654-a5ad-41c3-8695-57e604b96782";
        
        
        /// <summary>
        /// MaturityDays (Fälligkeit_Tage)
        /// Type: Ganzzahl
        /// </summary>
        public const string MaturityDays = "5edda58a-6db4-446b-b5f6-3871676a130d";
        
        
        /// <summary>
        /// Name 
        /// Type: (nicht verwendet) Meta.DataType is missing or is unknown
        /// </summary>
        public const string Name = "80007bff-9df2-4091-a1b3-349abe4f844b";
        
        
        /// <summary>
        /// NetAmount (NettoBetrag)
        /// Type: computed
        /// </summary>
        public const string NetAmount = "83457a43-4286-467d-b3c2-a6235a05cba7";
        
        
        /// <summary>
        /// NetAmountCumulated (NettoSumme)
        /// Type: computed
        /// </summary>
        public const string NetAmountCumulated = "0b97fc73-4d6e-429f-82be-7cd58d42eb89";
        
        
        /// <summary>
        /// NetPositionAmount 
        /// Type: computed
        /// </summary>
        public const string NetPositionAmount = "2f9a8d31-5be8-411b-89c8-10ef3c4e4873";
        
        
        /// <summary>
        /// NetPredecessorAmount (NetPredecessorAmount)
        /// Type: computed
        /// </summary>
        public const string NetPredecessorAmount = "9ed9c256-a769-421b-bb44-00d4718e5a34";
        
        
        /// <summary>
        /// NewNumberVariant 
        /// Type: enum
        /// </summary>
        public const string NewNumberVariant = "24a9bf73-7227-46aa-95be-6f11edf25090";
        
        
        /// <summary>
        /// NoAutoGenerationOfAttachedPositions (NoAutoGenerationOfAttachedPositions)
        /// Type: toggl
        /// </summary>
        public const string NoAutoGenerationOfAttachedPositions = "b77db595-986f-48cb-b43d-852507523d7a";
        
        
        /// <summary>
        /// Notes 
        /// Type: Notiz-Text
        /// </summary>
        public const string Notes = "a9ab686b-bc70-4724-91ec-582e191ee935";
        
        
        /// <summary>
        /// Number (Nummer)
        /// Type: Text
        /// </summary>
        public const string Number = "6d7e8389-f242-4b29-a234-117e49ba48e2";
        
        
        /// <summary>
        /// NumberOfSuccessors (AnzahlFolgevorgänge)
        /// Type: Ganzzahl
        /// </summary>
        public const string NumberOfSuccessors = "5d5e8246-c397-4159-b414-6e75af4b3b68";
        
        
        /// <summary>
        /// OpenArticleQuantitiesClosed 
        /// Type: toggl
        /// </summary>
        public const string OpenArticleQuantitiesClosed = "e0e9c568-bc49-424d-bc3c-64d6620f382d";
        
        
        /// <summary>
        /// OrderNumber (AuftragsNr)
        /// Type: Text
        /// </summary>
        public const string OrderNumber = "1060b0ae-aabc-4250-9160-4151b4fda03d";
        
        
        /// <summary>
        /// OrderOrderStatus (Auftragabwicklungsstatus)
        /// Type: Text
        /// </summary>
        public const string OrderOrderStatus = "a754d694-1757-4654-bb26-939fa4aa3fa4";
        
        
        /// <summary>
        /// OrderStatus 
        /// Type: Text
        /// </summary>
        public const string OrderStatus = "d63f8cf8-888b-4984-9f8f-7469b984cb38";
        
        
        /// <summary>
        /// OriginTransaction (OriginTransaction)
        /// Type: Verweis
        /// </summary>
        public const string OriginTransactionId = "9a55aaa4-b6c4-4fb5-9ad5-9353c8a4f5e2";
        
        
        /// <summary>
        /// OriginTransaction (OriginTransaction)
        /// Type: Verweis
        /// </summary>
        public const string OriginTransactionName = "9a55aaa4-b6c4-4fb5-9ad5-9353c8a4f5e2.80007bff-9df2-4091-a1b3-349abe4f844b";
        
        
        /// <summary>
        /// OwnBankConnectionId 
        /// Type: _Link
        /// </summary>
        public const string OwnBankConnectionId = "393f684f-c7c0-4f31-be4c-8d6c61b336f4";
        
        
        /// <summary>
        /// PaymentKind (PaymentKind)
        /// Type: enum
        /// </summary>
        public const string PaymentKind = "5c7a15a8-581f-479d-9359-31a620e56854";
        
        
        /// <summary>
        /// Zahlungsart (PaymentTerm)
        /// Type: _Link
        /// </summary>
        public const string PaymentTermId = "1424f8ff-7807-4268-a5e6-752c8dda7207";
        
        
        /// <summary>
        /// Zahlungsart (PaymentTerm)
        /// Type: _Link
        /// </summary>
        public const string PaymentTermName = "1424f8ff-7807-4268-a5e6-752c8dda7207.2f66eedf-7687-4ef5-8324-11939ee39b99";
        
        
        /// <summary>
        /// PaymentText 
        /// Type: Text
        /// </summary>
        public const string PaymentText = "a9df3d25-52b3-4b5b-b273-423e7668eddb";
        
        
        /// <summary>
        /// PerformanceType (PerformanceType)
        /// Type: enum
        /// </summary>
        public const string PerformanceType = "2eaa68e4-02e2-40a4-995d-e18b8165826c";
        
        
        /// <summary>
        /// PostText 
        /// Type: Text
        /// </summary>
        public const string PostText = "3a76c9f8-1296-4ac3-83bf-74057b0cf7df";
        
        
        /// <summary>
        /// PredecessorTransactionIds (Vorgängervorgang_IDs)
        /// Type: _key
        /// </summary>
        public const string PredecessorTransactionIds = "9d6fbb93-bfb0-41aa-a98e-23cd496ad566";
        
        
        /// <summary>
        /// PreliminaryNumberAssigned (PreliminaryNumberAssigned)
        /// Type: toggl
        /// </summary>
        public const string PreliminaryNumberAssigned = "05313b37-7a22-4045-8d2d-0915559d7562";
        
        
        /// <summary>
        /// PreText 
        /// Type: Text
        /// </summary>
        public const string PreText = "19402f4b-9b0c-41f2-9302-51e49f5a2c6f";
        
        
        /// <summary>
        /// PriceDeclaration (PriceDeclaration)
        /// Type: enum
        /// </summary>
        public const string PriceDeclaration = "d897a7a6-946b-42a5-82a8-5d8242f1778c";
        
        
        /// <summary>
        /// ProcessingNumber (ProcessingNumber)
        /// Type: _Link
        /// </summary>
        public const string ProcessingNumberId = "a46af5d5-bf14-4910-8ccf-65305b3172a6";
        
        
        /// <summary>
        /// ProcessingNumber (ProcessingNumber)
        /// Type: _Link
        /// </summary>
        public const string ProcessingNumberNumber = "a46af5d5-bf14-4910-8ccf-65305b3172a6.e48d8e4b-0cfa-4c9c-ba0b-ce2b40edd5f6";
        
        
        /// <summary>
        /// ProcessingQuota 
        /// Type: _Link
        /// </summary>
        public const string ProcessingQuotaId = "36ab26e4-f7b3-4b5d-a7c5-5aa319f39e36";
        
        
        /// <summary>
        /// ProcessingQuota 
        /// Type: _Link
        /// </summary>
        public const string ProcessingQuotaValues = "f57dec9b-7e49-4e0b-9b6c-b9184d929282";
        
        
        /// <summary>
        /// Projekt (Project)
        /// Type: Verweis
        /// </summary>
        public const string ProjectId = "4b435319-3a48-41f6-906a-5232f24026e5";
        
        
        /// <summary>
        /// Projekt (Project)
        /// Type: Verweis
        /// </summary>
        public const string ProjectName = "4b435319-3a48-41f6-906a-5232f24026e5.ae40d51c-30ad-4823-bb7e-0c523e115816";
        
        
        /// <summary>
        /// ReceiptDate 
        /// Type: (nicht verwendet) Meta.DataType is missing or is unknown
        /// </summary>
        public const string ReceiptDate = "466a3862-fefc-481f-9326-43c01118ea5b";
        
        
        /// <summary>
        /// ReturnAmount (ReturnAmount)
        /// Type: computed
        /// </summary>
        public const string ReturnAmount = "ab33ccc8-f71e-4516-b33c-ce2989e7c75b";
        
        
        /// <summary>
        /// SaveIndividualPricesAsCustomerPrices (SaveIndividualPricesAsCustomerPrices)
        /// Type: toggl
        /// </summary>
        public const string SaveIndividualPricesAsCustomerPrices = "2c1cae1b-a5fe-4de8-bab2-6c2f4eca59e4";
        
        
        /// <summary>
        /// Begleitschein bei letzter Package (ServiceOfLastPosition)
        /// Type: toggl
        /// </summary>
        public const string ServiceOfLastPosition = "5ca50c24-a962-47d4-9b5f-4d6a01692013";
        
        
        /// <summary>
        /// ShippingMethodId 
        /// Type: _Link
        /// </summary>
        public const string ShippingMethodId = "3d1e6f47-24df-4695-8995-ce176cc7ce4f";
        
        
        /// <summary>
        /// ShippingMethodName 
        /// Type: _Link
        /// </summary>
        public const string ShippingMethodName = "3d1e6f47-24df-4695-8995-ce176cc7ce4f.466315bd-aedc-4550-b205-845b62c41694";
        
        
        /// <summary>
        /// SiblingNumber (SiblingNumber)
        /// Type: Ganzzahl
        /// </summary>
        public const string SiblingNumber = "04fe9989-5aa2-4e72-8c24-78337aa3f06c";
        
        
        /// <summary>
        /// Signature (Signature)
        /// Type: Bild
        /// </summary>
        public const string Signature = "518a194f-5ebb-4f7f-8566-342b4d8e9ebe";
        
        
        /// <summary>
        /// Signed (Unterzeichnet)
        /// Type: toggl
        /// </summary>
        public const string Signed = "3373863b-a20e-4d84-b035-efc1f08931dc";
        
        
        /// <summary>
        /// Signatory (SigningPerson)
        /// Type: Text
        /// </summary>
        public const string SigningPerson = "fe31e5aa-0212-4835-8465-1ee58589b920";
        
        
        /// <summary>
        /// Status (Status)
        /// Type: _Link
        /// </summary>
        public const string StatusId = "23ed8028-25e2-4963-b43f-5cdcd8eaef0e";
        
        
        /// <summary>
        /// Status (Status)
        /// Type: _Link
        /// </summary>
        public const string StatusName = "23ed8028-25e2-4963-b43f-5cdcd8eaef0e.426ef977-7291-447a-9288-3eacf5958805";
        
        
        /// <summary>
        /// Status (Status)
        /// Type: _Link
        /// </summary>
        public const string StatusColor = "23ed8028-25e2-4963-b43f-5cdcd8eaef0e.6e959f7d-4c13-48b2-8b69-72994d70bb6c";
        
        
        /// <summary>
        /// TaxAmount (Steuerbetrag)
        /// Type: computed
        /// </summary>
        public const string TaxAmount = "1e89fc9a-b0ac-40d3-8993-b6595901056e";
        
        
        /// <summary>
        /// TaxAmountCumulated (Steuersumme)
        /// Type: computed
        /// </summary>
        public const string TaxAmountCumulated = "53e6c1c2-f60b-4c1b-a4fd-3bab22710f04";
        
        
        /// <summary>
        /// TaxCategory (Steuerkategorie)
        /// Type: Text
        /// </summary>
        public const string TaxCategory = "b71be679-7796-40cf-972f-dd064906cbbe";
        
        
        /// <summary>
        /// TaxPositionAmount 
        /// Type: computed
        /// </summary>
        public const string TaxPositionAmount = "3d3982bb-59bb-41c9-bb52-151283fc6204";
        
        
        /// <summary>
        /// TaxPositionAmountExact 
        /// Type: computed
        /// </summary>
        public const string TaxPositionAmountExact = "e8948387-b803-4cd3-aeb7-386ec5c47669";
        
        
        /// <summary>
        /// TaxPositionAmountExactWithVoucherDiscount (TaxPositionAmountExactWithVoucherDiscount)
        /// Type: computed
        /// </summary>
        public const string TaxPositionAmountExactWithVoucherDiscount = "588a51cd-b480-4822-8adc-a83a04b38020";
        
        
        /// <summary>
        /// TaxPredecessorAmount (TaxAmountOfPredecessorTransaction)
        /// Type: computed
        /// </summary>
        public const string TaxPredecessorAmount = "c4a9b24a-3f6d-4a19-9776-7f1dbace02d6";
        
        
        /// <summary>
        /// Template 
        /// Type: toggl
        /// </summary>
        public const string Template = "0fa08856-9fef-47bf-8e4d-2372294b9b0a";
        
        
        /// <summary>
        /// TextVariant (TextVariante)
        /// Type: enum
        /// </summary>
        public const string TextVariant = "503e065f-8afd-401b-9b43-1d2fe4904077";
        
        
        /// <summary>
        /// TicketOfLastPosition (Lieferschein bei letzter Package)
        /// Type: toggl
        /// </summary>
        public const string TicketOfLastPosition = "feb2501d-8cf1-446d-89c9-f35f4231ff80";
        
        
        /// <summary>
        /// TotalPositionAmount 
        /// Type: computed
        /// </summary>
        public const string TotalPositionAmount = "e1058543-27a8-4bc6-a5ad-a2c8ef5dbb1a";
        
        
        /// <summary>
        /// TotalPositionAmountWithVoucherDiscount 
        /// Type: computed
        /// </summary>
        public const string TotalPositionAmountWithVoucherDiscount = "4ea3ef97-3244-461f-b63c-6f34c6149b36";
        
        
        /// <summary>
        /// TransactionBaseType (TransactionBaseType)
        /// Type: Text
        /// </summary>
        public const string TransactionBaseType = "41ced6b3-8898-42cc-b7ef-e456dd58abe0";
        
        
        /// <summary>
        /// TransactionType (TransactionType)
        /// Type: Text
        /// </summary>
        public const string TransactionType = "e96c3ab5-cf41-4022-8b02-35ace6d91720";
        
        
        /// <summary>
        /// TransferKind (TransferKind)
        /// Type: enum
        /// </summary>
        public const string TransferKind = "fd4f00b0-85db-4d94-9581-9f91c943a278";
        
        
        /// <summary>
        /// TransferStatus (TransferStatus)
        /// Type: Text
        /// </summary>
        public const string TransferStatus = "bc394fcb-8739-45e2-b802-b8199970f377";
        
        
        /// <summary>
        /// UseOldVoucherDiscountCalculation (UseOldVoucherDiscountCalculation)
        /// Type: toggl
        /// </summary>
        public const string UseOldVoucherDiscountCalculation = "34fd5100-e46c-4602-9623-76dad6974309";
        
        
        /// <summary>
        /// UstId 
        /// Type: (nicht verwendet) Meta.DataType is missing or is unknown
        /// </summary>
        public const string VATID = "7bbe4970-ad53-4b8d-9be5-f638347067f7";
        
        
        /// <summary>
        /// VoucherAddressContact (Rechnungs-Ansprechpartner)
        /// Type: _Link
        /// </summary>
        public const string VoucherAddressContactId = "3b736395-972f-4f28-b245-53cd27940104";
        
        
        /// <summary>
        /// VoucherAddressContact (Rechnungs-Ansprechpartner)
        /// Type: _Link
        /// </summary>
        public const string VoucherAddressContactName = "3b736395-972f-4f28-b245-53cd27940104.390e7cd0-3976-4017-acc6-48998c249ca9";
        
        
        /// <summary>
        /// Rechnungsadresse (VoucherAddress)
        /// Type: Verweis
        /// </summary>
        public const string VoucherAddressId = "a43832ad-202a-437f-84da-19dc2dc9a4e9";
        
        
        /// <summary>
        /// Rechnungsadresse (VoucherAddress)
        /// Type: Verweis
        /// </summary>
        public const string VoucherAddressName = "a43832ad-202a-437f-84da-19dc2dc9a4e9.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        
        
        /// <summary>
        /// VoucherAddressLocation (Rechnungsadressen-Standort)
        /// Type: _Link
        /// </summary>
        public const string VoucherAddressLocationId = "409be092-9c6d-4f5e-a791-e3462d471c09";
        
        
        /// <summary>
        /// VoucherAddressLocation (Rechnungsadressen-Standort)
        /// Type: _Link
        /// </summary>
        public const string VoucherAddressLocationName = "409be092-9c6d-4f5e-a791-e3462d471c09.9b0ff1b6-1caf-460e-83db-867d945e595d";
        
        
        /// <summary>
        /// VoucherContactPerson (Rechnungsansprechpartner)
        /// Type: Zeichenkette
        /// </summary>
        public const string VoucherContactPerson = "679f795e-b6fd-492d-bbd6-3e08843609d1";
        
        
        /// <summary>
        /// VoucherCountry 
        /// Type: (nicht verwendet) Meta.DataType is missing or is unknown
        /// </summary>
        public const string VoucherCountry = "8c7c80bd-933e-42b1-ac6a-9b15175814bd";
        
        
        /// <summary>
        /// Belegdatum (VoucherDate)
        /// Type: DateTime
        /// </summary>
        public const string VoucherDate = "a334098d-90af-4194-9a9a-d813e9c64b8f";
        
        
        /// <summary>
        /// VoucherDiscountableGrossAmount (Belegrabattfähiger Brutto-Betrag)
        /// Type: computed
        /// </summary>
        public const string VoucherDiscountableGrossAmount = "0df4041d-715c-4937-8716-a950b98483bd";
        
        
        /// <summary>
        /// VoucherDiscountableNetAmount (Belegrabattfähiger Netto-Betrag)
        /// Type: computed
        /// </summary>
        public const string VoucherDiscountableNetAmount = "3a50e0af-c792-4f0d-88e5-d20714a5aa24";
        
        
        /// <summary>
        /// VoucherDiscountAmount 
        /// Type: computed
        /// </summary>
        public const string VoucherDiscountAmount = "dfd3d989-ed93-4fb3-93c4-5bd175f65ab2";
        
        
        /// <summary>
        /// VoucherDiscountGroup (VoucherDiscountGroup)
        /// Type: _Link
        /// </summary>
        public const string VoucherDiscountGroupId = "f57c8e5b-3810-471d-9f92-846e37de770f";
        
        
        /// <summary>
        /// VoucherDiscountGroup (VoucherDiscountGroup)
        /// Type: _Link
        /// </summary>
        public const string VoucherDiscountGroupName = "f57c8e5b-3810-471d-9f92-846e37de770f.c3dbe5bd-bfcf-439e-a840-e4a92b3ecdf4";
        
        
        /// <summary>
        /// VoucherDiscountRate (VoucherDiscountRate)
        /// Type: computed
        /// </summary>
        public const string VoucherDiscountRate = "504450e5-c6d7-4df4-b3ca-1e37b6d22ca4";
        
        
        /// <summary>
        /// VoucherDocument 
        /// Type: _Link
        /// </summary>
        public const string VoucherDocumentId = "e6cd0c16-8ccd-4b92-b230-34e3daf8d311";
        
        
        /// <summary>
        /// VoucherDocument 
        /// Type: _Link
        /// </summary>
        public const string VoucherDocumentName = "e6cd0c16-8ccd-4b92-b230-34e3daf8d311.2fcac857-6747-498c-8fdc-367b7f8f4839";
        
        
        /// <summary>
        /// VoucherGLNCode (Rechnungs-GLN-Code)
        /// Type: Text
        /// </summary>
        public const string VoucherGLNCode = "d28d7d5b-8037-4faf-87f0-3e870b5f0e8f";
        
        
        /// <summary>
        /// VoucherLetterSalutation (Rechnungsbriefanrede)
        /// Type: (nicht verwendet) Meta.DataType is missing or is unknown
        /// </summary>
        public const string VoucherLetterSalutation = "a1a7678f-1695-4d86-b3ad-ef4a924317a3";
        
        
        /// <summary>
        /// VoucherName1 (Rechnungsname 1)
        /// Type: Text
        /// </summary>
        public const string VoucherName1 = "3aae4f4b-128d-4873-9e09-59481758b700";
        
        
        /// <summary>
        /// VoucherName2 (Rechnungsname 2)
        /// Type: Text
        /// </summary>
        public const string VoucherName2 = "e4e672a5-c307-4843-87f4-9a95046ec6d9";
        
        
        /// <summary>
        /// Belegnummer (VoucherNumber)
        /// Type: Text
        /// </summary>
        public const string VoucherNumber = "2dd591d7-d878-47a0-87f5-daee9f12c3f4";
        
        
        /// <summary>
        /// VoucherPostalCodeAndCity (Rechnungsort)
        /// Type: Text
        /// </summary>
        public const string VoucherPostalCodeAndCity = "dcc8d24e-6d4a-43fa-abad-ae9c20daa0da";
        
        
        /// <summary>
        /// VoucherShortSalutation (Rechnungsanrede)
        /// Type: Text
        /// </summary>
        public const string VoucherShortSalutation = "062fdf1c-da41-4fa0-a066-4a549dc03098";
        
        
        /// <summary>
        /// VoucherStreet (Rechnungsstraße)
        /// Type: Text
        /// </summary>
        public const string VoucherStreet = "5d8cb614-3e27-4f67-9be5-5bca11fc4b36";
        
        
        /// <summary>
        /// WeightGross 
        /// Type: computed
        /// </summary>
        public const string WeightGross = "f4b439b5-50d1-4b3a-b06c-1506277d6277";
        
        
        /// <summary>
        /// WeightNet 
        /// Type: computed
        /// </summary>
        public const string WeightNet = "87c7f8d9-dcf8-40b9-b5fa-c4f6126357a7";
        
        
        /// <summary>
        /// Helper Method for Enum AccountingMethod
        /// </summary>
        public static string GetAccountingMethodName(string accountingMethod) {
            // Codes arrive as strings, so the match is exact and case-sensitive text comparison:
            // "1" matches, while " 1", "01" or the number 1 formatted differently would not.
            switch(accountingMethod) {
                
                // Each case label must stay a string literal matching the stored code; changing it
                // to an integer would not compile against the string parameter.
                case "1":
                    return "Keine";
                
                case "2":
                    return "Mengenbasiert";
                
                case "3":
                    return "Mengenbasiert kumuliert";
                
                case "4":
                    return "Zahlungsbasiert";
                
                case "5":
                    return "Zahlungsbasiert kumuliert";
                
                // Any unknown code, an empty string or null falls through to here, because
                // switching on a null string takes the default branch. Callers therefore always
                // get a non-null string and can bind it directly to a label.
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum BookingStatus
        /// </summary>
        public static string GetBookingStatusName(string bookingStatus) {
            // Same three codes as GetBookingStatusColor; adding a status here without adding it
            // there leaves it shown in the default colour.
            switch(bookingStatus) {
                
                case "1":
                    return "Offen";
                
                case "2":
                    return "Gebucht";
                
                case "3":
                    return "Storniert";
                
                // Null, empty or unknown status yields an empty name rather than an exception, so
                // lists with incomplete data still render.
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper method to get the color for the status
        /// </summary>
        public static Color GetBookingStatusColor(string bookingStatus)
        {
            // Colour highlight for a booking status, keyed by the same codes as
            // GetBookingStatusName; keep both switches in step.
            switch (bookingStatus)
            {
                // An open booking gets no highlight and looks the same as an unknown status.
                case "1":
                    return Color.White;
                
                // Booked entries are tinted green; FromRgb takes 0–255 byte components, here 115,
                // 185, 117.
                case "2":
                    return Color.FromRgb(115, 185, 117);
                
                // Cancelled entries are tinted red with components 245, 137, 137.
                case "3":
                    return Color.FromRgb(245, 137, 137);
                
                // Unknown, empty or null codes fall back to white, matching the open state, so an
                // unrecognised status is never drawn as booked or cancelled.
                default:
                    return Color.White;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum CashDiscountBase
        /// </summary>
        public static string GetCashDiscountBaseName(string cashDiscountBase) {
            // Code "4" names a free amount, unlike the first three which name derived amounts.
            switch(cashDiscountBase) {
                
                case "1":
                    return "Skontofähiger Positionsbetrag";
                
                case "2":
                    return "Gesamtbetrag";
                
                case "3":
                    return "Gesamtbetrag nach Einbehalt";
                
                case "4":
                    return "Freier Betrag";
                
                // Returns an empty name for null or unrecognised codes.
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum CommissionStatus
        /// </summary>
        public static string GetCommissionStatusName(string commissionStatus) {
            // Status codes run "1" to "3"; anything else, including null, maps to an empty name.
            switch(commissionStatus) {
                
                case "1":
                    return "Keiner";
                
                case "2":
                    return "Auszahlung anstehend";
                
                case "3":
                    return "Auszahlung erfolgt";
                
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum Deduction1Kind
        /// </summary>
        public static string GetDeductionKindName(string deductionKind) {
            // Shared by all five deduction kind fields, Deduction1Kind to Deduction5Kind, since
            // they use the same code set.
            switch(deductionKind) {
                
                case "1":
                    return "Keine";
                
                case "2":
                    return "Satz";
                
                // With kind "3" the matching DeductionNValue holds an amount; with "2" it holds a
                // rate.
                case "3":
                    return "Betrag";
                
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum DeductionBase
        /// </summary>
        public static string GetDeductionBaseName(string deductionBase) {
            // Only two bases exist; codes above "2" yield an empty name.
            switch(deductionBase) {
                
                case "1":
                    return "Nettobetrag";
                
                case "2":
                    return "Bruttobetrag";
                
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum DefaultDiscountSetting
        /// </summary>
        public static string GetDefaultDiscountSettingName(string defaultDiscountSetting) {
            // Code "4" means no discount, so "1" to "3" are the only settings that pick a discount
            // source.
            switch(defaultDiscountSetting) {
                
                case "1":
                    return "Standardrabatt";
                
                case "2":
                    return "Rabattgruppe";
                
                case "3":
                    return "Rabattsatz";
                
                case "4":
                    return "Kein Rabatt";
                
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum DefaultPriceSetting
        /// </summary>
        public static string GetDefaultPriceSettingName(string defaultPriceSetting) {
            // The case order here is "3", "1", "2"; order has no effect on a switch over
            // constants, so the codes, not their position, decide the name.
            switch(defaultPriceSetting) {
                
                // Code "3" is the standard price, unlike DefaultDiscountSetting where "1" is the
                // standard discount; do not assume the two code sets line up.
                case "3":
                    return "Standardpreis";
                
                case "1":
                    return "Preisgruppe";
                
                case "2":
                    return "Aufschlag";
                
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum DepositBase
        /// </summary>
        public static string GetDepositBaseName(string depositBase) {
            // Codes "3" and "4" use the amount after deductions, "1" and "2" the amount before.
            switch(depositBase) {
                
                case "1":
                    return "Nettobetrag";
                
                case "2":
                    return "Bruttobetrag";
                
                case "3":
                    return "Nettobetrag nach Abschlägen";
                
                case "4":
                    return "Bruttobetrag nach Abschlägen";
                
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum DepositKind
        /// </summary>
        public static string GetDepositKindName(string depositKind) {
            // Code "1" means no retention; "2" and "3" choose between two retention kinds.
            switch(depositKind) {
                
                case "1":
                    return "Keine";
                
                case "2":
                    return "Erfüllungseinbehalt";
                
                case "3":
                    return "Gewährleistungseinbehalt";
                
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum OrderOrderStatus
        /// </summary>
        public static string GetOrderOrderStatusName(string orderOrderStatus) {
            // Codes "1" to "3" describe how far an order is fulfilled; other values give an empty
            // name.
            switch(orderOrderStatus) {
                
                case "1":
                    return "Offen";
                
                case "2":
                    return "Teilweise";
                
                case "3":
                    return "Vollständig";
                
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum PerformanceType
        /// </summary>
        public static string GetPerformanceTypeName(string performanceType) {
            // Only two performance types exist; anything else gives an empty name.
            switch(performanceType) {
                
                case "1":
                    return "Lieferung";
                
                case "2":
                    return "Sonstige Leistung";
                
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum PriceDeclaration
        /// </summary>
        public static string GetPriceDeclarationName(string priceDeclaration) {
            // Two declarations, net or gross; other codes give an empty name.
            switch(priceDeclaration) {
                
                case "1":
                    return "Netto";
                
                case "2":
                    return "Brutto";
                
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum TaxCategory
        /// </summary>
        public static string GetTaxCategoryName(string taxCategory) {
            // Codes "2" and "3" differ only by whether a VAT identifier is present; code "5" is
            // reverse charge.
            switch(taxCategory) {
                
                case "1":
                    return "Inland";
                
                case "2":
                    return "EU mit USt.-ID";
                
                case "3":
                    return "EU ohne USt.-ID";
                
                case "4":
                    return "Sonstiges Ausland";
                
                case "5":
                    return "Steuerschuldumkehr";
                
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum TextVariant
        /// </summary>
        public static string GetTextVariantName(string textVariant) {
            // The names are generic labels "Text 1" to "Text 5" taken straight from the code
            // number.
            switch(textVariant) {
                
                case "1":
                    return "Text 1";
                
                case "2":
                    return "Text 2";
                
                case "3":
                    return "Text 3";
                
                case "4":
                    return "Text 4";
                
                case "5":
                    return "Text 5";
                
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum TransactionType
        /// </summary>
        public static string GetTransactionTypeName(string transactionType) {
            // Codes are not contiguous: customer types use 2 to 7, 14 and 20, supplier types use 8
            // to 13. Code "1" and the gaps between 14 and 20 have no name and return empty.
            switch(transactionType) {
                
                case "2":
                    return "Kunden-Angebot";
                
                case "3":
                    return "Kunden-Auftrag";
                
                // Code "14" sits between order and delivery note in listing order, so the case
                // order follows the business flow rather than the numbers.
                case "14":
                    return "Kunden-Packzettel";
                
                case "4":
                    return "Kunden-Lieferschein";
                
                case "5":
                    return "Kunden-Rechnung";
                
                case "6":
                    return "Kunden-Rücknahme";
                
                case "7":
                    return "Kunden-Gutschrift";
                
                // Code "20" is the customer cash sale, listed after credit note.
                case "20":
                    return "Kunden-Barverkauf";
                
                case "8":
                    return "Lieferanten-Anfrage";
                
                case "9":
                    return "Lieferanten-Bestellung";
                
                case "10":
                    return "Lieferanten-Wareneingang";
                
                case "11":
                    return "Lieferanten-Rechnung";
                
                case "12":
                    return "Lieferanten-Rückgabe";
                
                case "13":
                    return "Lieferanten-Gutschrift";
                
                // Unlisted codes, including "1", null and empty, give an empty name.
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Helper Method for Enum TransferKind
        /// </summary>
        public static string GetTransferKindName(string transferKind) {
            // Codes "7" and "8" are cumulative variants of "3" and "4" respectively.
            switch(transferKind) {
                
                case "1":
                    return "Keine";
                
                case "2":
                    return "Einzelvorgang";
                
                case "3":
                    return "Teilvorgang";
                
                case "4":
                    return "Abschlagsvorgang";
                
                case "5":
                    return "Schlussvorgang";
                
                case "6":
                    return "Sammelvorgang";
                
                case "7":
                    return "Teilvorgang (kumulativ)";
                
                case "8":
                    return "Abschlagsvorgang (kumulativ)";
                
                // Unknown, null or empty codes give an empty name.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Helper Method for Enum TransferStatus
        /// </summary>
        public static string GetTransferStatusName(string transferStatus) {
            // Same names as GetOrderOrderStatusName for "2" and "3", but code "1" reads "Keiner"
            // rather than "Offen".
            switch(transferStatus) {
                
                case "1":
                    return "Keiner";
                
                case "2":
                    return "Teilweise";
                
                case "3":
                    return "Vollständig";
                
                // Returns an empty name for anything outside "1" to "3".
                default:
                    return string.Empty;
            }
        }
    }
}
