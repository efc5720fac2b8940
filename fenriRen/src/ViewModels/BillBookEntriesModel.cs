/*
 * Loads the bill list: it names the server object and fields to fetch, and converts each returned
 * row into a BillBookEntry. The base class requests the fields in LoadingFieldIds order, builds
 * the map from field id to column, and calls ConvertRecordToItem once per row, which reads values
 * by field id through GetRecordValue. The open amount arrives as text and is parsed by local
 * helpers that accept either decimal separator and a leading or trailing minus, then shown again
 * with German grouping. Gross and net amounts are shown exactly as received, and rows whose
 * maturity has been reached get red text.
 */
using fenriRen.BusinessObjects;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

using Xamarin.Forms;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// Bill list model; marks overdue bills red through TextColor.
    /// </summary>
    class BillBookEntriesModel : BaseModel<BillBookEntry>
    {
        /// <summary>
        /// The server object whose records are loaded; the base loader passes it to LoadRecords
        /// with the field list below.
        /// </summary>
        protected override string ObjectId => "c417f230-9c8f-4180-b960-356a60ce95cc";

        /// <summary>
        /// The lookup keys in ConvertRecordToItem must match these ids exactly, or GetFieldIndex
        /// throws.
        /// </summary>
        protected override string[] LoadingFieldIds => new[]
        {
            "f18bd63c-1f7a-43e9-ad16-00af7d29fd9e", // Id
            "0162f37e-2041-4948-8276-dbeba0f8f321", // No.
            "4f4182ad-851b-4349-909d-b813bc13992b", // Name
            "c7c29e5e-cb1a-4fae-9577-fc48ded74cef", // Creation date
            "c5eb3a5d-30eb-4dfd-bc62-dd6a61eeb49d", // Bill no.
            "c5eb3a5d-30eb-4dfd-bc62-dd6a61eeb49d.5800e63b-1348-4a8f-856a-ed44bc6e1dba", // Bill no.:: A_Address.name
            "163b8280-8936-4178-9ca4-4a2be6d1d160", // Status
            "bd7adecb-cffb-4135-b456-affdd28bbbea", // Voucher no.
            "01607460-5b5b-4d5f-ac92-6c39665c14cd", // Voucher date
            "0a1240bc-8c6a-43af-b847-a4e37354316a.a26b84be-c207-4ae1-a032-5114a24ad801", // Status
            "0a1240bc-8c6a-43af-b847-a4e37354316a.4824b902-db4d-4669-9d63-ef5925deab79", // Status color
            "9ecf7843-b854-46c0-8117-1078405d3c65", // Gross amount
            "43cef13f-6739-4bca-b367-30811be69194", // Net amount
            "2c975153-46d8-4bc2-a48e-91c3e97ed959", // Open amount
            "77769eb6-a5b7-46c2-9c36-15ccc366ac24", // Open amount (number)
            "a5293b4f-a5c3-491e-a780-f61355bba054", // Maturity (DateTime sortable)
        };

        /// <summary>
        /// Called by the base loader once per row while its field-id map is filled; GetRecordValue
        /// calls made outside a load would throw, because the map is cleared afterwards.
        /// </summary>
        protected override BillBookEntry ConvertRecordToItem(List<XElement> record)
        {
            // The base loader does not add a null result, and it does not count toward the
            // alternating background shading.
            if (record == null)
            {
                return null;
            }

            // Red when the maturity is set and not after now, so a bill due today already shows
            // red; an unparsed maturity (MinValue) stays black.
            Color GetColor(DateTime maturity)
            {
                if (maturity != DateTime.MinValue && maturity <= DateTime.Now)
                {
                    return Color.Red;
                }

                return Color.Black;
            }

            // A minus anywhere is blanked and the result negated, so both "-12.50" and "12.50-"
            // give -12.5 under a comma-decimal culture.
            float GetFloatValue(string value)
            {
                if (value.Contains("-"))
                {
                    // Dots become commas and the text is parsed as de-DE, so a dot-decimal "12.50"
                    // reads as 12.5 on any device culture; the blanked minus leaves a space, which
                    // NumberStyles.Float accepts at either end.
                    float result = (float.TryParse(value.Replace('-', ' ').Replace('.', ','), NumberStyles.Float | NumberStyles.AllowThousands, new CultureInfo("de-DE"), out var floatBuffer)) ? floatBuffer : 0;
                    return -result;
                }

                // A failed parse yields 0, so an empty open amount becomes 0 and displays as
                // "0,00".
                return (float.TryParse(value.Replace('.', ','), NumberStyles.Float | NumberStyles.AllowThousands, new CultureInfo("de-DE"), out var floatBuffer2)) ? floatBuffer2 : 0;
            }

            // Only the open amount display goes through this; the gross and net display values
            // keep the server text unchanged.
            string GetCorrectValue(string value)
            {
                // Always uses German grouping: 1234.5 becomes "1.234,50", whatever the device
                // culture.
                return GetFloatValue(value).ToString("N2", new CultureInfo("de-DE"));
            }

            // Number and name are each read twice to build the "number - name" label, and the
            // payment status name and color both derive from the same status field.
            // OpenBookingAmount uses the local de-DE parse, while OpenAmount reads a separate
            // numeric field through the base invariant-culture float conversion, where empty text
            // gives float.MinValue rather than 0.
            return new BillBookEntry
            {
                Id = GetRecordValue(record, "f18bd63c-1f7a-43e9-ad16-00af7d29fd9e"),

                Number = GetRecordValue(record, "0162f37e-2041-4948-8276-dbeba0f8f321"),
                Name = GetRecordValue(record, "4f4182ad-851b-4349-909d-b813bc13992b"),
                NumberNameDisplayValue = GetRecordValue(record, "0162f37e-2041-4948-8276-dbeba0f8f321") + " - " + GetRecordValue(record, "4f4182ad-851b-4349-909d-b813bc13992b"),
                CreatedOn = GetRecordValue<DateTime>(record, "c7c29e5e-cb1a-4fae-9577-fc48ded74cef"),
                
                BillingAddressName = GetRecordValue(record, "c5eb3a5d-30eb-4dfd-bc62-dd6a61eeb49d.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),

                PaymentStatusColor = BillBookEntriesBo.GetPaymentStatusColor(GetRecordValue(record, "163b8280-8936-4178-9ca4-4a2be6d1d160")),
                PaymentStatusName = BillBookEntriesBo.GetPaymentStatusName(GetRecordValue(record, "163b8280-8936-4178-9ca4-4a2be6d1d160")),

                VoucherNumber = GetRecordValue(record, "bd7adecb-cffb-4135-b456-affdd28bbbea"),
                VoucherDate = GetRecordValue<DateTime>(record, "01607460-5b5b-4d5f-ac92-6c39665c14cd"),
                VoucherDateDisplayValue = ConnectionHelper.GetDateTimeDisplayValueByDateTime(GetRecordValue<DateTime>(record, "01607460-5b5b-4d5f-ac92-6c39665c14cd"), DisplayFormat.DateShort),

                StatusName = GetRecordValue(record, "0a1240bc-8c6a-43af-b847-a4e37354316a.a26b84be-c207-4ae1-a032-5114a24ad801"),
                
                StatusColor = ColorHelper.CheckColorValue(GetRecordValue(record, "0a1240bc-8c6a-43af-b847-a4e37354316a.4824b902-db4d-4669-9d63-ef5925deab79")),

                GrossBookingAmountDisplayValue = GetRecordValue(record, "9ecf7843-b854-46c0-8117-1078405d3c65"),

                NetBookingAmountDisplayValue = GetRecordValue(record, "43cef13f-6739-4bca-b367-30811be69194"),

                OpenBookingAmountDisplayValue = GetCorrectValue(GetRecordValue(record, "2c975153-46d8-4bc2-a48e-91c3e97ed959")),

                OpenBookingAmount = GetFloatValue(GetRecordValue(record, "2c975153-46d8-4bc2-a48e-91c3e97ed959")),
                OpenAmount = GetRecordValue<float>(record, "77769eb6-a5b7-46c2-9c36-15ccc366ac24"),

                TextColor = GetColor(GetRecordValue<DateTime>(record, "a5293b4f-a5c3-491e-a780-f61355bba054"))
            };
        }
    }
}
