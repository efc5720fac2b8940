using System;

namespace fenriRen.BusinessObjects {
  /// <summary>
  /// Definition of constants representing properties of objects
  /// <Remarks>This file should not be touched, otherwise the normal functionality will not work! Just call the methods with the help of these constants.</Remarks>
  /// </summary>
  public static class ProjectsBo {
    /// <summary>
    /// The object id of the object type "Projects" in Talrara
    /// </summary>
    public const string ObjectId = "893b6e28-cb59-47be-8f68-0a22b65d3d95";

    /// <summary>
    /// object type property from type 'GUID'-Represents the entry ID.
    /// </summary>
    public const string Id = "f42cae09-9186-48ee-a760-4de50ef70110";
    /// <summary>
    /// object type property from type 'String'
    /// </summary>
    public const string Name = "ae40d51c-30ad-4823-bb7e-0c523e115816";
    /// <summary>
    /// object type property from type 'String'
    /// </summary>
    public const string Number = "094418ad-9d64-42f0-8d7d-90be7f37e327";
    /// <summary>
    /// object type property from type 'Currency'
    /// </summary>
    public const string ActualCosts = "a563b7ba-3204-4b7e-800f-ee0fe68a2c19";
    /// <summary>
    /// object type property from type 'Decimal'
    /// </summary>
    public const string ActualDuration = "7dacaa41-2c8e-463b-a187-c0db8410e7dc";
    /// <summary>
    /// object type property from type 'Decimal'
    /// </summary>
    public const string ActualEffort = "2e2d12cb-2321-4f5a-8fe1-2159113ce011";
    /// <summary>
    /// object type property from type 'Date'
    /// </summary>
    public const string ActualEnd = "afb2712b-a53f-4d96-88c5-9e0e59ce57d1";
    /// <summary>
    /// object type property from type 'Currency'
    /// </summary>
    public const string ActualMonetaryResult = "b8b9dbb6-4d3a-4d67-8745-cb46563e9a96";
    /// <summary>
    /// object type property from type 'Currency'
    /// </summary>
    public const string ActualRevenues = "cb079797-a962-4ca9-a44e-71e8b9651f2e";
    /// <summary>
    /// object type property from type 'Boolean'
    /// </summary>
    public const string Archived = "bfbeeab8-3ff2-4dcc-b4e6-42401ccd3dac";
    /// <summary>
    /// object type property from type 'Date'
    /// </summary>
    public const string Begin = "dd4cfa82-2215-4c21-bfb6-8e801ae05a5a";
    /// <summary>
    /// object type property from type 'GUID'-Autonumber, GUID
    /// </summary>
    public const string CategoryId = "89a0b16f-cd43-4d7d-a3bb-2aba5d6794b3";
    /// <summary>
    /// Name property of object type Category
    /// </summary>
    public const string CategoryName = "89a0b16f-cd43-4d7d-a3bb-2aba5d6794b3.3de340bd-cdcd-48fa-83cb-572c0cf4e2c7";
    /// <summary>
    /// Appearance details
    /// </summary>
    public const string CategoryColor = "89a0b16f-cd43-4d7d-a3bb-2aba5d6794b3.cfd4a058-863c-4e3a-a254-49d0fc4119e4";
    /// <summary>
    /// object type property from type 'GUID'-GUID
    /// </summary>
    public const string ClientId = "7f859ec4-6e4d-482d-9fef-3eee1d81b0e2";
    /// <summary>
    /// object type property from type 'Decimal'
    /// </summary>
    public const string Completion = "e875d9f9-f9cc-4429-af3c-5b473b8125f5";
    /// <summary>
    /// object type property from type 'Currency'
    /// </summary>
    public const string CostCompletion = "cab2ea91-8856-4e8e-9b1e-e393924cff50";
    /// <summary>
    /// object type property from type 'GUID'-GUID
    /// </summary>
    public const string CreatedByUserId = "d864f8ec-5050-430f-be37-82892943006b";
    /// <summary>
    /// object type property from type 'Timestamp'
    /// </summary>
    public const string CreatedOn = "4ee644ff-a471-4a90-9496-70fd2acb1240";
    /// <summary>
    /// object type property from type 'GUID'-Represents the entry ID.
    /// </summary>
    public const string CustomerId = "8428f033-4b1c-4221-a0de-1e641443efa5";
    /// <summary>
    /// Name property of object type User
    /// </summary>
    public const string CustomerName = "8428f033-4b1c-4221-a0de-1e641443efa5.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
    /// <summary>
    /// Number property of object type User
    /// </summary>
    public const string CustomerNumber = "8428f033-4b1c-4221-a0de-1e641443efa5.27136ac1-bed9-41ab-b483-50a2f232c5d5";
    /// <summary>
    /// object type property from type 'GUID'-GUID
    /// </summary>
    public const string DefaultCostCentreId = "a7d14416-dd2e-410b-aadd-ba67ef9c4a14";
    /// <summary>
    /// Name property of object type CostCentre
    /// </summary>
    public const string DefaultCostCentreName = "a7d14416-dd2e-410b-aadd-ba67ef9c4a14.75ba6380-325b-4db7-a904-313f4cf10708";
    /// <summary>
    /// object type property from type 'GUID'-GUID
    /// </summary>
    public const string DefaultPaymentTermId = "9f7e5dc0-e584-470a-a88a-a29598e36ba6";
    /// <summary>
    /// Name property of object type PaymentTerm
    /// </summary>
    public const string DefaultPaymentTermName = "9f7e5dc0-e584-470a-a88a-a29598e36ba6.2f66eedf-7687-4ef5-8324-11939ee39b99";
    /// <summary>
    /// object type property from type 'GUID'-GUID
    /// </summary>
    public const string DefaultPriceGroupId = "4f2537d8-9115-4e97-9aa8-61253bd54d4f";
    /// <summary>
    /// Name property of object type PriceGroup
    /// </summary>
    public const string DefaultPriceGroupName = "4f2537d8-9115-4e97-9aa8-61253bd54d4f.cd89c4ae-b567-4e5b-bb1f-8154bc5fbef2";
    /// <summary>
    /// Unlike most members here, this identifier has no dotted companion constant giving a display
    /// name. A stored region code for this property is turned into text by GetDefaultRegionName in
    /// this class, so a new region needs a new case there.
    /// </summary>
    public const string DefaultRegion = "a8e7a822-74d3-45be-9444-9329a484879e";
    /// <summary>
    /// object type property from type 'GUID'-GUID
    /// </summary>
    public const string DefaultRepresentativeId = "cc246d9e-2c29-4a04-967e-18342267e156";
    /// <summary>
    /// object type property from type 'GUID'-GUID
    /// </summary>
    public const string DeliveryAddressContactId = "8936f392-0b1c-4c8b-9fde-b4de2bdc7e90";
    /// <summary>
    /// object type property from type 'GUID'-GUID
    /// </summary>
    public const string DeliveryAddressId = "d82bd409-756b-4918-b6b2-006193bc0cce";
    /// <summary>
    /// object type property from type 'Boolean'
    /// </summary>
    public const string DifferingDeliveryAddress = "d3565c1d-586b-4c43-8b7e-6310b40ef39e";
    /// <summary>
    /// object type property from type 'Boolean'
    /// </summary>
    public const string DifferingVoucherAddress = "24e8b425-9027-4bf8-967c-c02bd98a28de";
    /// <summary>
    /// object type property from type 'Decimal'
    /// </summary>
    public const string DurationBalance = "8c788fbb-0835-40b2-b468-2cec332772fa";
    /// <summary>
    /// object type property from type 'Decimal'
    /// </summary>
    public const string EffortBalance = "3baa327b-2d2b-412f-bcb9-24b85dd0a62c";
    /// <summary>
    /// object type property from type 'GUID'-GUID
    /// </summary>
    public const string EmployeeInChargeId = "10616247-31c9-44a2-9dcc-366e390ac891";
    /// <summary>
    /// Name property of object type User
    /// </summary>
    public const string EmployeeInChargeName = "10616247-31c9-44a2-9dcc-366e390ac891.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
    /// <summary>
    /// Number property of object type User
    /// </summary>
    public const string EmployeeInChargeNumber = "10616247-31c9-44a2-9dcc-366e390ac891.27136ac1-bed9-41ab-b483-50a2f232c5d5";
    /// <summary>
    /// object type property from type 'Boolean'
    /// </summary>
    public const string Finished = "0b3a7e56-7b5d-4551-a86f-c3d63fdf2f9a";
    /// <summary>
    /// object type property from type 'GUID'-GUID
    /// </summary>
    public const string LastModifiedByUserId = "e6c4ac50-7842-4eb9-978a-b1af26129f6b";
    /// <summary>
    /// object type property from type 'Timestamp'
    /// </summary>
    public const string LastModifiedOn = "20132a87-5579-4d3f-8d1c-144d6150c5d4";
    /// <summary>
    /// object type property from type 'Memo'
    /// </summary>
    public const string Notes = "85f0ecb8-6175-4f1e-880d-87c3d4e30fe8";
    /// <summary>
    /// object type property from type 'GUID'-GUID
    /// </summary>
    public const string PhasesTemplateId = "0a31ea30-54dd-4f77-9f2f-1c2ca9642f5d";
    /// <summary>
    /// object type property from type 'Decimal'
    /// </summary>
    public const string RevenueCompletion = "fbb5e75d-79ef-4938-97f8-74338be30f86";
    /// <summary>
    /// object type property from type 'Currency'
    /// </summary>
    public const string ScheduledCosts = "629759eb-878d-4101-9e4a-5d111c8b9468";
    /// <summary>
    /// object type property from type 'Decimal'
    /// </summary>
    public const string ScheduledDuration = "8f68ef7c-225d-4e52-b3ef-7d9f8b25c4fe";
    /// <summary>
    /// object type property from type 'Decimal'
    /// </summary>
    public const string ScheduledEffort = "a82a1c96-65f5-4171-8e31-e1f141af6fa8";
    /// <summary>
    /// object type property from type 'Date'
    /// </summary>
    public const string ScheduledEnd = "74cffd84-721b-43af-8816-038f8879d4eb";
    /// <summary>
    /// object type property from type 'Currency'
    /// </summary>
    public const string ScheduledMonetaryResult = "5d9fb6de-bcdf-4245-a530-3403177a84f3";
    /// <summary>
    /// object type property from type 'Currency'
    /// </summary>
    public const string ScheduledRevenues = "b351308e-3359-4ac1-bfe0-67a64c36d4de";
    /// <summary>
    /// object type property from type 'GUID'-GUID
    /// </summary>
    public const string StatusId = "8137e73b-130d-498a-a0c9-53c4cff70f7f";
    /// <summary>
    /// Name property of object type Status
    /// </summary>
    public const string StatusName = "8137e73b-130d-498a-a0c9-53c4cff70f7f.65ad196a-c3d1-4f79-83d8-9f6ed6d145e3";
    /// <summary>
    /// Appearance details
    /// </summary>
    public const string StatusColor = "8137e73b-130d-498a-a0c9-53c4cff70f7f.03f78fa2-4aab-4f4e-b9f6-234ec436b9b0";
    /// <summary>
    /// object type property from type 'GUID'-GUID
    /// </summary>
    public const string VoucherAddressContactId = "146cb71c-0234-4dc3-8ad7-9c6bc503cd3d";
    /// <summary>
    /// object type property from type 'GUID'-GUID
    /// </summary>
    public const string VoucherAddressId = "a84cebfc-63c8-4a20-9e75-111b64259787";
    /// <summary>
    /// Translates the values of constants of type enum ProjectsBo.DefaultRegion
    /// </summary>
    /// <param name="defaultRegion">The value to translate.</param>
    public static string GetDefaultRegionName(string defaultRegion) {
      // Matching is an exact, case-sensitive, ordinal comparison on the string form of the code. A
      // number must be converted to its plain digits first, so "01" or "1.0" will not match "1". A
      // null argument matches no case and does not throw; it falls through to the default branch.
      switch (defaultRegion) {
        // The returned names are fixed literals inside the method and are not passed through any
        // translation step. A renamed or added region only shows up once this switch is edited,
        // and "1" here yields "Ost", "3" yields "Berlin".
        case "1":
          return "Ost";
        case "2":
          return "West";
        case "3":
          return "Berlin";
        // Any code outside "1" to "3" lands here, including null, empty, "0", "4" or a padded
        // value such as " 1". The method never returns null and never throws, so callers can bind
        // the result straight to a label. An unknown code and a missing code both come back as the
        // same empty string, so a caller that must tell them apart has to check the input itself.
        default:
          return string.Empty;
      }
    }
  }
}
