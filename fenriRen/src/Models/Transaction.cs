/*
 * Holds one commercial voucher or transaction as a large flat bag of settable properties on top of
 * BaseItem, with no behaviour of its own. Linked records usually appear twice, as an Id or code
 * string and as a Name string for display, while amounts are float, dates are non-nullable
 * DateTime and a few values are also kept as preformatted text. Voucher and delivery addresses are
 * held as separate blocks of strings, and Xamarin.Forms is imported only for the Color type of
 * BookingStatusColor.
 */
using System;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class Transaction : BaseItem
    {
        public string Number { get; set; }
        public DateTime VoucherDate { get; set; }
        public string AddressName { get; set; }
        public string BookingStatusName { get; set; }
        /// <summary>
        /// NetAmount and GrossAmount are float; their display strings further down are set
        /// separately and never computed from them in this class.
        /// </summary>
        public float NetAmount { get; set; }
        public float GrossAmount { get; set; }
        public string TransferStatusName { get; set; }
        public string NumberName { get; set; }
        /// <summary>
        /// BookingStatusColor is a Xamarin.Forms Color, whereas StatusColor at the end of the class
        /// is a plain string.
        /// </summary>
        public Color BookingStatusColor { get; set; }
        public string TransferKindName { get; set; }
        public string CategoryName { get; set; }
        public string ProjectName { get; set; }
        public string BillBookEntryName { get; set; }
        public string EmployeeInChargeName { get; set; }
        /// <summary>
        /// StatusName, CommissionStatusName and OrderOrderStatusName are display names; their codes
        /// StatusId, CommissionStatus and OrderOrderStatus sit in the id block further down, so
        /// changing a status means setting both halves.
        /// </summary>
        public string StatusName { get; set; }
        public string CommissionStatusName { get; set; }
        public string OrderOrderStatusName { get; set; }
        public bool OpenArticleQuantitiesClosed { get; set; }
        public string AccountingMethodName { get; set; }
        /// <summary>
        /// ReceiptDate and DeliveryDate are non-nullable DateTime, so an unset date reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ReceiptDate { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string PerformanceTypeName { get; set; }
        public string VoucherNumber { get; set; }
        public string VoucherDocumentName { get; set; }
        public string OrderNumber { get; set; }
        public string ProcessingNumberNumber { get; set; }
        public bool FixedBilling { get; set; }
        /// <summary>
        /// These Voucher strings hold the billing address as text on the transaction itself, next
        /// to the VoucherAddressId reference declared further down.
        /// </summary>
        public string VoucherAddressName { get; set; }
        public string VoucherAddressContactName { get; set; }
        public string VoucherShortSalutation { get; set; }
        public string VoucherName1 { get; set; }
        public string VoucherName2 { get; set; }
        public string VoucherContactPerson { get; set; }
        public string VoucherStreet { get; set; }
        public string VoucherPostalCodeAndCity { get; set; }
        public string VoucherCountry { get; set; }
        public string VoucherGLNCode { get; set; }
        public string VoucherLetterSalutation { get; set; }
        /// <summary>
        /// The Delivery strings below mirror the Voucher block field for field except that there is
        /// no delivery letter salutation; the DifferingDeliveryAddress bool sits beside them and
        /// both blocks are stored whatever its value.
        /// </summary>
        public bool DifferingDeliveryAddress { get; set; }
        public string DeliveryAddressName { get; set; }
        public string DeliveryAddressContactName { get; set; }
        public string DeliveryShortSalutation { get; set; }
        public string DeliveryName1 { get; set; }
        public string DeliveryName2 { get; set; }
        public string DeliveryContactPerson { get; set; }
        public string DeliveryStreet { get; set; }
        public string DeliveryPostalCodeAndCity { get; set; }
        public string DeliveryCountry { get; set; }
        public string DeliveryGLNCode { get; set; }
        public string PriceDeclarationName { get; set; }
        public string TaxCategoryName { get; set; }
        public string VATID { get; set; }
        public string TextVariantName { get; set; }
        public string ShippingMethodName { get; set; }
        public bool NoAutoGenerationOfAttachedPositions { get; set; }
        /// <summary>
        /// Default pricing: the price setting and price group by name, then one mark-up rate each
        /// for article, wage, machine, external service and other positions.
        /// </summary>
        public string DefaultPriceSettingName { get; set; }
        public string DefaultPriceGroupName { get; set; }
        public float DefaultMarkUpRateArticle { get; set; }
        public float DefaultMarkUpRateWage { get; set; }
        public float DefaultMarkUpRateMachine { get; set; }
        public float DefaultMarkUpRateExternalService { get; set; }
        public float DefaultMarkUpRateOther { get; set; }
        public string DefaultDiscountSettingName { get; set; }
        public string DefaultDiscountGroupName { get; set; }
        public float DefaultDiscount { get; set; }
        public string DefaultCostCentreName { get; set; }
        public string DefaultWarehouseName { get; set; }
        public bool DontUpdatePurchasePrice { get; set; }
        public bool SaveIndividualPricesAsCustomerPrices { get; set; }
        /// <summary>
        /// Five numbered representative slots; each Name here has a matching DefaultRepresentative
        /// Id property in the id block, so code handling a slot must update both.
        /// </summary>
        public string DefaultRepresentative1Name { get; set; }
        public string DefaultRepresentative2Name { get; set; }
        public string DefaultRepresentative3Name { get; set; }
        public string DefaultRepresentative4Name { get; set; }
        public string DefaultRepresentative5Name { get; set; }
        /// <summary>
        /// Position totals as floats: net, tax and gross over positions, plus the amounts open to
        /// cash discount, voucher discount or leasing.
        /// </summary>
        public float NetPositionAmount { get; set; }
        public float TaxPositionAmount { get; set; }
        public float GrossPositionAmount { get; set; }
        public float CashDiscountablePositionGrossAmount { get; set; }
        public float VoucherDiscountableNetAmount { get; set; }
        public float VoucherDiscountableGrossAmount { get; set; }
        public float LeasablePositionAmount { get; set; }
        /// <summary>
        /// Cumulated figures are stored independently of the position figures above; this class
        /// computes none of them.
        /// </summary>
        public float NetAmountCumulated { get; set; }
        public float TaxAmountCumulated { get; set; }
        public float GrossAmountCumulated { get; set; }
        public float TaxAmount { get; set; }
        /// <summary>
        /// AcquisitionCosts, GrossYieldAmount and GrossYieldRate are stored side by side, with no
        /// relation enforced between them here.
        /// </summary>
        public float AcquisitionCosts { get; set; }
        public float GrossYieldAmount { get; set; }
        public float GrossYieldRate { get; set; }
        public float WeightNet { get; set; }
        public float WeightGross { get; set; }
        public string VoucherDiscountGroupName { get; set; }
        public float VoucherDiscountRate { get; set; }
        public float VoucherDiscountAmount { get; set; }
        public bool UseOldVoucherDiscountCalculation { get; set; }
        /// <summary>
        /// Up to five deductions, each given by a kind name, a float value and a text; only
        /// deductions 1 to 3 also have a Kind code property further down.
        /// </summary>
        public string DeductionBaseName { get; set; }
        public float DeductionAmount { get; set; }
        public string Deduction1KindName { get; set; }
        public float Deduction1Value { get; set; }
        public string Deduction1Text { get; set; }
        public string Deduction2KindName { get; set; }
        public float Deduction2Value { get; set; }
        public string Deduction2Text { get; set; }
        public string Deduction3KindName { get; set; }
        public float Deduction3Value { get; set; }
        public string Deduction3Text { get; set; }
        public string Deduction4KindName { get; set; }
        public float Deduction4Value { get; set; }
        public string Deduction4Text { get; set; }
        public string Deduction5KindName { get; set; }
        public float Deduction5Value { get; set; }
        public string Deduction5Text { get; set; }
        /// <summary>
        /// Deposit terms: kind and base by name, a rate, a day count and a date; DepositDays is an
        /// int and DepositDate a DateTime, and nothing here ties one to the other.
        /// </summary>
        public string DepositKindName { get; set; }
        public string DepositBaseName { get; set; }
        public float DepositRate { get; set; }
        public int DepositDays { get; set; }
        public DateTime DepositDate { get; set; }
        public bool DepositSuretyAvailable { get; set; }
        public float DepositAmount { get; set; }
        public string CashDiscountBaseName { get; set; }
        public float CashDiscountableGrossAmount { get; set; }
        /// <summary>
        /// Preformatted text for the voucher date and the two amounts, held apart from VoucherDate,
        /// NetAmount and GrossAmount and not refreshed when those change.
        /// </summary>
        public string VoucherDateDisplayValue { get; set; }
        public string NetAmountDisplayValue { get; set; }
        public string GrossAmountDisplayValue { get; set; }
        public string TransactionType { get; set; }
        /// <summary>
        /// CreatedOn and LastModifiedOn are DateTime here, whereas the ticket model keeps CreatedOn
        /// as a string.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public DateTime LastModifiedOn { get; set; }
        public string TransactionBaseType { get; set; }
        public string TransferKind { get; set; }
        /// <summary>
        /// Id and code block: each string here is the reference behind a Name property declared
        /// above, for example CategoryId behind CategoryName and AddressId behind AddressName.
        /// </summary>
        public string CategoryId { get; set; }
        public string ProjectId { get; set; }
        public string AddressId { get; set; }
        public string BillBookEntryId { get; set; }
        public string EmployeeInChargeId { get; set; }
        public string StatusId { get; set; }
        public string BookingStatus { get; set; }
        public string OrderOrderStatus { get; set; }
        public string CommissionStatus { get; set; }
        public string TransferStatus { get; set; }
        public string AccountingMethod { get; set; }
        public string VoucherDocumentId { get; set; }
        public string PerformanceType { get; set; }
        public string ProcessingNumberId { get; set; }
        public string VoucherAddressId { get; set; }
        public string VoucherAddressContactId { get; set; }
        public string DeliveryAddressId { get; set; }
        public string DeliveryAddressContactId { get; set; }
        public string PriceDeclaration { get; set; }
        public string TaxCategory { get; set; }
        public string TextVariant { get; set; }
        public string ShippingMethodId { get; set; }
        public string DefaultPriceSetting { get; set; }
        public string DefaultPriceGroupId { get; set; }
        public string DefaultDiscountSetting { get; set; }
        public string DefaultDiscountGroupId { get; set; }
        public string DefaultCostCentreId { get; set; }
        public string DefaultWarehouseId { get; set; }
        public string DefaultRepresentative1Id { get; set; }
        public string DefaultRepresentative2Id { get; set; }
        public string DefaultRepresentative3Id { get; set; }
        public string DefaultRepresentative4Id { get; set; }
        public string DefaultRepresentative5Id { get; set; }
        public string VoucherDiscountGroupId { get; set; }
        public string DeductionBase { get; set; }
        public string Deduction1Kind { get; set; }
        public string Deduction2Kind { get; set; }
        public string Deduction3Kind { get; set; }
        public string DepositKind { get; set; }
        public string DepositBase { get; set; }
        public string CashDiscountBase { get; set; }
        public string HintForPrinting { get; set; }
        /// <summary>
        /// StatusColor is text, paired with StatusId and StatusName rather than with the
        /// Color-typed BookingStatusColor.
        /// </summary>
        public string StatusColor { get; set; }
    }
}
