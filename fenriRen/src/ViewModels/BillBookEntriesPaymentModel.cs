/*
 * Loads a bill's payments and converts each row into a BillBookEntriesPayment holding an id, a
 * date and a compensation amount. The base class fetches the three fields in the listed order and
 * hands each row to ConvertRecordToItem. The amount is read twice: once as a number through the
 * base float conversion, and once as display text through GetCorrectValue, which uses its own
 * comma and sign handling.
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
    /// Payment list model for bills.
    /// </summary>
    class BillBookEntriesPaymentModel : BaseModel<BillBookEntriesPayment>
    {
        /// <summary>
        /// The server object passed to LoadRecords for these payment rows.
        /// </summary>
        protected override string ObjectId => "1b548d9f-b982-456b-9160-96a2aa8a71bf";

        protected override string[] LoadingFieldIds => new[]
        {
            "5d034029-2271-4a58-955d-f6ecc8be0d1d", // Id,
            "442d5963-d0aa-45a7-a315-0f021b50d71e", // date
            "e3bf11e7-82ee-4a8b-9d42-d6f02bd2e15c",
        };

        protected override BillBookEntriesPayment ConvertRecordToItem(List<XElement> record)
        {
            // A null result is skipped by the base loader.
            if (record == null)
            {
                return null;
            }

            // An empty amount gives float.MinValue for CompensationAmount but "0,00" for the
            // display text, because GetFloatValue turns a failed parse of empty text into 0.
            return new BillBookEntriesPayment
            {
                Id = GetRecordValue(record, "5d034029-2271-4a58-955d-f6ecc8be0d1d"),
                Date = GetRecordValue<DateTime>(record, "442d5963-d0aa-45a7-a315-0f021b50d71e"),
                DateDisplayValue = ConnectionHelper.GetDateDisplayValueByDateTime(GetRecordValue<DateTime>(record, "442d5963-d0aa-45a7-a315-0f021b50d71e"), DisplayFormat.DateShort),
                CompensationAmount = GetRecordValue<float>(record, "e3bf11e7-82ee-4a8b-9d42-d6f02bd2e15c"),
                CompensationAmountDisplayValue = GetCorrectValue(GetRecordValue(record, "e3bf11e7-82ee-4a8b-9d42-d6f02bd2e15c")),
            };
        }

        /// <summary>
        /// Same sign and comma handling as in BillBookEntriesModel: "-12.50" gives -12.5 under a
        /// comma-decimal culture.
        /// </summary>
        private float GetFloatValue(string value)
        {
            if (value.Contains("-"))
            {
                // The blanked minus becomes a space that NumberStyles.Float accepts, so "12,50-"
                // gives -12.5.
                float result = (float.TryParse(value.Replace('-', ' ').Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var floatBuffer)) ? floatBuffer : 0;
                return -result;
            }

            // Without AllowThousands, grouped text such as "1.234,50" becomes "1.234.50", fails to
            // parse and yields 0.
            return (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var floatBuffer2)) ? floatBuffer2 : 0;
        }

        /// <summary>
        /// Formats as German currency-style text, e.g. 1234.5 gives "1.234,50".
        /// </summary>
        private string GetCorrectValue(string value)
        {
            return GetFloatValue(value).ToString("N2", new CultureInfo("de-DE"));
        }
    }
}
