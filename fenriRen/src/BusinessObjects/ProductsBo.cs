/*
 * Defines the string keys for the fields of a product record, plus lookups that turn stored
 * numeric codes, passed as strings, into German display labels. The keys are GUID strings in
 * roughly alphabetical order. Some are composite: a linked record's key, a dot, then a field key.
 * Every lookup uses the same pattern, an exact string switch that falls back to string.Empty, so a
 * caller cannot tell an unmapped code from a missing one. The class is internal, so these keys and
 * lookups are reachable only inside their own assembly.
 */
namespace fenriRen.BusinessObjects
{
    internal static class ProductsBo
    {
        /// <summary>
        /// Like the keys in PasswordBo, each value is a const that callers embed at compile time.
        /// Being internal, only this assembly can depend on them.
        /// </summary>
        public const string ObjectId = "4c7b25d1-c362-4719-a91b-9282db9a3c85";
        public const string AccessPermissionIds = "1362a684-fddb-4a37-aa61-e80722945be5";
        /// <summary>
        /// AcquisitionPrice has per-kind variants with the suffixes Article, ExternalService,
        /// Machine, Other and Wage. Those same suffixes recur in the MarkUp keys further down, each
        /// with its own unrelated GUID.
        /// </summary>
        public const string AcquisitionPrice = "1ec69a92-1f1c-4a78-91af-27eb70ce928d";
        public const string AcquisitionPriceArticle = "a0ad970d-017b-4242-b96d-6a9813fefe53";
        /// <summary>
        /// The lookup whose parameter carries this name is GetAcquisitionPriceBaseName, which
        /// accepts the codes "1" to "6".
        /// </summary>
        public const string AcquisitionPriceBase = "13fa9912-5e0f-4401-87ad-92e0ddff73de";
        public const string AcquisitionPriceExternalService = "6e3203ad-f4b0-403a-ae5d-e2c68259badc";
        public const string AcquisitionPriceMachine = "0b2cb111-a6b9-4467-b8f0-0367ea7e6cef";
        public const string AcquisitionPriceOther = "b266a86e-773e-4c1c-9380-a7bd32dd77c1";
        public const string AcquisitionPriceWage = "712baa0e-6964-4de4-9f0d-d2099720e746";
        public const string AcquisitionPriceWageRate = "9753b1ca-a1ca-41bf-9fad-b4bfe1481805";
        public const string ActivateStockRating = "6fe43133-5bd4-480b-a130-c5f3e27a0a3a";
        /// <summary>
        /// AdditionalText1–5, like LongText1–5 and ShortText1–5, form a numbered series only by
        /// name. Their GUIDs share no pattern, so a key cannot be computed from an index and each
        /// one must be referenced by its constant.
        /// </summary>
        public const string AdditionalText1 = "58a26fc6-fe0f-4444-957c-d6ba241e8428";
        public const string AdditionalText2 = "3d5f9ac9-5a7e-48bc-88da-e7380dc1eb2c";
        public const string AdditionalText3 = "c2dce8ff-1336-4f56-9a18-2a5ff4130230";
        public const string AdditionalText4 = "6e9df081-5dbf-484f-8f8c-c53d9186646c";
        public const string AdditionalText5 = "a1ecca43-350b-49ae-a38c-0794c6921e55";
        public const string Archived = "8b7a7089-b50a-4153-87a0-03cbea5e800b";
        public const string ArticleType = "f4e365ed-f828-4438-b61a-e71fd3f1c324";
        public const string AvailableForInternalOrdering = "4d361dbc-c28f-4e60-9914-da5620d64b6b";
        public const string AveragePurchasePrice = "5f3c384c-aa31-47c7-8d06-e418c71a2d5a";
        public const string Balance = "e14651f1-909e-478c-8026-738771f0349d";
        /// <summary>
        /// Keys with the BE186_ prefix form their own block. Every one is a single GUID with no
        /// dotted part, even those whose names end in Id.
        /// </summary>
        public const string BE186_AwardId = "ef0651c1-8db9-4ab7-8443-931a4d46949a";
        public const string BE186_BottleShapeId = "7364a9d0-fe79-4b98-b2bf-08605d30bbf1";
        public const string BE186_FlavourId = "e2c5bbc9-6b8e-4fba-81ed-c14d7101a19c";
        public const string BE186_GrowingAreaId = "401e069d-22b7-4a4a-bf20-269294700649";
        public const string BE186_OfficialApprovalDate = "8d5bf311-917d-49ef-8be0-0f935702fd71";
        public const string BE186_OfficialApprovalNumber = "d814c73f-8367-4846-8802-f7497c269292";
        public const string BE186_OriginatingCountryId = "ebde06f0-bfe1-4015-a54e-6322c2dd8560";
        public const string BE186_QualityId = "a970cfed-6331-41ab-a372-338fd9488180";
        public const string BE186_SectionId = "57f14f9d-b4fd-4851-b732-113afdec383d";
        public const string BE186_SiteId = "55f17be3-63fa-4f96-8a52-359af4ff941d";
        public const string BE186_SortId = "96e91f2c-8aee-429d-892c-a210cc1ad948";
        public const string BE186_TradingUnitId = "a37f9aee-9b5b-43d5-99e3-6735a0185749";
        public const string BE186_VintageId = "62cb736e-bc50-433d-ba85-b73a2782302a";
        public const string BE186_WebshopAcidity = "f1c524f0-784f-40f1-aa29-1602d444addf";
        public const string BE186_WebshopAlcoholConcentration = "ca3163be-8b16-4afa-9028-f100c62b5a6d";
        public const string BE186_WebshopAllergens = "3d8128ae-912c-4488-9ad7-fa8e10c4b050";
        public const string BE186_WebshopBuyable = "56ca1ed0-23f6-4a08-a92f-9c6142341f8f";
        public const string BE186_WebshopDrinkingTemperature = "ae5fe161-e0c1-4f98-85ac-4ef08d81f174";
        public const string BE186_WebshopFoodRecommendation = "ba29d205-c691-4d8f-a7eb-73707fb6df6f";
        public const string BE186_WebshopHarvest = "0def5bfe-48b4-4e09-b644-c3ea38b7a8ed";
        public const string BE186_WebshopLastSync = "84286003-2842-46ee-b2f7-a6c0686667b3";
        public const string BE186_WebshopPrice = "96855a1c-0dd7-4176-a559-d83f3b84870d";
        public const string BE186_WebshopPriceRRP = "09af446f-e990-420c-a87c-1142b210b00c";
        public const string BE186_WebshopProducerId = "015c053c-0c7d-45e8-954e-181e87d45a69";
        public const string BE186_WebshopProductType = "79cfe1f1-c749-4ad2-9eb2-d4df0fd3d463";
        public const string BE186_WebshopPublish = "17ef209a-eed2-46e7-a2fa-2e93b9d52bb7";
        public const string BE186_WebshopResidualSugar = "0c0da386-e231-4b88-a74b-bf71a6f47d91";
        public const string BE186_WebshopSealKindId = "ecb4f2f6-b631-4850-880b-f447edd78b0e";
        public const string BE186_WebshopSpecifics = "d3b25faa-ad05-4894-a608-be77995f5e61";
        public const string BE186_WebshopStorageLife = "c224a8f9-1f8c-4e43-b034-86f04ccba4a0";
        public const string BE186_WineKindId = "92cd28e6-2cf6-4872-8812-d89037b84606";
        public const string CalculationSchemaId = "094d61bc-f03e-4909-915c-3da8e35fc7bd";
        /// <summary>
        /// CalculationSchemaName is the CalculationSchemaId value plus a dot and a sub-key, so it
        /// names a field reached through the linked record rather than a field of the product
        /// itself.
        /// </summary>
        public const string CalculationSchemaName = "094d61bc-f03e-4909-915c-3da8e35fc7bd.db7b6db8-0836-47a6-beb5-8e5eaea5c1ea";
        public const string CashDiscountAllowed = "919bc05b-cf39-4ab8-a7bd-cef769b546fe";
        public const string ClientId = "b90ad74b-eabe-44bd-819b-262aeecabfc7";
        public const string CommissionAllowed = "dfd3face-8651-4b34-af94-63282d5d9d72";
        public const string CommissionSchemaId = "1afd3bdf-265f-46a8-9193-0f746a5f952f";
        /// <summary>
        /// CommissionSchemaName follows the same composite pattern, built on CommissionSchemaId.
        /// </summary>
        public const string CommissionSchemaName = "1afd3bdf-265f-46a8-9193-0f746a5f952f.f8bf8467-8267-4092-989e-b3da3ea09c97";
        public const string CopArticleNumber = "483d8ea8-623c-4859-8e65-03530b05d2ba";
        public const string CreatedByUserId = "c41f8e84-9300-420b-a8d9-d3b9c21f1a90";
        public const string CreatedOn = "5996f85d-8978-42e7-90d1-03e379dcbae9";
        public const string CreatingSalesPortalOrderPosition = "c49f2df2-9408-4629-bb09-a04e4bf1b459";
        public const string CustomerOrders = "c3f8743c-b754-414e-88e5-9beac895f572";
        public const string CustomsTariffNumber = "285cd224-17ff-4b79-956e-23bd6976d29a";
        public const string DatanormImportIdentifier = "cbcd79c4-84a1-4182-9b9a-4cc334dcc99d";
        public const string DatanormImportSupplierProperties = "1bd4a74e-717d-4cfd-9145-0fb5646302f6";
        public const string Diameter = "2dc9fed7-dfce-4d2b-abb1-e65824c6393d";
        public const string DontPrintInTransactions = "d8fdcc58-4ff8-40a4-9505-5491a7f78494";
        public const string EANCode = "cc5f520d-98ef-486f-83e2-83e91649dc3e";
        public const string EbayArticleNumber = "cb7fcde8-a367-4cd1-b11a-12c1e7ef5beb";
        public const string EbayArticleVariationCode = "98b69278-5213-4020-a3d5-f188305b3cfd";
        public const string EGISArticleNumber = "20152f45-fa4f-4af7-99ec-4ac78d6329ee";
        public const string ExpenseAccountEUWithoutVATIDId = "d3fa61bd-239c-40c8-a348-6b85364c91e3";
        /// <summary>
        /// Every expense and revenue account Name key ends with the same segment after the dot, and
        /// only the prefix, the matching Id key, differs. To add another account variant, reuse
        /// that trailing segment with the new Id value as the prefix.
        /// </summary>
        public const string ExpenseAccountEUWithoutVATIDName = "d3fa61bd-239c-40c8-a348-6b85364c91e3.5a9fceae-b51c-4f8e-8b24-dfec4a0456f3";
        public const string ExpenseAccountEUWithVATIDId = "b6ce95f9-04e0-45e9-8e17-4b0621449077";
        public const string ExpenseAccountEUWithVATIDName = "b6ce95f9-04e0-45e9-8e17-4b0621449077.5a9fceae-b51c-4f8e-8b24-dfec4a0456f3";
        public const string ExpenseAccountInlandId = "4fbc178f-7c62-4519-9b24-a29b9a8e1951";
        public const string ExpenseAccountInlandName = "4fbc178f-7c62-4519-9b24-a29b9a8e1951.5a9fceae-b51c-4f8e-8b24-dfec4a0456f3";
        public const string ExpenseAccountOtherForeignCountriesId = "28981bb2-bfa2-4c88-a7a0-a8636aa46de2";
        public const string ExpenseAccountOtherForeignCountriesName = "28981bb2-bfa2-4c88-a7a0-a8636aa46de2.5a9fceae-b51c-4f8e-8b24-dfec4a0456f3";
        public const string ExpenseAccountReverseChargeProcedureId = "b711a1a9-d522-4644-83d6-e071115323c0";
        public const string ExpenseAccountReverseChargeProcedureName = "b711a1a9-d522-4644-83d6-e071115323c0.5a9fceae-b51c-4f8e-8b24-dfec4a0456f3";
        public const string GrossListPrice = "56c45097-c233-4999-a06b-b28d5ea66b14";
        public const string GuaranteePeriod = "9e2f7ac3-4087-4ceb-aec2-8e9d5ae88bec";
        public const string HasAttachedProducts = "421e5623-2813-489d-a8b7-e51551856af0";
        public const string Height = "394f457f-36ae-4c58-aa93-137b06c859d6";
        /// <summary>
        /// HighestPurchasePrice, HighestPurchasePriceBaseQuantity and HighestPurchasePriceDate form
        /// a triple. LowestPurchasePrice has the same three-key shape, while LastPurchase adds a
        /// separate update-time key.
        /// </summary>
        public const string HighestPurchasePrice = "e5d2d451-1cc0-4abe-8e79-82d003a3cde4";
        public const string HighestPurchasePriceBaseQuantity = "6e06ba80-9320-449e-8edd-8c208a8e3dcb";
        public const string HighestPurchasePriceDate = "849f4f21-3109-4953-a5d7-1e399a775b92";
        /// <summary>
        /// Id here has a different value from PasswordBo.Id. The same goes for Name, Number and
        /// CreatedOn, so a key taken from one class does not match the same-named field of the
        /// other.
        /// </summary>
        public const string Id = "27113448-4a6e-4597-aa09-aaa6ea5abed2";
        public const string LastModifiedByUserId = "598be6fd-ec56-4213-b31b-767c509be0dd";
        public const string LastModifiedOn = "c6655d47-1ca4-44eb-8ff1-041b18feee1b";
        public const string LastPurchaseBaseQuantity = "d239d8fd-c850-4df5-8e5e-3604c8fd170e";
        public const string LastPurchaseDataUpdateTime = "3a73b418-0038-413a-b1ac-e9cb21b700af";
        public const string LastPurchaseDate = "f7a8a994-357b-4cf8-90da-81b0f9345c28";
        public const string LastPurchasePrice = "d77541d2-e6e7-4f99-98c0-e86a940ca2a3";
        public const string LeasingAllowed = "850cb740-25f6-4ea0-a911-0e829578b693";
        public const string Length = "e7d2771a-cec1-454b-9ddf-f89205f76f5c";
        public const string LongText1 = "c3c6ce6a-b109-4add-ad47-31f5f57de513";
        public const string LongText2 = "383affb1-517b-4fc3-9e62-f92f7480f7b4";
        public const string LongText3 = "4bf1138d-c036-4987-9795-98ccac9495a2";
        public const string LongText4 = "c4e14756-750b-4ec0-9e15-582610077372";
        public const string LongText5 = "45276b26-ed5c-4880-9486-c5954b1a87b7";
        public const string LowestPurchasePrice = "dc2c05c4-6c1e-4923-889c-a0d6c72ea637";
        public const string LowestPurchasePriceBaseQuantity = "4e70e1f9-c88f-4fe4-ad6b-89b098225336";
        public const string LowestPurchasePriceDate = "ace70ce1-f3f8-4807-a5dd-42f1f71aee28";
        public const string MajorGroupId = "e8f7c3bf-3cb0-4cea-b7e0-28298b327dcb";
        /// <summary>
        /// MajorGroupName extends MajorGroupId with a dot and a sub-key. MinorGroupName and
        /// ManufacturerName follow the same composite pattern.
        /// </summary>
        public const string MajorGroupName = "e8f7c3bf-3cb0-4cea-b7e0-28298b327dcb.43e4f6f0-2752-4d7e-b123-8f1fc9365674";
        public const string ManageSerialNumbers = "0e3ab16e-982c-4c68-9aa3-a807fd141eb8";
        public const string ManufacturerArticleNumber = "55cd6c65-a8a7-4c1a-9554-83feffc19551";
        public const string ManufacturerId = "325be8fc-0f18-4c02-82e4-18b04b0a47c4";
        public const string ManufacturerName = "325be8fc-0f18-4c02-82e4-18b04b0a47c4.5dfd593d-9cb3-4984-9c5f-2917ce06f580";
        /// <summary>
        /// The MarkUp keys mirror the AcquisitionPrice suffixes and add MarkUpReal, which has no
        /// AcquisitionPrice counterpart.
        /// </summary>
        public const string MarkUp = "d72cf041-4ef7-482a-bdf8-0b1f1da57d25";
        public const string MarkUpArticle = "266a4d3a-baf9-4618-b5eb-9a1436909ea1";
        public const string MarkUpExternalService = "8cdef4b8-b2f6-4e80-bc8c-147d9d939622";
        public const string MarkUpMachine = "301ba0fb-f5bf-40ec-b107-6817a46e26cd";
        public const string MarkUpOther = "eb8226ad-c213-4ee3-8ebc-be77fcd6024d";
        public const string MarkUpReal = "081dae84-4aca-4c54-9fca-6a997f25ab47";
        public const string MarkUpWage = "1f905752-8239-4c61-9bc2-fe83ddfba77e";
        public const string MeanPurchasePrice = "92694a36-87f8-4a39-8179-b0bee7357a90";
        public const string MinimumGrossSalesPrice = "d789f43b-f169-4fcc-b918-4de3cce65590";
        public const string MinimumNetSalesPrice = "72f70038-8728-4674-a326-987a922f3b18";
        public const string MinimumPurchasePrice = "24b8f0aa-0065-4e92-9d8d-e5396aff294f";
        public const string MinimumSalesQuantity = "e84ef4e0-5bc8-40c5-b8ca-bacda466ebd3";
        public const string MinimumStock = "676434fe-b25a-4d2d-bdcd-6f797dcd0dab";
        public const string MinorGroupId = "2570c416-7f98-4897-9783-d55b5f6e3700";
        public const string MinorGroupName = "2570c416-7f98-4897-9783-d55b5f6e3700.06335733-c016-49ef-81ad-8ec22d8eef3a";
        /// <summary>
        /// The value of Name reappears as the segment after the dot in WageRateName. That composite
        /// key therefore uses the same field key as the product's own name, applied through
        /// WageRateId.
        /// </summary>
        public const string Name = "de3879c7-9049-4d23-8871-64b716563a26";
        public const string NegativeStockAllowed = "0a319e42-d2d6-442e-9569-978cd3ac2ea7";
        public const string NetListPrice = "2aa4389c-a027-475e-805e-40113c18b63c";
        public const string Notes = "46cc5f79-8d92-4b7b-b1fe-a5f12340fa00";
        public const string Number = "6050efec-cd58-476f-be07-74ec991ac489";
        public const string OnAcquisitionPriceChange = "42d985e1-fa67-4c75-8eda-a976d0aa00e5";
        public const string Picture = "c17cf399-1d05-4521-aecb-203041bf16a2";
        public const string PicturePreview = "d4296dc1-b0ed-4c1b-8d37-6088ac749140";
        public const string PositionDiscountAllowed = "199fb089-bb69-457b-a0eb-a37f11a3dd0f";
        public const string PriceRoundingId = "c4eaef90-1eaf-4dc4-b61f-5ecb2920ab55";
        /// <summary>
        /// PriceRoundingName is built on PriceRoundingId, but PriceRoundingPrice is a plain GUID
        /// with no dotted part. A name that starts like a linked record's key is not always
        /// composite.
        /// </summary>
        public const string PriceRoundingName = "c4eaef90-1eaf-4dc4-b61f-5ecb2920ab55.1387773e-e612-446c-938e-afddb07944ff";
        public const string PriceRoundingPrice = "edba03b1-cd6e-49ba-8943-112d75faf8d0";
        public const string ProductionCost1 = "47cea076-d3f6-47eb-bcd4-4a7cd1ce184a";
        public const string ProductionCost2 = "f09ab321-ee77-4729-9724-8b4ae7bd7faf";
        public const string ProductionPrice = "6cda9fac-074b-4549-8583-7481ebca2cea";
        public const string ProductType = "3a02fdae-a6ce-424a-9316-2465662ac416";
        public const string PurchaseLock = "6692f8c8-986d-45e4-b4eb-adfabb1f793e";
        public const string PurchaseLockNotes = "51464fc6-beab-4953-895c-7466da8936bc";
        public const string PurchasePriceForBaseQuantityUnit = "162177a4-d1e6-48e7-a1cd-e73e4a814b8d";
        public const string PurchasePriceForSalesQuantityUnit = "9359fc9c-4ae3-45a4-8730-266359770298";
        public const string QuantityFactor = "20f0b158-f83e-4c52-a40d-dded33495274";
        public const string QuantityUnitId = "0d9a6433-94e8-42a1-94d8-1dbdb357f73e";
        /// <summary>
        /// QuantityUnitName and StandardSalesQuantityUnitName end with the same segment after the
        /// dot, but their prefixes are two different Id keys. The same kind of field is reached
        /// through two distinct links.
        /// </summary>
        public const string QuantityUnitName = "0d9a6433-94e8-42a1-94d8-1dbdb357f73e.5068af75-6cff-4826-8163-c4c6828eb5c5";
        public const string RevenueAccountEUWithoutVATIDId = "37530ac6-a639-4fa6-86a6-004712e6855a";
        public const string RevenueAccountEUWithoutVATIDName = "37530ac6-a639-4fa6-86a6-004712e6855a.5a9fceae-b51c-4f8e-8b24-dfec4a0456f3";
        public const string RevenueAccountEUWithVATIDId = "afce07f9-35a6-4292-8999-291a44bf1abb";
        public const string RevenueAccountEUWithVATIDName = "afce07f9-35a6-4292-8999-291a44bf1abb.5a9fceae-b51c-4f8e-8b24-dfec4a0456f3";
        public const string RevenueAccountInlandId = "c105e399-0845-4d1b-aa9d-86ec1b424021";
        public const string RevenueAccountInlandName = "c105e399-0845-4d1b-aa9d-86ec1b424021.5a9fceae-b51c-4f8e-8b24-dfec4a0456f3";
        public const string RevenueAccountOtherForeignCountriesId = "c427a5fc-e50d-4954-a587-8ddb8357a0c0";
        public const string RevenueAccountOtherForeignCountriesName = "c427a5fc-e50d-4954-a587-8ddb8357a0c0.5a9fceae-b51c-4f8e-8b24-dfec4a0456f3";
        public const string RevenueAccountReverseChargeProcedureId = "14221417-e504-40d0-a278-d2ce035bd7f2";
        public const string RevenueAccountReverseChargeProcedureName = "14221417-e504-40d0-a278-d2ce035bd7f2.5a9fceae-b51c-4f8e-8b24-dfec4a0456f3";
        public const string SalesLock = "01513ed2-711f-4f0f-b653-1209f8c4ba95";
        public const string SalesLockNotes = "8e5d8a18-f817-4a6b-bcf1-0f136d74e934";
        public const string ShortText1 = "3ab76625-d27c-40bf-a9e5-5b922dbec1c1";
        public const string ShortText2 = "4fd4b27b-f860-4b2a-9f8e-3e18242f5928";
        public const string ShortText3 = "d890d596-eec9-4e45-9ef9-7ff6363e80fb";
        public const string ShortText4 = "b5d12df9-cdee-4680-a336-9b6338de6933";
        public const string ShortText5 = "869029da-39f1-4bc0-aeba-ccbb6986f2a3";
        public const string StandardSalesQuantity = "fb936e9a-5dfe-4932-ab34-12f68d6a951b";
        public const string StandardSalesQuantityUnitId = "d58ec9c5-e8ab-42f4-94e7-7d9452dec32a";
        public const string StandardSalesQuantityUnitName = "d58ec9c5-e8ab-42f4-94e7-7d9452dec32a.5068af75-6cff-4826-8163-c4c6828eb5c5";
        public const string StandardWarehouseId = "a5491c5f-b8b3-40e6-8ebb-cd2503c8fa26";
        /// <summary>
        /// StandardWarehouseName is the StandardWarehouseId value plus a dot and a sub-key.
        /// </summary>
        public const string StandardWarehouseName = "a5491c5f-b8b3-40e6-8ebb-cd2503c8fa26.5f335a92-1549-4e25-9094-e81fd92c65c7";
        public const string Stock = "85019fd8-0423-401e-939c-e2c005d3aed6";
        public const string StockRating = "4e6f9031-a1ca-4459-846a-05ac1d256ec9";
        public const string Storable = "70961cef-2fc1-4386-9503-b33e1c151009";
        public const string SupplierOrders = "733be6b4-b21b-43ba-87ef-51923f953f11";
        public const string Surcharge1 = "78164318-1ceb-4c2a-a846-aa6b2b660e4b";
        public const string Surcharge2 = "dc953e5e-ec10-4f78-aede-2d15bf755291";
        public const string Surface = "4242ecd9-d3d9-4f4b-817d-228267ed4570";
        public const string TargetStock = "8b3c5f68-5180-4ceb-a251-011fabfe6809";
        public const string TaxKeyId = "3b70a958-6a65-45fd-b6e3-1176f234d0a5";
        /// <summary>
        /// TaxKeyName is composite on TaxKeyId, while TaxPercentage is a separate single GUID.
        /// </summary>
        public const string TaxKeyName = "3b70a958-6a65-45fd-b6e3-1176f234d0a5.fc683b25-596e-4a99-8c89-f947cd7bf465";
        public const string TaxPercentage = "ceb72878-8b82-4fb5-bd71-41e4da586b75";
        public const string Template = "42032f09-598a-43c3-ac2f-b35b6d4af956";
        public const string TotalPurchaseBaseQuantity = "79083f17-11ca-4e33-b9de-36a762bf4371";
        public const string TotalPurchaseValue = "66c37e01-fdff-4c10-a6aa-e0ccd0048fac";
        /// <summary>
        /// UseSpecificExpenseAccounts and UseSpecificRevenueAccounts are plain keys. Nothing in
        /// this class ties them to the account Id and Name keys above.
        /// </summary>
        public const string UseSpecificExpenseAccounts = "febac63b-0668-4206-8ef9-07ac3dd16297";
        public const string UseSpecificRevenueAccounts = "fdfe2dee-1047-4bf0-b2f2-90af2fc3685a";
        public const string VoucherDiscountAllowed = "be5fede1-8057-45e7-8f58-72ba4fc97423";
        public const string WagePrice = "ba76ff91-dffe-4696-b02e-bcfff2d66375";
        public const string WageRateId = "174f444d-8cec-4ac1-a55d-833ee81ca0ce";
        /// <summary>
        /// WageRateName reuses the Name key as its sub-key after the WageRateId prefix.
        /// </summary>
        public const string WageRateName = "174f444d-8cec-4ac1-a55d-833ee81ca0ce.de3879c7-9049-4d23-8871-64b716563a26";
        /// <summary>
        /// WageTimeInHours and WageTimeInMinutes are independent keys, and nothing here converts
        /// one into the other.
        /// </summary>
        public const string WageTimeInHours = "8e12a153-5160-4aab-96ec-07a247cb6fea";
        public const string WageTimeInMinutes = "7a14fbf7-1648-4735-becc-f7653e6e3c76";
        public const string WageType = "c6e18101-7f28-4652-b37e-7d52a16e0ad1";
        public const string WeightGross = "9f2f5805-b344-467b-9b09-06cefde7da15";
        public const string WeightNet = "86279ce0-edaf-4d73-95dc-3ecd0c38a571";
        public const string Width = "b526568c-fa67-4c93-826b-f0ec1420672f";
        /// <summary>
        /// Maps the codes "1" to "5" and "9" by exact, case-sensitive match. "6", "7" and "8" have
        /// no case, so they return string.Empty just like null or any unknown text. For example,
        /// "9" gives "Set" and "7" gives "".
        /// </summary>
        public static string GetProductTypeName(string productType)
        {
            switch (productType)
            {
                case "1":
                    return "Artikel";
                case "2":
                    return "Lohn";
                case "3":
                    return "Gerät";
                case "4":
                    return "Fremdleistung";
                case "5":
                    return "Sonstige";
                case "9":
                    return "Set";
            }
            return string.Empty;
        }
        /// <summary>
        /// Covers the codes "1" to "6". "6" is listed first, but a C# string switch picks the case
        /// by equality, not by position, so reordering the cases changes nothing. For example, "6"
        /// gives "Mittlerer Einkaufspreis" and "0" gives "".
        /// </summary>
        public static string GetAcquisitionPriceBaseName(string acquisitionPriceBase)
        {
            switch (acquisitionPriceBase)
            {
                case "6":
                    return "Mittlerer Einkaufspreis";
                case "1":
                    return "Gewogener Einkaufspreis";
                case "2":
                    return "Letzter Einkaufspreis";
                case "3":
                    return "Höchster Einkaufspreis";
                case "4":
                    return "Niedrigster Einkaufspreis";
                case "5":
                    return "Freier Einkaufspreis";
            }
            // Reached for every input no case matched, including null, since a switch on a null
            // string simply matches no case.
            return string.Empty;
        }
        /// <summary>
        /// Only "1" and "2" are recognised; any other code yields string.Empty.
        /// </summary>
        public static string GetArticleTypeName(string articleType)
        {
            switch (articleType)
            {
                case "1":
                    return "Einkaufsartikel";
                case "2":
                    return "Produktionsartikel";
            }
            return string.Empty;
        }
        /// <summary>
        /// Only "1" and "2" are mapped, and everything else, including null, returns string.Empty.
        /// </summary>
        public static string GetWageTypeName(string wageType)
        {
            switch (wageType)
            {
                case "1":
                    return "Lohnsatz";
                case "2":
                    return "Einzellohn";
            }
            return string.Empty;
        }
        /// <summary>
        /// Recognises two codes. For example, "2" gives "Aufschlag anpassen", while "3" or an empty
        /// string gives "".
        /// </summary>
        public static string GetOnAcquisitionPriceChangeName(string onAcquisitionPriceChange)
        {
            switch (onAcquisitionPriceChange)
            {
                case "1":
                    return "Listenpreis anpassen";
                case "2":
                    return "Aufschlag anpassen";
            }
            return string.Empty;
        }
        /// <summary>
        /// Maps "1" to "4". Code "1" has its own label, "Nicht bewertet", so it is distinguishable
        /// from an unmapped code such as "5", which returns "".
        /// </summary>
        public static string GetStockRatingName(string stockRating)
        {
            switch (stockRating)
            {
                case "1":
                    return "Nicht bewertet";
                case "2":
                    return "Ausreichend";
                case "3":
                    return "Zur Neige gehend";
                case "4":
                    return "Nicht ausreichend";
            }
            // As in the other lookups, string.Empty is the only sign of an unmapped code, so
            // callers that need to detect bad input must compare the result against it.
            return string.Empty;
        }
    }
}
