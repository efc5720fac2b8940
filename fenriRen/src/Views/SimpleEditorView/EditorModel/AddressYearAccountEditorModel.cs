/*
 * Maps a year-account record, given as a list of XML elements, onto an AddressYearAccount for the
 * simple editor. The base class takes the object id and field ids below and passes each loaded
 * record to ConvertRecordToItem. Every value is kept as a string. All except Id, EmployeeName and
 * Year have their dots replaced by commas.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    public class AddressYearAccountEditorModel : BaseRecordModel<AddressYearAccount>
    {
        /// <summary>
        /// Same object id as AddressYearAccountDoughnutModel; this model requests the full field
        /// set rather than only taken and remaining leave.
        /// </summary>
        protected override string ObjectId => "207b3790-f62b-44f1-a797-c79987532081";


        /// <summary>
        /// The employee name is requested only as a dotted id; the id before the dot is not
        /// requested on its own.
        /// </summary>
        protected override string[] LoadingFieldIds => new[]
        {
            "d0bb697a-dbfb-48fb-b86a-7ee6cda1d0c3", "ecc0ef09-7548-47fc-b156-06c5f92c840a.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "ab39256e-5f4e-4be9-8375-3c6f72b1121f", "c05e9205-7015-4a8a-be2e-57dcaaa98280",
            "f70c5ea9-6e17-4873-8f4f-1d55d6fa4a8e", "4125793a-4bc3-42f4-bffa-80c61c7bffd1",
            "4f33b4f6-71ca-4555-bbf5-0dee4a578c07", "f56a9812-4967-4ece-a502-c40a66b4cc4e",
            "daf0132d-8f65-4d7b-a655-d600bab054e6", "eaa9e0c4-0cb0-4e3d-a396-c12b7a22632e",
            "5c63cdc3-c048-4888-a55d-134b2c410efb", "7607d7d8-eda8-42aa-b59f-b68b4e495af6",
            "1ed1ddec-9fc0-4cd5-9e4e-67f1589f97d2", "0cef2a64-5707-4cea-bdb4-66e165d5dc62", "2f9a6252-e3dc-45e7-bdf3-a78b05e248b0"
        };

        protected override AddressYearAccount ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields null rather than an empty AddressYearAccount.
            if (record == null)
            {
                return null;
            }

            // The Replace calls only swap each decimal point for a comma, so a stored "2.5"
            // becomes "2,5" in the item. The values are never parsed as numbers, and totals are
            // taken as stored rather than summed here.
            return new AddressYearAccount
            {
                Id = GetRecordValue(record, "d0bb697a-dbfb-48fb-b86a-7ee6cda1d0c3"),
                EmployeeName = GetRecordValue(record, "ecc0ef09-7548-47fc-b156-06c5f92c840a.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                Year = GetRecordValue(record, "ab39256e-5f4e-4be9-8375-3c6f72b1121f"),
                AnnualLeave = GetRecordValue(record, "c05e9205-7015-4a8a-be2e-57dcaaa98280").Replace('.', ','),
                RemainingLeaveFromPreviousYear = GetRecordValue(record, "f70c5ea9-6e17-4873-8f4f-1d55d6fa4a8e").Replace('.', ','),
                TotalLeave = GetRecordValue(record, "4125793a-4bc3-42f4-bffa-80c61c7bffd1").Replace('.', ','),
                TakenLeave = GetRecordValue(record, "4f33b4f6-71ca-4555-bbf5-0dee4a578c07").Replace('.', ','),
                RemainingLeave = GetRecordValue(record, "f56a9812-4967-4ece-a502-c40a66b4cc4e").Replace('.', ','),
                Sickness = GetRecordValue(record, "daf0132d-8f65-4d7b-a655-d600bab054e6").Replace('.', ','),
                SicknessOfChild = GetRecordValue(record, "eaa9e0c4-0cb0-4e3d-a396-c12b7a22632e").Replace('.', ','),
                OtherAbsence = GetRecordValue(record, "5c63cdc3-c048-4888-a55d-134b2c410efb").Replace('.', ','),
                TotalAbsence = GetRecordValue(record, "7607d7d8-eda8-42aa-b59f-b68b4e495af6").Replace('.', ','),
                HoursBalanceFromPreviousYear = GetRecordValue(record, "1ed1ddec-9fc0-4cd5-9e4e-67f1589f97d2").Replace('.', ','),
                HoursBalanceFromCurrentYear = GetRecordValue(record, "0cef2a64-5707-4cea-bdb4-66e165d5dc62").Replace('.', ','),
                TotalHoursBalance = GetRecordValue(record, "2f9a6252-e3dc-45e7-bdf3-a78b05e248b0").Replace('.', ','),
            };
        }
    }
}
