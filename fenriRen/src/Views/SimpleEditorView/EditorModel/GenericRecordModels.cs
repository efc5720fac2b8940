/*
 * Loads one record of a fixed object type from the web service and maps its field values onto a
 * typed item. A caller passes a record id to GetItem. The base class asks LoadRecord for the
 * fields in LoadingFieldIds, records each field id's position in that list, and hands the returned
 * list of XElements to the subclass's ConvertRecordToItem. The subclass reads each value by field
 * id through GetRecordValue, which finds the element at the stored position and parses its text
 * into bool, DateTime, TimeSpan, int, float or string. The position map is filled at the start of
 * each load and emptied after a successful conversion, so GetRecordValue finds fields when called
 * from ConvertRecordToItem during a load. Any exception, from the web call through conversion,
 * ends in default(T).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Xml.Linq;
using fenriRen.BusinessObjects;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.WebService;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    /// <summary>
    /// Base for the editor models. A subclass names the object id and field ids to request and
    /// converts the returned element list. The base does the web call, the id-to-position lookup
    /// and the value parsing. On failure the result is default(T), which is null for reference
    /// types.
    /// </summary>
    public abstract class BaseRecordModel<T>
    {
        /// <summary>
        /// Object type sent to LoadRecord with every request made by this model.
        /// </summary>
        protected abstract string ObjectId { get; }
        /// <summary>
        /// GetRecordValue reads element i for the id at position i here, so it relies on the
        /// record's elements coming back in request order. The order in which ConvertRecordToItem
        /// reads fields does not matter.
        /// </summary>
        protected abstract string[] LoadingFieldIds { get; }

        /// <summary>
        /// Builds the item from the elements of one loaded record. GetItem calls it after the
        /// id-to-position map is filled and only when the record is not null. Every field it reads
        /// must be one that GetItem requested, or GetFieldIndex throws and the load returns
        /// default(T).
        /// </summary>
        protected abstract T ConvertRecordToItem(List<XElement> record);

        /// <summary>
        /// Loads recordId with the subclass's default field list. The null check only maps null to
        /// default(T), which is the same value for reference types.
        /// </summary>
        public async Task<T> GetItem(string recordId)
        {
            var item = await GetItem(LoadingFieldIds, recordId);

            if (item == null)
            {
                return default(T);
            }

            return item;
        }

        /// <summary>
        /// Loads one record with an explicit field list, so a caller can request fewer or other
        /// fields than LoadingFieldIds. ConvertRecordToItem still reads its own fixed ids, so if
        /// fieldIds lacks any id it reads, this returns default(T).
        /// </summary>
        public async Task<T> GetItem(string[] fieldIds, string recordId)
        {
            // The web call, the map building and the conversion all sit in this try. Network
            // errors, a duplicate field id, a missing field or a conversion that throws all end in
            // the catch below.
            try
            {
                var client = new WebServiceClient();

                // The result is used as the list of field elements, read by position by
                // GetRecordValue.
                var record = await client.LoadRecord(ObjectId, fieldIds, recordId);
                // A null record returns default(T) before the map is touched and without calling
                // ConvertRecordToItem.
                if (record == null)
                {
                    return default(T);
                }

                var fieldCount = fieldIds.Length;
                fieldIdIndexes.Clear();
                // Maps each requested id to its index. With fieldIds { "a", "b.c", "d" } the map
                // holds a→0, b.c→1 and d→2, and GetRecordValue(record, "d") reads record[2]. A
                // dotted id is one key and is not split at the dot. Dictionary.Add throws on a
                // duplicate id, which lands in the catch and returns default(T).
                for (var i = 0; i < fieldCount; i++)
                {
                    fieldIdIndexes.Add(fieldIds[i], i);
                }


                // Conversion runs while the map is filled, and the subclass reads values by id
                // through GetRecordValue.
                var item = ConvertRecordToItem(record);

                // The map is cleared so the next load starts empty. If conversion throws, this
                // line is skipped, but the next GetItem clears the map before filling it. The map is
                // also shared per instance, so overlapping calls on one instance interfere with
                // each other.
                fieldIdIndexes.Clear();
                return item;
            }
            catch
            {
                // Every exception is swallowed here, and the caller gets default(T) with no sign
                // of which step failed. The map keeps this load's positions until the next GetItem
                // clears it.
                return default(T);
            }
        }

        /// <summary>
        /// Field id to position in the current request's field list. GetItem fills it before
        /// ConvertRecordToItem and clears it after a successful conversion, so a GetRecordValue
        /// call outside a load finds nothing and throws.
        /// </summary>
        readonly Dictionary<string, int> fieldIdIndexes = new Dictionary<string, int>();

        /// <summary>
        /// Looks up the position of fieldId in the current request. An id that was not requested
        /// throws with the id in the message. Inside GetItem that becomes default(T) for the whole
        /// item, not a partly filled one.
        /// </summary>
        int GetFieldIndex(string fieldId)
        {
            if (!fieldIdIndexes.TryGetValue(fieldId, out var index))
            {
                throw new Exception("Field '" + fieldId + "' not loaded");
            }

            return index;
        }

        /// <summary>
        /// Returns a field's raw text. The typed overload below builds on it.
        /// </summary>
        protected string GetRecordValue(List<XElement> record, string fieldId)
        {
            var index = GetFieldIndex(fieldId);
            // Returns the element's text content. An index past the end of the record throws
            // ArgumentOutOfRangeException, which GetItem also turns into default(T).
            return record[index].Value;
        }

        /// <summary>
        /// Reads a field as text and parses it according to T1. Each branch sets a boxed result
        /// that the final Convert.ChangeType turns back into T1. The bool, DateTime, int and float
        /// branches use fallback values instead of throwing on bad text.
        /// </summary>
        protected T1 GetRecordValue<T1>(List<XElement> record, string fieldId)
        {
            var value = GetRecordValue(record, fieldId);

            object result;
            if (typeof(T1) == typeof(bool))
            {
                // True only when the text parses as a boolean and is true. "True" or "true" gives
                // true, while "1", "" or "yes" give false.
                result = bool.TryParse(value, out var b) && b;
            }
            else if (typeof(T1) == typeof(DateTime))
            {
                // Parsed with the invariant culture. Empty or unparsable text gives
                // DateTime.MinValue, so a field with no date reads as MinValue.
                result = DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : DateTime.MinValue;
            }
            else if (typeof(T1) == typeof(TimeSpan))
            {
                // TimeSpan text is converted by ConnectionHelper and cast straight to T1, skipping
                // the Convert.ChangeType step at the end.
                result = ConnectionHelper.GetTimeSpanFromWsString(value);
                return (T1)result;
            }
            else if (typeof(T1) == typeof(int))
            {
                // Empty or null text gives int.MinValue, while text that is present but not an
                // integer gives 0. For example, "" → int.MinValue, "abc" → 0 and "42" → 42.
                // int.TryParse here uses the current culture.
                if (string.IsNullOrEmpty(value))
                {
                    result = int.MinValue;
                }
                else
                {
                    result = int.TryParse(value, out var i) ? i : 0;
                }
            }
            else if (typeof(T1) == typeof(float))
            {
                // Empty text gives float.MinValue, which keeps a blank field apart from a value
                // that fails to parse and yields 0.
                if (string.IsNullOrEmpty(value))
                {
                    result = float.MinValue;
                }
                else
                {
                    // A comma is swapped for a dot before an invariant-culture parse, so the result
                    // does not depend on the device culture. Both "12.5" and "12,5" parse as 12.5.
                    // Any value that fails to parse yields 0.
                    result = float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : 0;
                }
            }
            else
            {
                // Every other type, string included, starts from the raw text.
                result = value;
            }

            // For bool, DateTime, int and float this only reboxes the value already computed, and
            // for string it returns the text. For a type with no branch above, the text goes
            // through ChangeType and the cast. Text that cannot become T1 throws, which GetItem's
            // catch turns into default(T).
            return (T1)Convert.ChangeType(result, Type.GetTypeCode(typeof(T1)));
        }
    }

    /// <summary>
    /// Loads a bill book payment entry. Every id read in ConvertRecordToItem appears in
    /// LoadingFieldIds, so a load with the default list maps all of them. Amounts are floats, dates
    /// are DateTime and the collective flag is a bool.
    /// </summary>
    public class BillBookEntriesPaymentRecordModel : BaseRecordModel<BillBookEntriesPayment>
    {
        /// <summary>
        /// Object id sent with every load from this model.
        /// </summary>
        protected override string ObjectId => "1b548d9f-b982-456b-9160-96a2aa8a71bf";

        /// <summary>
        /// Builds a new array on each access. Its order sets the positions used when reading the
        /// returned elements.
        /// </summary>
        protected override string[] LoadingFieldIds => new[]
        {
            "5d034029-2271-4a58-955d-f6ecc8be0d1d",
            "b30773be-0b2b-43ca-9f67-18a7cd4d9232",
            "442d5963-d0aa-45a7-a315-0f021b50d71e",
            "fc0f3a7a-551b-43bc-b206-59b283161abd",
            "e36f09e5-800a-4a29-b86b-c6a1d748658f",
            "e3bf11e7-82ee-4a8b-9d42-d6f02bd2e15c",
            "d443de8b-f7f4-42ee-a090-fa8b0d27e85f",
            "3c3201cd-45fb-4521-9f39-7f711d48bcd7",
            "7a1b93e0-66c1-43e7-8cae-7e44b4b5d675",
            "6b62d7a7-8971-45c0-906e-524c7c68fa80",
            "b6f6fda8-e552-4856-9399-077b60fc189f",
            "8e810f24-4f14-42b8-bfe3-46a88550183a",
            "a22ab1c1-9ef0-4b59-9323-bbb4a0f91c29",
            "79235db8-007a-4567-a1e5-1c5f66cec163",
            "833ccaf9-518e-4c12-8c4d-6119e8ba5d76",
            "58518a60-93b2-4947-b67e-0ba5a0d24bb2",
            "534f5093-0da5-470c-9055-6aeabfe76523"
        };

        protected override BillBookEntriesPayment ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields an empty payment object rather than null. GetItem returns
            // before this point for a null record, so only other callers of this method reach it.
            if (record == null)
            {
                return new BillBookEntriesPayment();
            }

            // Blank amount fields become float.MinValue and blank dates become DateTime.MinValue
            // through GetRecordValue<T1>. In the item, these values stand for empty fields.
            return new BillBookEntriesPayment
            {
                Id = GetRecordValue(record, "5d034029-2271-4a58-955d-f6ecc8be0d1d"),
                PaymentDirection = GetRecordValue(record, "b30773be-0b2b-43ca-9f67-18a7cd4d9232"),
                Date = GetRecordValue<DateTime>(record, "442d5963-d0aa-45a7-a315-0f021b50d71e"),
                BillGrossAmount = GetRecordValue<float>(record, "fc0f3a7a-551b-43bc-b206-59b283161abd"),
                OpenAmount = GetRecordValue<float>(record, "e36f09e5-800a-4a29-b86b-c6a1d748658f"),
                CompensationAmount = GetRecordValue<float>(record, "e3bf11e7-82ee-4a8b-9d42-d6f02bd2e15c"),
                CashDiscountAmount1 = GetRecordValue<float>(record, "d443de8b-f7f4-42ee-a090-fa8b0d27e85f"),
                CashDiscountAmount2 = GetRecordValue<float>(record, "3c3201cd-45fb-4521-9f39-7f711d48bcd7"),
                CashDiscountDate1 = GetRecordValue<DateTime>(record, "7a1b93e0-66c1-43e7-8cae-7e44b4b5d675"),
                CashDiscountDate2 = GetRecordValue<DateTime>(record, "6b62d7a7-8971-45c0-906e-524c7c68fa80"),
                CashDiscountAmount = GetRecordValue<float>(record, "b6f6fda8-e552-4856-9399-077b60fc189f"),
                ReductionAmount = GetRecordValue<float>(record, "8e810f24-4f14-42b8-bfe3-46a88550183a"),
                AdditionAmount = GetRecordValue<float>(record, "a22ab1c1-9ef0-4b59-9323-bbb4a0f91c29"),
                PaymentAmount = GetRecordValue<float>(record, "79235db8-007a-4567-a1e5-1c5f66cec163"),
                OpenAmountRemaining = GetRecordValue<float>(record, "833ccaf9-518e-4c12-8c4d-6119e8ba5d76"),
                CollectivePayment = GetRecordValue<bool>(record, "58518a60-93b2-4947-b67e-0ba5a0d24bb2"),
                CollectivePaymentAmount = GetRecordValue<float>(record, "534f5093-0da5-470c-9055-6aeabfe76523"),
            };
        }
    }

    /// <summary>
    /// Loads a bill book entry. Ids of the form "x.y" are requested and looked up as whole strings.
    /// Several bare ids appear next to a dotted id with the same prefix, as for ProjectId and
    /// ProjectName. The class has no access modifier, so it is internal to its assembly, unlike the
    /// other models here.
    /// </summary>
    class BillBookEntryEditorModel : BaseRecordModel<BillBookEntry>
    {
        protected override string ObjectId => "c417f230-9c8f-4180-b960-356a60ce95cc";

        /// <summary>
        /// Every id read in ConvertRecordToItem must be listed here. If one is removed, each load
        /// of this model returns default(T) because GetFieldIndex throws.
        /// </summary>
        protected override string[] LoadingFieldIds => new[]
        {
            "6e04e36e-8e05-4fba-b519-67e78d67ff4a",
            "0162f37e-2041-4948-8276-dbeba0f8f321",
            "4f4182ad-851b-4349-909d-b813bc13992b",
            "b3f96885-eaf9-40e4-b77d-684da5dfd87b",
            "b3f96885-eaf9-40e4-b77d-684da5dfd87b.ae40d51c-30ad-4823-bb7e-0c523e115816",
            "c5eb3a5d-30eb-4dfd-bc62-dd6a61eeb49d",
            "c5eb3a5d-30eb-4dfd-bc62-dd6a61eeb49d.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "e0b4cd22-fb17-4258-9e5a-3f604625a237",
            "e0e60b78-a713-408b-8f99-0fb5cabe5bf5",
            "66c30f67-9952-42ca-8e30-c6b14dc030e1",
            "66c30f67-9952-42ca-8e30-c6b14dc030e1.75ba6380-325b-4db7-a904-313f4cf10708",
            "3186952e-9769-4bc5-84d6-8b2238086c86",
            "3186952e-9769-4bc5-84d6-8b2238086c86.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "0a1240bc-8c6a-43af-b847-a4e37354316a.a26b84be-c207-4ae1-a032-5114a24ad801",
            "bd2b9379-9e9a-44d1-b343-2f987b93b133",
            "e64f59bd-5045-4e5b-9193-94787fc12254",
            "163b8280-8936-4178-9ca4-4a2be6d1d160",
            "dfacc60e-3440-45e0-89c8-4da8fea85fad",
            "449acd01-d5be-4de1-8246-1f52e3a54c8d",
            "76ae14f3-b7f3-4f15-a6ec-7c1422dffda6",
            "f2b7cfc0-61dd-4c4e-85be-b97c0a28faa5",
            "01607460-5b5b-4d5f-ac92-6c39665c14cd",
            "bd7adecb-cffb-4135-b456-affdd28bbbea",
            "7b34f5cf-af6b-4c8e-b119-785db34b340d",
            "7b34f5cf-af6b-4c8e-b119-785db34b340d.2fcac857-6747-498c-8fdc-367b7f8f4839",
            "acf45bd6-6a14-466a-a36d-034d6fa40fc0",
            "6e2d5553-5c4f-439c-bc8e-93a13252161e.e48d8e4b-0cfa-4c9c-ba0b-ce2b40edd5f6",
            "395498e2-2d48-45fb-8387-c01a1cb708cb",
            "64018e8f-3496-48fa-b42a-ec63fae3c1ee",
            "c1290dd1-a47c-48b1-a422-2a43dde67d09",
            "f1a9475a-cb38-4dea-8a6b-436e1ea80999",
            "77769eb6-a5b7-46c2-9c36-15ccc366ac24",
            "e2ea114a-558a-451c-9390-149f7bb90cc2",
            "33e4a8d7-21b2-46d8-a714-058989bd9aed.b9670812-656a-4f5f-b735-682e24e6c434",
            "de800561-83d4-4544-b0d1-b3a0cf144f35.5a9fceae-b51c-4f8e-8b24-dfec4a0456f3",
            "1ead1afe-8545-4530-8886-b9bd718ca21a",
            "d67db6f6-f537-4512-a6d5-bf17b363f3c1",
            "0185746e-dcc5-4aeb-be89-4397607541aa",
            "e5cc8a8a-b959-46f6-9dd9-5b55d90837b4",
            "1360c4a6-c430-4653-a6a8-8862734b4a10.2f66eedf-7687-4ef5-8324-11939ee39b99",
            "3db7fec7-ebfa-482a-a29d-f16e82cbdb6b",
            "8daab244-c16e-4e09-90fa-4030b55974fb",
            "a1373e26-ed89-4534-bca8-34059fcab23d",
            "c3219a02-44dc-4f09-9343-cb1d932327d7",
            "5b59b30e-911d-4ec8-973c-c87399c01b17",
            "299b573e-36aa-4b6e-ac32-f1b73ae50021",
            "671ff402-2e79-4c28-aba0-f89176c40212",
            "8020e2ab-2baa-4c2d-879c-09d09e787107",
            "41244f5b-0131-4eb7-a6c7-095ba23871eb",
            "7987dcaa-671d-4f38-b7c9-f3981bc19d7d",
            "6e78db95-0556-4d59-8e66-db8b612b34b1",
            "a5293b4f-a5c3-491e-a780-f61355bba054",
            "52b88424-ee5d-4ba0-8cb6-fc5c8e101053.5ea38e21-dc59-4549-a571-224419c4a1af",
            "a893ad40-87d3-4833-9137-eac77c4f4e7b.deb18952-54a8-4743-af05-119aa66bb8bc",
            "39e3b8ea-2930-4b2f-b4e5-63c8bb519328.5ef56c81-b19e-4514-96a8-7118ed0edadc",
            "ddbb027f-5b94-4d12-a9c4-4e512b8683c1",
            "49160116-fdd1-41db-bf95-fad3976be0a2",
            "2cfef05b-5c62-486f-a7ad-e1cf28bb83f0",
            "a98f9067-e65e-40ee-ab96-62959bec54bd",
        };

        protected override BillBookEntry ConvertRecordToItem(List<XElement> record)
        {
            // A null record gives an empty BillBookEntry, as in the payment model, while the
            // contact note model returns null.
            if (record == null)
            {
                return new BillBookEntry();
            }

            // Four code fields are read twice: tax category, payment status, payment kind and
            // dunning level. Each is kept once as raw text and once passed to a BillBookEntriesBo
            // lookup that sets the matching Name property. TaxPercentage and DunningLevel stay
            // strings. The three day counts are ints, so a blank one becomes int.MinValue.
            return new BillBookEntry
            {
                BillType = GetRecordValue(record, "6e04e36e-8e05-4fba-b519-67e78d67ff4a"),
                Number = GetRecordValue(record, "0162f37e-2041-4948-8276-dbeba0f8f321"),
                Name = GetRecordValue(record, "4f4182ad-851b-4349-909d-b813bc13992b"),
                ProjectId = GetRecordValue(record, "b3f96885-eaf9-40e4-b77d-684da5dfd87b"),
                ProjectName = GetRecordValue(record, "b3f96885-eaf9-40e4-b77d-684da5dfd87b.ae40d51c-30ad-4823-bb7e-0c523e115816"),
                BillingAddressId = GetRecordValue(record, "c5eb3a5d-30eb-4dfd-bc62-dd6a61eeb49d"),
                BillingAddressName = GetRecordValue(record, "c5eb3a5d-30eb-4dfd-bc62-dd6a61eeb49d.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                TaxCategory = GetRecordValue(record, "e0b4cd22-fb17-4258-9e5a-3f604625a237"),
                TaxCategoryName = BillBookEntriesBo.GetTaxCategoryName(GetRecordValue(record, "e0b4cd22-fb17-4258-9e5a-3f604625a237")),
                VATID = GetRecordValue(record, "e0e60b78-a713-408b-8f99-0fb5cabe5bf5"),
                CostCentreId = GetRecordValue(record, "66c30f67-9952-42ca-8e30-c6b14dc030e1"),
                CostCentreName = GetRecordValue(record, "66c30f67-9952-42ca-8e30-c6b14dc030e1.75ba6380-325b-4db7-a904-313f4cf10708"),
                EmployeeInChargeId = GetRecordValue(record, "3186952e-9769-4bc5-84d6-8b2238086c86"),
                EmployeeInChargeName = GetRecordValue(record, "3186952e-9769-4bc5-84d6-8b2238086c86.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                StatusName = GetRecordValue(record, "0a1240bc-8c6a-43af-b847-a4e37354316a.a26b84be-c207-4ae1-a032-5114a24ad801"),
                CashTransferApproval = GetRecordValue<bool>(record, "bd2b9379-9e9a-44d1-b343-2f987b93b133"),
                DeliveredToAccounting = GetRecordValue<bool>(record, "e64f59bd-5045-4e5b-9193-94787fc12254"),
                PaymentStatus = GetRecordValue(record, "163b8280-8936-4178-9ca4-4a2be6d1d160"),
                PaymentStatusName = BillBookEntriesBo.GetPaymentStatusName(GetRecordValue(record, "163b8280-8936-4178-9ca4-4a2be6d1d160")),
                PaymentDate = GetRecordValue<DateTime>(record, "dfacc60e-3440-45e0-89c8-4da8fea85fad"),
                FineAmount = GetRecordValue<float>(record, "449acd01-d5be-4de1-8246-1f52e3a54c8d"),
                DelayInterestAmount = GetRecordValue<float>(record, "76ae14f3-b7f3-4f15-a6ec-7c1422dffda6"),
                FilingDate = GetRecordValue<DateTime>(record, "f2b7cfc0-61dd-4c4e-85be-b97c0a28faa5"),
                VoucherDate = GetRecordValue<DateTime>(record, "01607460-5b5b-4d5f-ac92-6c39665c14cd"),
                VoucherNumber = GetRecordValue(record, "bd7adecb-cffb-4135-b456-affdd28bbbea"),
                VoucherDocumentId = GetRecordValue(record, "7b34f5cf-af6b-4c8e-b119-785db34b340d"),
                VoucherDocumentName = GetRecordValue(record, "7b34f5cf-af6b-4c8e-b119-785db34b340d.2fcac857-6747-498c-8fdc-367b7f8f4839"),
                OrderNumber = GetRecordValue(record, "acf45bd6-6a14-466a-a36d-034d6fa40fc0"),
                ProcessingNumber = GetRecordValue(record, "6e2d5553-5c4f-439c-bc8e-93a13252161e.e48d8e4b-0cfa-4c9c-ba0b-ce2b40edd5f6"),
                AmountSplitting = GetRecordValue<bool>(record, "395498e2-2d48-45fb-8387-c01a1cb708cb"),
                GrossAmount = GetRecordValue<float>(record, "64018e8f-3496-48fa-b42a-ec63fae3c1ee"),
                CashDiscountableAmount = GetRecordValue<float>(record, "c1290dd1-a47c-48b1-a422-2a43dde67d09"),
                CompensatedAmount = GetRecordValue<float>(record, "f1a9475a-cb38-4dea-8a6b-436e1ea80999"),
                OpenAmount = GetRecordValue<float>(record, "77769eb6-a5b7-46c2-9c36-15ccc366ac24"),
                PaidAmount = GetRecordValue<float>(record, "e2ea114a-558a-451c-9390-149f7bb90cc2"),
                TaxRateName = GetRecordValue(record, "33e4a8d7-21b2-46d8-a714-058989bd9aed.b9670812-656a-4f5f-b735-682e24e6c434"),
                ProfitAndLossAccountName = GetRecordValue(record, "de800561-83d4-4544-b0d1-b3a0cf144f35.5a9fceae-b51c-4f8e-8b24-dfec4a0456f3"),
                TaxPercentage = GetRecordValue(record, "1ead1afe-8545-4530-8886-b9bd718ca21a"),
                NetAmount = GetRecordValue<float>(record, "d67db6f6-f537-4512-a6d5-bf17b363f3c1"),
                DepositAmount = GetRecordValue<float>(record, "0185746e-dcc5-4aeb-be89-4397607541aa"),
                DepositMaturityDate = GetRecordValue<DateTime>(record, "e5cc8a8a-b959-46f6-9dd9-5b55d90837b4"),
                PaymentTermName = GetRecordValue(record, "1360c4a6-c430-4653-a6a8-8862734b4a10.2f66eedf-7687-4ef5-8324-11939ee39b99"),
                PaymentKind = GetRecordValue(record, "3db7fec7-ebfa-482a-a29d-f16e82cbdb6b"),
                PaymentKindName = BillBookEntriesBo.GetPaymentKindName(GetRecordValue(record, "3db7fec7-ebfa-482a-a29d-f16e82cbdb6b")),
                InstantClearing = GetRecordValue<bool>(record, "8daab244-c16e-4e09-90fa-4030b55974fb"),
                CashDiscountRate1 = GetRecordValue<float>(record, "a1373e26-ed89-4534-bca8-34059fcab23d"),
                CashDiscountAmount1 = GetRecordValue<float>(record, "c3219a02-44dc-4f09-9343-cb1d932327d7"),
                CashDiscountDays1 = GetRecordValue<int>(record, "5b59b30e-911d-4ec8-973c-c87399c01b17"),
                CashDiscountDate1 = GetRecordValue<DateTime>(record, "299b573e-36aa-4b6e-ac32-f1b73ae50021"),
                CashDiscountRate2 = GetRecordValue<float>(record, "671ff402-2e79-4c28-aba0-f89176c40212"),
                CashDiscountAmount2 = GetRecordValue<float>(record, "8020e2ab-2baa-4c2d-879c-09d09e787107"),
                CashDiscountDays2 = GetRecordValue<int>(record, "41244f5b-0131-4eb7-a6c7-095ba23871eb"),
                CashDiscountDate2 = GetRecordValue<DateTime>(record, "7987dcaa-671d-4f38-b7c9-f3981bc19d7d"),
                MaturityDays = GetRecordValue<int>(record, "6e78db95-0556-4d59-8e66-db8b612b34b1"),
                MaturityDate = GetRecordValue<DateTime>(record, "a5293b4f-a5c3-491e-a780-f61355bba054"),
                CashRegisterName = GetRecordValue(record, "52b88424-ee5d-4ba0-8cb6-fc5c8e101053.5ea38e21-dc59-4549-a571-224419c4a1af"),
                OwnBankConnectionName = GetRecordValue(record, "a893ad40-87d3-4833-9137-eac77c4f4e7b.deb18952-54a8-4743-af05-119aa66bb8bc"),
                AddressBankConnectionName = GetRecordValue(record, "39e3b8ea-2930-4b2f-b4e5-63c8bb519328.5ef56c81-b19e-4514-96a8-7118ed0edadc"),
                Dunning = GetRecordValue<bool>(record, "ddbb027f-5b94-4d12-a9c4-4e512b8683c1"),
                DunningLevel = GetRecordValue(record, "49160116-fdd1-41db-bf95-fad3976be0a2"),
                DunningLevelName = BillBookEntriesBo.GetDunningLevelName(GetRecordValue(record, "49160116-fdd1-41db-bf95-fad3976be0a2")),
                LastDunningDate = GetRecordValue<DateTime>(record, "2cfef05b-5c62-486f-a7ad-e1cf28bb83f0"),
                NextDunningDate = GetRecordValue<DateTime>(record, "a98f9067-e65e-40ee-ab96-62959bec54bd"),
            };
        }
    }

    /// <summary>
    /// Loads a contact note. Unlike the bill book models, a null record gives null, and the
    /// duration field goes through the TimeSpan branch of GetRecordValue&lt;T1&gt;.
    /// </summary>
    public class ContactNoteEditorModel : BaseRecordModel<ContactNote>
    {
        protected override string ObjectId => "f09634a5-b8da-43e9-9461-268144a1c45c";

        /// <summary>
        /// Several ids come as a bare id and a dotted id with the same prefix, which fill an id
        /// property and a name property, for example AddressId and AddressName.
        /// </summary>
        protected override string[] LoadingFieldIds => new[]
        {
            "161857f6-d44b-4bc8-9ee0-72d789ea9946",
            "10e50fc2-d931-41e1-ad07-c07df8921b00",
            "ffb5476c-63c6-413f-a7b8-1f681018758a.b1899282-e2c2-469f-af41-ec2abb517e6f",
            "5dde627a-8aae-4e70-bb30-89c0b9efab36.1a3997ce-3b18-461c-93ba-0f776aaf8af1",
            "b043cb33-6c9f-4080-ac83-7acb10f46e82.ae40d51c-30ad-4823-bb7e-0c523e115816",
            "d2f5747c-9370-43b0-980e-ae444e330a9e",
            "d2f5747c-9370-43b0-980e-ae444e330a9e.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "a00b357b-34c5-4358-b557-03367e96968a",
            "a00b357b-34c5-4358-b557-03367e96968a.390e7cd0-3976-4017-acc6-48998c249ca9",
            "3594121c-fdbf-4302-91dc-0124c358a7ee",
            "3594121c-fdbf-4302-91dc-0124c358a7ee.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "6b22e8f0-6847-4e33-9df9-9e93bb1c21f3",
            "6b22e8f0-6847-4e33-9df9-9e93bb1c21f3.51473aba-adc2-41f5-ba1d-925b8d99b525",
            "2d656ba4-13a7-4251-80bd-9af5e3de28f4",
            "206992e9-80bc-4457-9122-ca95646c096c",
            "7467002f-ede8-4c4a-90d1-4c8bd28fb81c",
            "25554595-0a31-453a-8151-891618cbc4dd"
        };

        protected override ContactNote ConvertRecordToItem(List<XElement> record)
        {
            // Returns null rather than an empty ContactNote, the same value GetItem returns when a
            // load fails.
            if (record == null)
            {
                return null;
            }
            // Begin and End become DateTime.MinValue when blank or unparsable. Duration is parsed
            // from its own field by ConnectionHelper, not computed from Begin and End.
            return new ContactNote
            {
                Number = GetRecordValue(record, "161857f6-d44b-4bc8-9ee0-72d789ea9946"),
                Name = GetRecordValue(record, "10e50fc2-d931-41e1-ad07-c07df8921b00"),
                ContactKindName = GetRecordValue(record, "ffb5476c-63c6-413f-a7b8-1f681018758a.b1899282-e2c2-469f-af41-ec2abb517e6f"),
                ContactReasonName = GetRecordValue(record, "5dde627a-8aae-4e70-bb30-89c0b9efab36.1a3997ce-3b18-461c-93ba-0f776aaf8af1"),
                ProjectName = GetRecordValue(record, "b043cb33-6c9f-4080-ac83-7acb10f46e82.ae40d51c-30ad-4823-bb7e-0c523e115816"),
                AddressId = GetRecordValue(record, "d2f5747c-9370-43b0-980e-ae444e330a9e"),
                AddressName = GetRecordValue(record, "d2f5747c-9370-43b0-980e-ae444e330a9e.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                AddressContactId = GetRecordValue(record, "a00b357b-34c5-4358-b557-03367e96968a"),
                AddressContactName = GetRecordValue(record, "a00b357b-34c5-4358-b557-03367e96968a.390e7cd0-3976-4017-acc6-48998c249ca9"),
                EmployeeInChargeId = GetRecordValue(record, "3594121c-fdbf-4302-91dc-0124c358a7ee"),
                EmployeeInChargeName = GetRecordValue(record, "3594121c-fdbf-4302-91dc-0124c358a7ee.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                StatusId = GetRecordValue(record, "6b22e8f0-6847-4e33-9df9-9e93bb1c21f3"),
                StatusName = GetRecordValue(record, "6b22e8f0-6847-4e33-9df9-9e93bb1c21f3.51473aba-adc2-41f5-ba1d-925b8d99b525"),
                Begin = GetRecordValue<DateTime>(record, "2d656ba4-13a7-4251-80bd-9af5e3de28f4"),
                End = GetRecordValue<DateTime>(record, "206992e9-80bc-4457-9122-ca95646c096c"),
                Duration = GetRecordValue<TimeSpan>(record, "7467002f-ede8-4c4a-90d1-4c8bd28fb81c"),
                Description = GetRecordValue(record, "25554595-0a31-453a-8151-891618cbc4dd"),
            };
        }
    }
}
