/*
 * Loads only the taken and remaining leave of a year-account record, using the same object id as
 * AddressYearAccountEditorModel but requesting just those two fields.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    public class AddressYearAccountDoughnutModel : BaseRecordModel<AddressYearAccount>
    {
        protected override string ObjectId => "207b3790-f62b-44f1-a797-c79987532081";

        protected override string[] LoadingFieldIds => new[]
        {
            "4f33b4f6-71ca-4555-bbf5-0dee4a578c07", "f56a9812-4967-4ece-a502-c40a66b4cc4e"
        };

        protected override AddressYearAccount ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
            {
                return null;
            }

            // Both values have each dot replaced by a comma, so a stored "12.5" becomes "12,5";
            // they stay strings.
            return new AddressYearAccount
            {
                TakenLeave = GetRecordValue(record, "4f33b4f6-71ca-4555-bbf5-0dee4a578c07").Replace('.', ','),
                RemainingLeave = GetRecordValue(record, "f56a9812-4967-4ece-a502-c40a66b4cc4e").Replace('.', ','),
            };
        }
    }
}
