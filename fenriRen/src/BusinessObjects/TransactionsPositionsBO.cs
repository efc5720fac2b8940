/*
 * Defines a fixed set of string keys, one constant for each named field of a transaction position,
 * plus a lookup that turns a position-type code given as text into a German display label. Most
 * keys are single GUID-formatted literals. A few are built at compile time by joining the key of a
 * reference field, a dot and a second GUID, so the reference key is always the prefix of the
 * derived one. Nothing here holds state or needs setup, and the label lookup depends only on its
 * argument.
 */
namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Declared static with no access modifier, so it is internal: only code in this assembly can
    /// use the keys, and the class can never be instantiated. Because every key is const, each use
    /// is copied into the calling code at compile time, so a changed value reaches a caller only
    /// when that caller is recompiled.
    /// </summary>
    static class TransactionsPositionsBo
    {
        #region keys
        /// <summary>
        /// Kept separate from Id further down, and the two hold different values, so code that
        /// looks a field up under one key will not find an entry stored under the other.
        /// </summary>
        public const string ObjectId = "740859fa-9016-4227-923c-e28125dbb185";
        /// <summary>
        /// Each key is an independent literal, and nothing in this class checks that the values are
        /// distinct. If two constants were given the same text, code that uses them as identifiers
        /// could no longer tell those fields apart.
        /// </summary>
        public const string AccessPermissionIds = "0addf4f8-d550-444e-9d96-3fa326a64a52";
        public const string AcquisitionPrice = "3367dd24-3a85-4cf3-92d4-897f76fd574f";
        public const string AdditionalText = "5059b6a3-6b1c-4682-a29c-b4dc05ed201f";
        public const string Archived = "749ba7b5-a129-4d60-9e14-a2f52a3c9e32";
        public const string ArticleOrderNumber = "8fea40e6-be44-47e2-aa7f-0e2a80115684";
        public const string ArticleSupplierId = "886bf2de-b81a-4e6b-93f6-bd201873c384";
        public const string ArticleType = "fd14fc63-5b69-485a-ba18-c5b2059979f7";
        public const string AttachedPositionMasterPositionInfo = "a3ef57bd-23e1-4deb-a6db-56eb95bd1ba7";
        /// <summary>
        /// BaseQuantity and BaseQuantityReal, like Quantity and QuantityReal, have unrelated
        /// values, so neither key of a pair can be derived from the other by string operations.
        /// </summary>
        public const string BaseQuantity = "25c75e8e-04ba-404b-9a35-4c8d8b099906";
        public const string BaseQuantityReal = "a2286955-21f3-42ce-9233-6cb7e9827893";
        public const string CashDiscountAllowed = "06a0d6c5-1af6-4d47-9b2d-6fb64b2e7d04";
        public const string ClientId = "97f8f010-3da8-436a-8f1c-bb3b666af562";
        public const string CloseRemainingOrderQuantity = "cbddbbef-3677-47c8-8cb1-2ddad0cdf43d";
        public const string CommissionAllowed = "0ad52643-11cb-4d14-957f-2c5d5d7df7b7";
        public const string ContractId = "878cb29d-5586-446a-9595-5e54cb303175";
        /// <summary>
        /// Derived key: the compiler joins ContractId, a dot and a second GUID into one constant.
        /// Each GUID string is 36 characters, so the result is 36 + 1 + 36 = 73 characters, and its
        /// first 36 characters always equal ContractId.
        /// </summary>
        public const string ContractName = ContractId + "." + "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39";
        public const string CostCentreId = "de6c23b3-8315-414e-93a2-55a658289bc2";
        /// <summary>
        /// Built the same way as ContractName, so the text before the dot always matches
        /// CostCentreId, and changing CostCentreId changes this key as well.
        /// </summary>
        public const string CostCentreName = CostCentreId + "." + "75ba6380-325b-4db7-a904-313f4cf10708";
        public const string CreatedByUserId = "d7653bd4-9864-4191-9983-40073d14699e";
        public const string CreatedOn = "41f331f6-78a3-419c-9a98-9fdfffeffa32";
        public const string Cumulated = "26ac8c01-3615-4492-b07c-24ddfa81b288";
        public const string CustomProductNumber = "2f99b154-477f-4b18-8711-9f50c4ffb652";
        public const string DatanormArticleId = "916d3247-fe59-4f32-ae12-01058e0c32fd";
        /// <summary>
        /// Discount and the three DiscountFrom keys below are plain literals with no shared prefix,
        /// so these fields are grouped only by their names, not by their values.
        /// </summary>
        public const string Discount = "9c7ced87-76a3-45d9-a10a-fd8d1206144a";
        public const string DiscountBaseId = "b1e0649c-8b35-4a5f-8c52-a6f5a4a1ff72";
        public const string DiscountedGrossUnitPrice = "0f3fd272-a5ee-45d1-acd6-bcdb298599b2";
        public const string DiscountedNetUnitPrice = "f22174b7-0a7c-48f3-a5d5-c0b801f5ca71";
        public const string DiscountFromCampaign = "253e7a61-5128-4a90-819f-ad25e81eaa34";
        public const string DiscountFromCustomer = "7e16d22c-0d9d-4729-b3be-e8e2f504e25e";
        public const string DiscountFromDiscountGroup = "ff4a3832-4694-41b2-84a5-a78effabf20c";
        public const string EANCodeSearch = "1af2dd07-601b-44af-b692-87ad067fd36e";
        public const string ExcludeFromMarkUpUpdate = "3de8ead2-204f-4e2c-b148-749f3c1e21fd";
        public const string ExecutiveEmployeeId = "5ff91fe5-412e-4ad7-b643-2c7f2925f31b";
        /// <summary>
        /// The six ForwardSet keys are standalone literals; no collection in this class lists them
        /// together, so code that walks all of them has to name each one.
        /// </summary>
        public const string ForwardSetAcquisitionPriceUpdate = "1e932ce4-20c9-4939-b506-874e1e3e53a2";
        public const string ForwardSetArticleMarkUpRate = "6537d42d-8aef-430a-9026-7ca40d54dd35";
        public const string ForwardSetExternalServiceMarkUpRate = "bc1ab768-1150-4054-b3f8-bbead097c489";
        public const string ForwardSetMachineMarkUpRate = "f6ebf49e-37f3-4dc3-81a2-a2d2134f7e02";
        public const string ForwardSetOtherMarkUpRate = "f4c57795-51b2-4ec9-bd2d-981977b08c68";
        public const string ForwardSetWageMarkUpRate = "484edc6b-c213-4e93-8020-925546f633d2";
        public const string FreeNumber = "011f34b7-63b9-4f63-b520-99d550e245c2";
        public const string GAEBAlternativeGroupNumber = "080cd52d-bc9f-46a4-814a-a060d61f11e2";
        public const string GAEBAlternativeSerialNumber = "889cbec9-c2f7-4120-8a58-6bfc95e72dbc";
        public const string GAEBFreeQuantity = "80a16ab5-2fb7-469a-839a-986db469b489";
        public const string GAEBImport = "2f0c7982-d9ea-46bd-a942-7bea857635cf";
        public const string GAEBLongTextContainsTA = "78d02800-17ab-4da4-a903-96f9a36f1ad0";
        public const string GAEBLongTextContainsTB = "13c60ceb-4df4-4a13-b991-2b2aedbf4280";
        public const string GAEBMarkup = "987a966c-c91a-4010-abb3-e87f3f35d65d";
        public const string GAEBMarkUpPositionQuantities = "61255150-7c1b-47f0-ae4c-09e94c25fc55";
        public const string GAEBMarkupType = "9e84ad4f-a9df-4730-a541-2c93f0da1944";
        public const string GAEBMasterDescription = "c83f02d3-31b1-439c-83df-9287c20eef65";
        public const string GAEBNotApplicable = "fb1f189e-a2bb-4d8a-9623-0f4bf8939553";
        public const string GAEBPDNumber = "fc3451a6-1deb-4ae2-a786-c7231491ec0b";
        public const string GAEBPositionType = "9ad5f4cd-70c0-463b-a632-828b0b846146";
        public const string GAEBProvisionType = "0f9926b4-e0b7-4fad-8b83-5620927ebf62";
        public const string GAEBReferenceOrdinalNumber = "b90c9d10-fb74-4afe-95c9-9c53a36669b5";
        public const string GAEBReferencePDNumber = "27e4c04d-47d4-4d37-bf84-344d0188f246";
        public const string GAEBReferenceType = "8ba38fe5-14f5-45c9-8deb-ae74ff0a2562";
        public const string GAEBSDNumber = "e0de1a00-e955-4230-b730-f89d57e505c4";
        public const string GAEBSDQuantityRequired = "beed778e-645f-433b-b78f-894e67878e76";
        public const string GAEBSDUnitPriceRequired = "814a48e7-e606-4f46-83d3-8728ef0f18ae";
        public const string GAEBShortTextContainsTA = "12eab388-9726-467b-bcfc-47cd6cb1e84a";
        public const string GAEBSTLBBauNumber = "d9395308-589a-4773-8a9c-64a73524d76d";
        public const string GAEBStLKind = "adf55302-832c-46a6-901f-5c91ea814a50";
        public const string GAEBStLNumber = "9ee39e1d-9e62-4efc-9c61-9c8067d03113";
        public const string GAEBTimeQuotation = "ca0b099f-ab41-4aac-818f-a25a78036aa6";
        public const string GAEBUnitPriceBreakdown = "ca15b07f-ef76-4f18-9de3-02037fe515bf";
        /// <summary>
        /// The six unit-price component keys are numbered only in their names. Nothing here groups
        /// them, so a seventh component would need its own constant.
        /// </summary>
        public const string GAEBUnitPriceComponent1 = "1c18c3fb-331d-4637-b009-01559e13ac3f";
        public const string GAEBUnitPriceComponent2 = "ad1b454e-11d8-497b-b60b-cd9536edf0b4";
        public const string GAEBUnitPriceComponent3 = "6dbe394f-8856-42c9-8cbf-f75c73a729de";
        public const string GAEBUnitPriceComponent4 = "ce8ce0a4-4fa8-40a3-9418-5fb0fc1bf2bc";
        public const string GAEBUnitPriceComponent5 = "a3fefcdc-fe70-4940-825e-40d2ca684c10";
        public const string GAEBUnitPriceComponent6 = "b1e3e5d6-269d-47de-8a46-9e2e9313fc26";
        public const string GeneratingRecord = "91f1538e-a20f-4317-9d4b-596bdcd21941";
        public const string GeneratingRecordParentRecord = "58621573-ffce-440d-86bc-45af3e5ac60d";
        public const string GeneratingServiceGood = "01cf2c93-9c3c-4dfa-8202-1ee83aab7c76";
        public const string GrossYieldAmount = "cf53c83c-ef92-4350-8192-c3742879f227";
        public const string GrossYieldRate = "090ebc18-3b48-4b1b-b087-5707519d99ba";
        public const string GuaranteePeriod = "efe02e85-ace6-4ef7-a3a2-5dac8467f3dc";
        public const string HasAttachedPositions = "ef6cfb91-961c-4191-8127-0f68d6de8683";
        public const string Height = "ee1d93b7-2fce-400c-923b-09cdbee0e7f2";
        /// <summary>
        /// Plain Id key, distinct in value from ObjectId above.
        /// </summary>
        public const string Id = "56c66e59-7baf-4d86-a14d-d5865c858af5";
        public const string IsAttachedPosition = "fb81668f-a1aa-4947-aab6-aa42caab187e";
        public const string LastModifiedByUserId = "380c6dff-326e-4a50-a37b-1c5df601576b";
        public const string LastModifiedOn = "d6b2aaf2-c65a-4a13-8add-ecc62cf63d65";
        public const string Length = "d36a316f-71d4-4f4d-876e-5983f4a0a016";
        public const string ListPrice = "b40c4616-5dcc-4c78-8465-27d6ed1b8560";
        public const string LongText = "c7cf0f86-ae65-4cf9-8521-a9ba0ed80096";
        public const string ManageSerialNumbers = "7d1728c1-3674-4b1f-a5f9-13f92ecc3f3d";
        public const string MarkUpAmount = "f71b2893-e215-4188-a042-9bda38e3b186";
        public const string MarkUpRate = "9746083b-4c19-4606-85ba-6b4fbd4682da";
        public const string MinimumPurchaseQuantity = "034be50f-8fea-4d38-aef3-a8e5c57f8a9f";
        public const string MinimumSalesPrice = "6ebd9096-25e1-48d6-88db-39e84a39f551";
        public const string MinimumSalesQuantity = "0ef6d5d4-fb7e-4c97-93ee-dad29ff260d9";
        public const string NoPrinting = "1280a6ab-9b53-470b-8177-d31c125e9f13";
        public const string Notes = "edb9b348-73de-4f35-b015-de8e100e1007";
        public const string Number = "841fdd67-a10d-4aea-9540-08f8e9b16fa6";
        public const string OrderCompletionStatus = "6267df5a-a24c-403c-8179-303cd758a185";
        public const string OrderedQuantity = "abd5d205-fedc-4926-b298-821a4eae737a";
        public const string OrderedQuantityForProductionArticle = "48d81439-18d4-46be-8c73-67c0ea273caa";
        public const string OriginCustomerOrderPositionId = "28e57474-c385-4dbb-9334-8ac4aa55c863";
        public const string OriginCustomerOrderPositionProductionPartId = "5152aeaa-2742-4196-953a-76ec4ed055ac";
        /// <summary>
        /// Although its name starts with ParentPosition, this key is not formed from a parent key
        /// plus a dot. The same holds for ParentPositionTaxKey, QuantityOfParentPosition and
        /// QuantityRealOfParentPosition, unlike the dotted Name keys in this class.
        /// </summary>
        public const string ParentPositionId = "83f1591f-6bf8-44e0-a290-bec084769194";
        public const string ParentPositionTaxKey = "7c606dc9-f240-441e-af16-63b50607ab5b";
        public const string Position = "67d4aa13-4907-4017-9bfa-fe0595d0de4e";
        public const string PositionDiscountAllowed = "bc57f8c7-c59f-4aef-a84c-0c241f8ce144";
        public const string PositionType = "175e54c5-a62a-4624-9b21-f5cfa3a55519";
        public const string PredecessorPositionId = "b80f206a-2178-4b1d-9ffc-58757581a271";
        public const string PriceBaseId = "7ca3330b-8ee7-41b6-a3d8-e8d9aa377be7";
        public const string ProcessingNumberId = "104f9ba8-011e-4d14-9da2-4c983fe84143";
        public const string ProductDiscountIdForCampaign = "35251ff8-65d9-422d-b9a9-e3fcd6ded564";
        public const string ProductDiscountIdForCustomer = "ac5c4da2-4420-4da8-bef5-3bebdd7fc5b3";
        public const string ProductDiscountIdForDiscountGroup = "61bea1f0-e124-4c31-b7a7-8d10359079d6";
        public const string ProductId = "d6267d97-1d4f-47ec-9d85-a31fbd8de7c0";
        /// <summary>
        /// Dotted key on the ProductId prefix. Its first 36 characters equal ProductId, followed by
        /// a dot and a second GUID.
        /// </summary>
        public const string ProductName = ProductId + "." + "de3879c7-9049-4d23-8871-64b716563a26";
        public const string ProductSpecialPriceIdForCampaign = "3dca209e-2521-481a-b1e8-e38cd431309f";
        public const string ProductSpecialPriceIdForCustomer = "4331e743-5b06-4c86-8f04-80dd3c8604bd";
        public const string ProductSpecialPriceIdForPriceGroup = "2d4a8856-5579-4d0f-8d1a-5ca6d98340ab";
        public const string ProductType = "f0fdc787-02a8-4a4c-a49d-23ef4ee470b1";
        public const string ProfitAndLossAccountId = "3d16fa56-9edb-423a-a34f-7a4bcb18e385";
        public const string Quantity = "8a5f6f04-b046-4c3d-a68f-326633a399a3";
        public const string QuantityConversionFactor = "1afa9641-d236-454c-8da0-a738258f869a";
        public const string QuantityFactor = "d9eccb64-e945-4a94-a9d2-496251641b40";
        public const string QuantityFactorOfProduct = "e3cfbb77-faf1-4256-882f-929db14cf6a7";
        public const string QuantityInMinutes = "e44c93c4-80bc-4533-9f40-425074603380";
        public const string QuantityOfParentPosition = "adef4256-b27d-4887-b9db-149a45a51972";
        public const string QuantityReal = "1f52d75c-40e5-4d16-a335-deb4b6f36ad6";
        public const string QuantityRealOfParentPosition = "b4985c73-da9a-42be-9e48-ca9ed6b82715";
        public const string QuantityUnitId = "ec48f72d-02a1-4e59-8206-7f6ed3915340";
        /// <summary>
        /// Dotted key on the QuantityUnitId prefix, built like ProductName, so it changes whenever
        /// QuantityUnitId changes.
        /// </summary>
        public const string QuantityUnitName = QuantityUnitId + "." + "5068af75-6cff-4826-8163-c4c6828eb5c5";
        public const string RealServiceTime = "a9d43367-33b6-49f4-a173-367e4974361d";
        public const string RealServiceTimeWithQuota = "2b73134f-87b1-42a5-909d-22771d0f125a";
        public const string SalesPriceFromCampaign = "d69f3204-a66f-425a-bd78-3eef8d2434db";
        public const string SalesPriceFromCustomer = "ddf3a90d-a55e-424b-9dc0-09f8156cfa38";
        public const string SalesPriceFromPriceGroup = "a9c668fd-4456-43b2-8991-0cafc49f5e69";
        public const string SalesPriceFromProduct = "3b36f0de-fb07-4d05-8143-cd02ecf11498";
        public const string ServiceId = "6d5bd6e3-0e37-4fec-85b9-e29a4228aee0";
        public const string ShortText = "78249a1a-5cbb-44f7-8c1a-a0d02a1e95df";
        public const string SingleWageTime = "5d2f3f76-dccf-47b3-9638-d8c2d74ad197";
        public const string SpecialPositionType = "f6d468b3-044e-43e4-b516-7a3649ee7bb8";
        public const string SpecialPriceDescription = "1cfdba90-b8cf-4946-89bd-8d8d21553dd5";
        public const string Storable = "7f01414f-603d-4efa-8b1a-2bca6f1493e8";
        public const string SubPositionAssignedSerialNumberIds = "e2f0cf11-b786-43fd-ba2c-6802614dec79";
        public const string SubType = "a04361ee-4786-4b24-ab34-d3b06df4a90b";
        public const string Surface = "3c5eeff4-99db-40a5-a574-b6afa5d661a0";
        public const string TaxAmount = "82c51913-a535-4a00-9e7c-a21b5c5e0bb0";
        public const string TaxAmountWithVoucherDiscount = "5d785a6c-2cf0-4b4b-bb1c-dafcf27498b9";
        public const string TaxKeyId = "148aeb9c-1d82-499c-bec0-8abd4267a770";
        public const string TaxPercentage = "72ef3436-94fc-4643-8b3b-5468086aef03";
        public const string TaxRateId = "3badb7c0-d92f-424e-968e-b4783e8be215";
        public const string TimeRequirement = "e83ffe27-9d26-41ed-9b79-7662312f835f";
        public const string TimeRequirementByUnit = "3f978578-a20a-4338-baa2-566a3b6e8d45";
        public const string TotalCommission = "274b286d-7842-4b7f-8b45-179b9bbf23a9";
        public const string TotalPrice = "4fab1809-94ed-43da-bb12-fe24f4d4a006";
        public const string TotalPriceWithVoucherDiscount = "0c9f3346-7cf9-4c2c-8927-4ea773972171";
        public const string TransactionBaseType = "9370dd63-53c0-4e11-9486-b0ccad1f4e7d";
        public const string TransactionBooked = "e3fd1db1-85f9-4c63-80e5-b1003635e612";
        public const string TransactionFinished = "de31a8dd-de46-4dd4-9c0a-c5c01c23aefb";
        public const string TransactionId = "f40e08e0-85a0-4a26-83ea-3f9eb59ddb68";
        /// <summary>
        /// First of three keys that share the TransactionId prefix. TransactionName,
        /// TransactionVoucherDate and TransactionAddressId differ only in the GUID after the dot,
        /// so a test for whether a key starts with TransactionId plus a dot matches all three.
        /// </summary>
        public const string TransactionName = TransactionId + "." + "80007bff-9df2-4091-a1b3-349abe4f844b";
        public const string TransactionVoucherDate = TransactionId + "." + "a334098d-90af-4194-9a9a-d813e9c64b8f";
        public const string TransactionAddressId = TransactionId + "." + "63e8cf9c-4008-4792-a919-880bf0869915";
        /// <summary>
        /// Despite the Transaction prefix in its name, this value is a standalone literal and not
        /// TransactionId plus a dot, so a prefix test on TransactionId does not match it.
        /// TransactionPriceDeclaration, TransactionSupplierId, TransactionType and the other
        /// Transaction keys that follow are also standalone.
        /// </summary>
        public const string TransactionPriceBaseId = "8d43135b-dfd2-406e-83ea-02617d032a4b";
        public const string TransactionPriceDeclaration = "108edc38-fc13-4a09-9241-21aa113ee5b7";
        public const string TransactionSupplierId = "30485e97-9d05-45f0-ba71-922dd316974e";
        public const string TransactionTemplate = "4de47f0e-d058-44f8-a433-4a35f39d74d1";
        public const string TransactionType = "44981c6f-8f6a-46b0-b6ec-da8251e1e9c8";
        public const string TransferCompleted = "bab0e626-2691-4d46-9e10-ac56ba61c6dd";
        public const string TransferCount = "c0d7f8f5-bb9d-4628-b477-89b77eea4e75";
        public const string TransferedBaseQuantity = "64ec1f5d-3214-4fae-8025-4ac74fbe8170";
        public const string TransferedBaseQuantityBooked = "1483ce1b-f401-4abf-841b-6c58c4e841d2";
        public const string TransferedQuantity = "4dfb8173-d3e6-4207-8cce-50a061932ae7";
        public const string UnitPrice = "7b9e4b5c-90c6-4bb5-b910-96bc2692a6d4";
        public const string UnitPriceGrossCapturing = "1486930d-9a74-4ff0-9529-911a14e4d33c";
        public const string VoucherDiscount = "58dcefd0-0c70-4fbe-952a-cb8f5704e124";
        public const string VoucherDiscountAllowed = "55742419-05ac-4c49-91a7-14c1f986ec1e";
        public const string WarehouseId = "d436dc87-abd2-4de3-94e8-3db79751f6dd";
        public const string WarehouseSplitting = "932751d7-26ea-4951-bcbc-0e287605a6a8";
        public const string WarehouseSplittingTotalBaseQuantity = "b0822391-6c52-4611-8675-674477a7f99c";
        public const string WeightGross = "604f45b5-332b-4f01-8165-6f5eb2d9acd3";
        public const string WeightNet = "8b3f9d40-71f7-46d0-9c7c-bfab7f977c5a";
        public const string Width = "b980e275-f4bc-4fbe-b3cb-4c633a74f5ac";
        #endregion keys

        /// <summary>
        /// Maps the codes "1" through "8" to fixed German labels, for example "2" gives
        /// "Zwischensumme" (subtotal) and "5" gives "Freier Text" (free text). Every other input
        /// gives an empty string instead of an exception, so callers never need a try block around
        /// the lookup.
        /// </summary>
        public static string GetPositionTypeName(string positionType)
        {
            // Matching is exact and case-sensitive on the whole string, so "01", " 1" and "1.0"
            // all fall through to the default branch. A null argument also reaches default,
            // because a C# switch on a string does not throw on null.
            switch (positionType)
            {
                // Codes are compared as text, not integers. A caller holding an int must convert
                // it first: for example, 3 becomes "3", which returns "Titel".
                case "1":
                    return "Produkt";
                case "2":
                    return "Zwischensumme";
                case "3":
                    return "Titel";
                case "4":
                    return "Titelsumme";
                case "5":
                    return "Freier Text";
                case "6":
                    return "Kommentar";
                // Code "7" yields "Seitenumbruch", a page break. Like every other case it is a
                // literal, so the labels are not localized.
                case "7":
                    return "Seitenumbruch";
                case "8":
                    return "Manuell";
                // Returns an empty string, not null, so callers can display or concatenate the
                // result without a null check. The cost is that an unknown code looks the same as
                // a code that has no label.
                default:
                    return string.Empty;
            }
        }
    }
}
