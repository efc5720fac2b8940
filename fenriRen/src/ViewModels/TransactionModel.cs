/*
 * Converts loaded transaction records into Transaction items that hold both typed values and
 * ready-made display strings. Amounts are read as floats and also formatted to two decimals. The
 * voucher date is kept both as a DateTime and as text from ConnectionHelper. TransactionsBo turns
 * the booking status code into a name and a colour, and the transfer status code into a name. A
 * separate pair of dotted fields, both prefixed with the same field ID, supplies StatusName and a
 * colour checked by ColorHelper, so each transaction carries two independent status displays.
 */
using System;
using System.Collections.Generic;
using fenriRen.BusinessObjects;
using fenriRen.Helper;
using fenriRen.Models;
using Xamarin.Forms.Internals;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// Loading-model for transactions
    /// </summary>
    [Preserve(AllMembers = true)]
    class TransactionModel : BaseModel<Transaction>
    {
        /// <summary>
        /// Gets the ID of the Transaction in generictable for Transaction 
        /// </summary>
        protected override string ObjectId => "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88";

        /// <summary>
        /// loadingFields for the query load
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
            {
                "e085efe9-349d-4b72-aeef-2453a4098bd2",
                "6d7e8389-f242-4b29-a234-117e49ba48e2",
                "80007bff-9df2-4091-a1b3-349abe4f844b",
                "a334098d-90af-4194-9a9a-d813e9c64b8f",
                "63e8cf9c-4008-4792-a919-880bf0869915.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                "ecbf16f5-3593-402c-b14b-ce4746dd0967",
                "23ed8028-25e2-4963-b43f-5cdcd8eaef0e.426ef977-7291-447a-9288-3eacf5958805",
                "23ed8028-25e2-4963-b43f-5cdcd8eaef0e.6e959f7d-4c13-48b2-8b69-72994d70bb6c",
                "83457a43-4286-467d-b3c2-a6235a05cba7",
                "da38c875-0835-4242-b552-24d890e442fa",
                "bc394fcb-8739-45e2-b802-b8199970f377",
                "ba0ea241-27b7-44ee-8572-668476648205",
                "cf7051ce-c657-46ab-bee9-2960cbcc4323"
            };

        /// <summary>
        /// Convert the loaded "record" to a <see cref="Transaction"/>-item
        /// </summary>
        /// <param name="record">Record to convert</param>
        /// <returns><see cref="Transaction"/>-item if the record is valid</returns>
        protected override Transaction ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // A null record gives null instead of a transaction.
            if (record == null)
                return null;

            // Number and name form NumberName as "number - name", so "R-7" and "Repair" give "R-7
            // - Repair". Net and gross amounts are each read twice: once as a float and once as
            // text with format "F2". That format follows the current culture, so 12.5 becomes
            // "12.50" or "12,50" depending on its decimal separator. The booking status field
            // feeds both BookingStatusName and BookingStatusColor, and the voucher date field
            // feeds both VoucherDate and VoucherDateDisplayValue.
            return new Transaction
            {
                Id = GetRecordValue(record, "e085efe9-349d-4b72-aeef-2453a4098bd2"),
                Number = GetRecordValue(record, "6d7e8389-f242-4b29-a234-117e49ba48e2"),
                Name = GetRecordValue(record, "80007bff-9df2-4091-a1b3-349abe4f844b"),
                NumberName = GetRecordValue(record, "6d7e8389-f242-4b29-a234-117e49ba48e2") + " - " + GetRecordValue(record, "80007bff-9df2-4091-a1b3-349abe4f844b"),
                VoucherDateDisplayValue = ConnectionHelper.GetDateStringByDateTime(GetRecordValue<DateTime>(record, "a334098d-90af-4194-9a9a-d813e9c64b8f")),
                AddressName = GetRecordValue(record, "63e8cf9c-4008-4792-a919-880bf0869915.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                BookingStatusName = TransactionsBo.GetBookingStatusName(GetRecordValue(record, "ecbf16f5-3593-402c-b14b-ce4746dd0967")),
                BookingStatusColor = TransactionsBo.GetBookingStatusColor(GetRecordValue(record, "ecbf16f5-3593-402c-b14b-ce4746dd0967")),
                NetAmountDisplayValue = GetRecordValue<float>(record, "83457a43-4286-467d-b3c2-a6235a05cba7").ToString("F2"), 
                NetAmount = GetRecordValue<float>(record, "83457a43-4286-467d-b3c2-a6235a05cba7"),
                GrossAmountDisplayValue = GetRecordValue<float>(record, "da38c875-0835-4242-b552-24d890e442fa").ToString("F2"),
                GrossAmount = GetRecordValue<float>(record, "da38c875-0835-4242-b552-24d890e442fa"),
                TransferStatusName = TransactionsBo.GetTransferStatusName(GetRecordValue(record, "bc394fcb-8739-45e2-b802-b8199970f377")),
                CreatedOn = GetRecordValue<DateTime>(record, "ba0ea241-27b7-44ee-8572-668476648205"),
                LastModifiedOn = GetRecordValue<DateTime>(record, "cf7051ce-c657-46ab-bee9-2960cbcc4323"),
                VoucherDate = GetRecordValue<DateTime>(record, "a334098d-90af-4194-9a9a-d813e9c64b8f"),
                StatusName = GetRecordValue(record, "23ed8028-25e2-4963-b43f-5cdcd8eaef0e.426ef977-7291-447a-9288-3eacf5958805"),
                StatusColor = ColorHelper.CheckColorValue(GetRecordValue(record, "23ed8028-25e2-4963-b43f-5cdcd8eaef0e.6e959f7d-4c13-48b2-8b69-72994d70bb6c"))
            };
        }
    }
}
