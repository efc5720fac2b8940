/*
 * Converts one transaction record, held as a list of XElement field values, into a
 * Models.Transaction for the simple editor view by overriding three members of BaseRecordModel.
 * Inside this file the name Transaction is an alias for BusinessObjects.TransactionsBo, not the
 * model. So Transaction.X is always a field id constant or a label lookup from TransactionsBo, and
 * the model type is always written out as Models.Transaction. LoadingFieldIds and
 * ConvertRecordToItem both take their field ids from the same TransactionsBo constants, so
 * renaming or removing a constant affects both places together. LoadingFieldIds is
 * expression-bodied with a new array, so every read builds a fresh array. A caller that changes
 * that array therefore never changes the list the next read returns.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.BusinessObjects;
using fenriRen.Models;
using Xamarin.Forms;
using Transaction = fenriRen.BusinessObjects.TransactionsBo;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    /// <summary>
    /// Editor model that turns one transaction record from the server's field-keyed data into a
    /// Transaction object. The base class is given the object id and the list of fields to load,
    /// and calls ConvertRecordToItem with the fields that came back.
    /// </summary>
    class TransactionEditorModel : BaseRecordModel<Models.Transaction>
    {
        /// <summary>
        /// Returns TransactionsBo.ObjectId through the Transaction alias. Because the property is
        /// expression-bodied, the constant is read on every access rather than stored in a field of
        /// this class. Pointing the alias at another business object type would change this id and
        /// every field id used below at once, with no other line edited.
        /// </summary>
        protected override string ObjectId => Transaction.ObjectId;

        /// <summary>
        /// Every field read in ConvertRecordToItem has to appear in this list. A field missing here
        /// is never requested, so its property ends up at whatever GetRecordValue returns for an
        /// absent field. When you add a property to the mapping, add its field id here too. Each
        /// lookup that has a readable name loads two ids: the key (for example CategoryId) and its
        /// display text (CategoryNameId).
        /// </summary>
        protected override string[] LoadingFieldIds => new string[] { Transaction.Id, Transaction.Number, Transaction.Name, Transaction.TransferKind, Transaction.CategoryId, Transaction.CategoryName, Transaction.ProjectId, Transaction.ProjectName, Transaction.AddressId, Transaction.AddressName, Transaction.BillBookEntryId, Transaction.BillBookEntryName, Transaction.EmployeeInChargeId, Transaction.EmployeeInChargeName, Transaction.StatusId, Transaction.StatusName, Transaction.BookingStatus, Transaction.OrderOrderStatus, Transaction.OpenArticleQuantitiesClosed, Transaction.CommissionStatus, Transaction.TransferStatus, Transaction.AccountingMethod, Transaction.ReceiptDate, Transaction.VoucherDate, Transaction.DeliveryDate, Transaction.PerformanceType, Transaction.VoucherNumber, Transaction.VoucherDocumentId, Transaction.VoucherDocumentName, Transaction.OrderNumber, Transaction.ProcessingNumberId, Transaction.ProcessingNumberNumber, Transaction.FixedBilling, Transaction.VoucherAddressId, Transaction.VoucherAddressName, Transaction.VoucherAddressContactId, Transaction.VoucherAddressContactName, Transaction.VoucherShortSalutation, Transaction.VoucherName1, Transaction.VoucherName2, Transaction.VoucherStreet, Transaction.VoucherPostalCodeAndCity, Transaction.VoucherCountry, Transaction.VoucherLetterSalutation, Transaction.DifferingDeliveryAddress, Transaction.DeliveryAddressId, Transaction.DeliveryAddressName, Transaction.DeliveryAddressContactId, Transaction.DeliveryAddressContactName, Transaction.DeliveryShortSalutation, Transaction.DeliveryName1, Transaction.DeliveryName2, Transaction.DeliveryContactPerson, Transaction.DeliveryStreet, Transaction.DeliveryPostalCodeAndCity, Transaction.DeliveryCountry, Transaction.DeliveryGLNCode, Transaction.PriceDeclaration, Transaction.TaxCategory, Transaction.VATID, Transaction.TextVariant, Transaction.ShippingMethodId, Transaction.ShippingMethodName, Transaction.NoAutoGenerationOfAttachedPositions, Transaction.DefaultPriceSetting, Transaction.DefaultPriceGroupId, Transaction.DefaultPriceGroupName, Transaction.DefaultMarkUpRateArticle, Transaction.DefaultMarkUpRateWage, Transaction.DefaultMarkUpRateMachine, Transaction.DefaultMarkUpRateExternalService, Transaction.DefaultMarkUpRateOther, Transaction.DefaultDiscountSetting, Transaction.DefaultDiscountGroupId, Transaction.DefaultDiscountGroupName, Transaction.DefaultDiscount, Transaction.DefaultCostCentreId, Transaction.DefaultCostCentreName, Transaction.DefaultWarehouseId, Transaction.DefaultWarehouseName, Transaction.DontUpdatePurchasePrice, Transaction.SaveIndividualPricesAsCustomerPrices, Transaction.DefaultRepresentative1Id, Transaction.DefaultRepresentative1Name, Transaction.NetPositionAmount, Transaction.TaxPositionAmount, Transaction.GrossPositionAmount, Transaction.CashDiscountablePositionGrossAmount, Transaction.VoucherDiscountableNetAmount, Transaction.VoucherDiscountableGrossAmount, Transaction.LeasablePositionAmount, Transaction.NetAmountCumulated, Transaction.TaxAmountCumulated, Transaction.GrossAmountCumulated, Transaction.NetAmount, Transaction.TaxAmount, Transaction.GrossAmount, Transaction.AcquisitionCosts, Transaction.GrossYieldAmount, Transaction.GrossYieldRate, Transaction.WeightNet, Transaction.WeightGross, Transaction.VoucherDiscountGroupId, Transaction.VoucherDiscountGroupName, Transaction.VoucherDiscountRate, Transaction.VoucherDiscountAmount, Transaction.UseOldVoucherDiscountCalculation, Transaction.DeductionBase, Transaction.DeductionAmount, Transaction.Deduction1Kind, Transaction.Deduction1Value, Transaction.Deduction1Text, Transaction.Deduction2Kind, Transaction.Deduction2Value, Transaction.Deduction2Text, Transaction.Deduction3Kind, Transaction.Deduction3Value, Transaction.Deduction3Text, Transaction.DepositKind, Transaction.DepositBase, Transaction.DepositRate, Transaction.DepositDays, Transaction.DepositDate, Transaction.DepositSuretyAvailable, Transaction.DepositAmount, Transaction.CashDiscountBase, Transaction.CashDiscountableGrossAmount, Transaction.TransactionType, Transaction.TransactionBaseType, Transaction.HintForPrinting };

        /// <summary>
        /// Builds the Transaction in a single object initializer. The order of the assignments
        /// doesn't matter because each value is read from the record on its own. Coded values are
        /// stored twice: the raw code, plus a label from TransactionsBo for display. Both are read
        /// from the same field, so the label always describes the stored code.
        /// </summary>
        protected override Models.Transaction ConvertRecordToItem(List<XElement> record)
        {
            // A null record gives a blank Transaction with default property values instead of an
            // exception. Callers therefore always get an object back, even when nothing was
            // loaded.
            if (record == null) return new Models.Transaction();
            else
            {
                // Plain GetRecordValue calls return the field as text. Typed calls (bool, float,
                // int, DateTime) convert it. Amounts, rates, weights and mark-ups are read as
                // float, so they carry float precision, not decimal. Dates are read as
                // non-nullable DateTime, and DepositDays is read as int. Lookup pairs map a NameId
                // field to the matching Name property, but the processing number's NameId goes
                // into ProcessingNumberNumber. Deductions 1 to 3 all share GetDeductionKindName
                // for their labels. TransferKindName is assigned before TransferKind, which is
                // harmless because both read the record independently.
                return new Models.Transaction
                {
                    Id = GetRecordValue(record, Transaction.Id),
                    Number = GetRecordValue(record, Transaction.Number),
                    Name = GetRecordValue(record, Transaction.Name),
                    TransferKindName = TransactionsBo.GetTransferKindName(GetRecordValue(record, Transaction.TransferKind)),
                    TransferKind = GetRecordValue(record, Transaction.TransferKind),
                    CategoryId = GetRecordValue(record, Transaction.CategoryId),
                    CategoryName = GetRecordValue(record, Transaction.CategoryName),
                    ProjectId = GetRecordValue(record, Transaction.ProjectId),
                    ProjectName = GetRecordValue(record, Transaction.ProjectName),
                    AddressId = GetRecordValue(record, Transaction.AddressId),
                    AddressName = GetRecordValue(record, Transaction.AddressName),
                    BillBookEntryId = GetRecordValue(record, Transaction.BillBookEntryId),
                    BillBookEntryName = GetRecordValue(record, Transaction.BillBookEntryName),
                    EmployeeInChargeId = GetRecordValue(record, Transaction.EmployeeInChargeId),
                    EmployeeInChargeName = GetRecordValue(record, Transaction.EmployeeInChargeName),
                    StatusId = GetRecordValue(record, Transaction.StatusId),
                    StatusName = GetRecordValue(record, Transaction.StatusName),
                    BookingStatus = GetRecordValue(record, Transaction.BookingStatus),
                    BookingStatusName = TransactionsBo.GetBookingStatusName(GetRecordValue(record, Transaction.BookingStatus)),
                    OrderOrderStatus = GetRecordValue(record, Transaction.OrderOrderStatus),
                    OrderOrderStatusName = TransactionsBo.GetOrderOrderStatusName(GetRecordValue(record, Transaction.OrderOrderStatus)),
                    OpenArticleQuantitiesClosed = GetRecordValue<bool>(record, Transaction.OpenArticleQuantitiesClosed),
                    CommissionStatus = GetRecordValue(record, Transaction.CommissionStatus),
                    CommissionStatusName = TransactionsBo.GetCommissionStatusName(GetRecordValue(record, Transaction.CommissionStatus)),
                    TransferStatus = GetRecordValue(record, Transaction.TransferStatus),
                    TransferStatusName = TransactionsBo.GetTransferStatusName(GetRecordValue(record, Transaction.TransferStatus)),
                    AccountingMethod = GetRecordValue(record, Transaction.AccountingMethod),
                    AccountingMethodName = TransactionsBo.GetAccountingMethodName(GetRecordValue(record, Transaction.AccountingMethod)),
                    ReceiptDate = GetRecordValue<DateTime>(record, Transaction.ReceiptDate),
                    VoucherDate = GetRecordValue<DateTime>(record, Transaction.VoucherDate),
                    DeliveryDate = GetRecordValue<DateTime>(record, Transaction.DeliveryDate),
                    PerformanceType = GetRecordValue(record, Transaction.PerformanceType),
                    PerformanceTypeName = TransactionsBo.GetPerformanceTypeName(GetRecordValue(record, Transaction.PerformanceType)),
                    VoucherNumber = GetRecordValue(record, Transaction.VoucherNumber),
                    VoucherDocumentId = GetRecordValue(record, Transaction.VoucherDocumentId),
                    VoucherDocumentName = GetRecordValue(record, Transaction.VoucherDocumentName),
                    OrderNumber = GetRecordValue(record, Transaction.OrderNumber),
                    ProcessingNumberId = GetRecordValue(record, Transaction.ProcessingNumberId),
                    ProcessingNumberNumber = GetRecordValue(record, Transaction.ProcessingNumberNumber),
                    FixedBilling = GetRecordValue<bool>(record, Transaction.FixedBilling),
                    VoucherAddressId = GetRecordValue(record, Transaction.VoucherAddressId),
                    VoucherAddressName = GetRecordValue(record, Transaction.VoucherAddressName),
                    VoucherAddressContactId = GetRecordValue(record, Transaction.VoucherAddressContactId),
                    VoucherAddressContactName = GetRecordValue(record, Transaction.VoucherAddressContactName),
                    VoucherShortSalutation = GetRecordValue(record, Transaction.VoucherShortSalutation),
                    VoucherName1 = GetRecordValue(record, Transaction.VoucherName1),
                    VoucherName2 = GetRecordValue(record, Transaction.VoucherName2),
                    VoucherStreet = GetRecordValue(record, Transaction.VoucherStreet),
                    VoucherPostalCodeAndCity = GetRecordValue(record, Transaction.VoucherPostalCodeAndCity),
                    VoucherCountry = GetRecordValue(record, Transaction.VoucherCountry),
                    VoucherLetterSalutation = GetRecordValue(record, Transaction.VoucherLetterSalutation),
                    DifferingDeliveryAddress = GetRecordValue<bool>(record, Transaction.DifferingDeliveryAddress),
                    DeliveryAddressId = GetRecordValue(record, Transaction.DeliveryAddressId),
                    DeliveryAddressName = GetRecordValue(record, Transaction.DeliveryAddressName),
                    DeliveryAddressContactId = GetRecordValue(record, Transaction.DeliveryAddressContactId),
                    DeliveryAddressContactName = GetRecordValue(record, Transaction.DeliveryAddressContactName),
                    DeliveryShortSalutation = GetRecordValue(record, Transaction.DeliveryShortSalutation),
                    DeliveryName1 = GetRecordValue(record, Transaction.DeliveryName1),
                    DeliveryName2 = GetRecordValue(record, Transaction.DeliveryName2),
                    DeliveryContactPerson = GetRecordValue(record, Transaction.DeliveryContactPerson),
                    DeliveryStreet = GetRecordValue(record, Transaction.DeliveryStreet),
                    DeliveryPostalCodeAndCity = GetRecordValue(record, Transaction.DeliveryPostalCodeAndCity),
                    DeliveryCountry = GetRecordValue(record, Transaction.DeliveryCountry),
                    DeliveryGLNCode = GetRecordValue(record, Transaction.DeliveryGLNCode),
                    PriceDeclaration = GetRecordValue(record, Transaction.PriceDeclaration),
                    PriceDeclarationName = TransactionsBo.GetPriceDeclarationName(GetRecordValue(record, Transaction.PriceDeclaration)),
                    TaxCategory = GetRecordValue(record, Transaction.TaxCategory),
                    TaxCategoryName = TransactionsBo.GetTaxCategoryName(GetRecordValue(record, Transaction.TaxCategory)),
                    VATID = GetRecordValue(record, Transaction.VATID),
                    TextVariant = GetRecordValue(record, Transaction.TextVariant),
                    TextVariantName = TransactionsBo.GetTextVariantName(GetRecordValue(record, Transaction.TextVariant)),
                    ShippingMethodId = GetRecordValue(record, Transaction.ShippingMethodId),
                    ShippingMethodName = GetRecordValue(record, Transaction.ShippingMethodName),
                    NoAutoGenerationOfAttachedPositions = GetRecordValue<bool>(record, Transaction.NoAutoGenerationOfAttachedPositions),
                    DefaultPriceSetting = GetRecordValue(record, Transaction.DefaultPriceSetting),
                    DefaultPriceSettingName = TransactionsBo.GetDefaultPriceSettingName(GetRecordValue(record, Transaction.DefaultPriceSetting)),
                    DefaultPriceGroupId = GetRecordValue(record, Transaction.DefaultPriceGroupId),
                    DefaultPriceGroupName = GetRecordValue(record, Transaction.DefaultPriceGroupName),
                    DefaultMarkUpRateArticle = GetRecordValue<float>(record, Transaction.DefaultMarkUpRateArticle),
                    DefaultMarkUpRateWage = GetRecordValue<float>(record, Transaction.DefaultMarkUpRateWage),
                    DefaultMarkUpRateMachine = GetRecordValue<float>(record, Transaction.DefaultMarkUpRateMachine),
                    DefaultMarkUpRateExternalService = GetRecordValue<float>(record, Transaction.DefaultMarkUpRateExternalService),
                    DefaultMarkUpRateOther = GetRecordValue<float>(record, Transaction.DefaultMarkUpRateOther),
                    DefaultDiscountSetting = GetRecordValue(record, Transaction.DefaultDiscountSetting),
                    DefaultDiscountSettingName = TransactionsBo.GetDefaultDiscountSettingName(GetRecordValue(record, Transaction.DefaultDiscountSetting)),
                    DefaultDiscountGroupId = GetRecordValue(record, Transaction.DefaultDiscountGroupId),
                    DefaultDiscountGroupName = GetRecordValue(record, Transaction.DefaultDiscountGroupName),
                    DefaultDiscount = GetRecordValue<float>(record, Transaction.DefaultDiscount),
                    DefaultCostCentreId = GetRecordValue(record, Transaction.DefaultCostCentreId),
                    DefaultCostCentreName = GetRecordValue(record, Transaction.DefaultCostCentreName),
                    DefaultWarehouseId = GetRecordValue(record, Transaction.DefaultWarehouseId),
                    DefaultWarehouseName = GetRecordValue(record, Transaction.DefaultWarehouseName),
                    DontUpdatePurchasePrice = GetRecordValue<bool>(record, Transaction.DontUpdatePurchasePrice),
                    SaveIndividualPricesAsCustomerPrices = GetRecordValue<bool>(record, Transaction.SaveIndividualPricesAsCustomerPrices),
                    DefaultRepresentative1Id = GetRecordValue(record, Transaction.DefaultRepresentative1Id),
                    DefaultRepresentative1Name = GetRecordValue(record, Transaction.DefaultRepresentative1Name),
                    NetPositionAmount = GetRecordValue<float>(record, Transaction.NetPositionAmount),
                    TaxPositionAmount = GetRecordValue<float>(record, Transaction.TaxPositionAmount),
                    GrossPositionAmount = GetRecordValue<float>(record, Transaction.GrossPositionAmount),
                    CashDiscountablePositionGrossAmount = GetRecordValue<float>(record, Transaction.CashDiscountablePositionGrossAmount),
                    VoucherDiscountableNetAmount = GetRecordValue<float>(record, Transaction.VoucherDiscountableNetAmount),
                    VoucherDiscountableGrossAmount = GetRecordValue<float>(record, Transaction.VoucherDiscountableGrossAmount),
                    LeasablePositionAmount = GetRecordValue<float>(record, Transaction.LeasablePositionAmount),
                    NetAmountCumulated = GetRecordValue<float>(record, Transaction.NetAmountCumulated),
                    TaxAmountCumulated = GetRecordValue<float>(record, Transaction.TaxAmountCumulated),
                    GrossAmountCumulated = GetRecordValue<float>(record, Transaction.GrossAmountCumulated),
                    NetAmount = GetRecordValue<float>(record, Transaction.NetAmount),
                    TaxAmount = GetRecordValue<float>(record, Transaction.TaxAmount),
                    GrossAmount = GetRecordValue<float>(record, Transaction.GrossAmount),
                    AcquisitionCosts = GetRecordValue<float>(record, Transaction.AcquisitionCosts),
                    GrossYieldAmount = GetRecordValue<float>(record, Transaction.GrossYieldAmount),
                    GrossYieldRate = GetRecordValue<float>(record, Transaction.GrossYieldRate),
                    WeightNet = GetRecordValue<float>(record, Transaction.WeightNet),
                    WeightGross = GetRecordValue<float>(record, Transaction.WeightGross),
                    VoucherDiscountGroupId = GetRecordValue(record, Transaction.VoucherDiscountGroupId),
                    VoucherDiscountGroupName = GetRecordValue(record, Transaction.VoucherDiscountGroupName),
                    VoucherDiscountRate = GetRecordValue<float>(record, Transaction.VoucherDiscountRate),
                    VoucherDiscountAmount = GetRecordValue<float>(record, Transaction.VoucherDiscountAmount),
                    UseOldVoucherDiscountCalculation = GetRecordValue<bool>(record, Transaction.UseOldVoucherDiscountCalculation),
                    DeductionBase = GetRecordValue(record, Transaction.DeductionBase),
                    DeductionBaseName = TransactionsBo.GetDeductionBaseName(GetRecordValue(record, Transaction.DeductionBase)),
                    DeductionAmount = GetRecordValue<float>(record, Transaction.DeductionAmount),
                    Deduction1Kind = GetRecordValue(record, Transaction.Deduction1Kind),
                    Deduction1KindName = TransactionsBo.GetDeductionKindName(GetRecordValue(record, Transaction.Deduction1Kind)),
                    Deduction1Value = GetRecordValue<float>(record, Transaction.Deduction1Value),
                    Deduction1Text = GetRecordValue(record, Transaction.Deduction1Text),
                    Deduction2Kind = GetRecordValue(record, Transaction.Deduction2Kind),
                    Deduction2KindName = TransactionsBo.GetDeductionKindName(GetRecordValue(record, Transaction.Deduction2Kind)),
                    Deduction2Value = GetRecordValue<float>(record, Transaction.Deduction2Value),
                    Deduction2Text = GetRecordValue(record, Transaction.Deduction2Text),
                    Deduction3Kind = GetRecordValue(record, Transaction.Deduction3Kind),
                    Deduction3KindName = TransactionsBo.GetDeductionKindName(GetRecordValue(record, Transaction.Deduction3Kind)),
                    Deduction3Value = GetRecordValue<float>(record, Transaction.Deduction3Value),
                    Deduction3Text = GetRecordValue(record, Transaction.Deduction3Text),
                    DepositKind = GetRecordValue(record, Transaction.DepositKind),
                    DepositKindName = TransactionsBo.GetDepositKindName(GetRecordValue(record, Transaction.DepositKind)),
                    DepositBase = GetRecordValue(record, Transaction.DepositBase),
                    DepositBaseName = TransactionsBo.GetDepositBaseName(GetRecordValue(record, Transaction.DepositBase)),
                    DepositRate = GetRecordValue<float>(record, Transaction.DepositRate),
                    DepositDays = GetRecordValue<int>(record, Transaction.DepositDays),
                    DepositDate = GetRecordValue<DateTime>(record, Transaction.DepositDate),
                    DepositSuretyAvailable = GetRecordValue<bool>(record, Transaction.DepositSuretyAvailable),
                    DepositAmount = GetRecordValue<float>(record, Transaction.DepositAmount),
                    CashDiscountBase = GetRecordValue(record, Transaction.CashDiscountBase),
                    CashDiscountBaseName = TransactionsBo.GetCashDiscountBaseName(GetRecordValue(record, Transaction.CashDiscountBase)),
                    CashDiscountableGrossAmount = GetRecordValue<float>(record, Transaction.CashDiscountableGrossAmount),
                    TransactionType = GetRecordValue(record, Transaction.TransactionType),
                    TransactionBaseType = GetRecordValue(record, Transaction.TransactionBaseType),
                    HintForPrinting = GetRecordValue(record, Transaction.HintForPrinting),
                };
            }
        }
    }
}
