/*
 * Reads two float values from records of the year account object type into AddressYearAccount
 * items. The values are called available holiday and recorded time sum in the field list. They are
 * stored as RemainingLeaveFloat and TotalHoursBalanceFloat. No Id is loaded or set here, and a
 * null record gives null.
 */
using System.Collections.Generic;
using fenriRen.Models;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    class AddressYearAccountModel : BaseModel<AddressYearAccount>
    {
        protected override string ObjectId
        {
            get { return "207b3790-f62b-44f1-a797-c79987532081"; }
        }

        protected override string[] LoadingFieldIds
        {
            get
            {
                return new string[]
                {
                    "f56a9812-4967-4ece-a502-c40a66b4cc4e", //AvailableHolidayFloat
                    "2f9a6252-e3dc-45e7-bdf3-a78b05e248b0", //RecordedTimceSumFloat
                };
            }
        }

        /// <summary>
        /// Both values go through the generic GetRecordValue&lt;float&gt;, so their conversion from
        /// the record's text is handled by the base class.
        /// </summary>
        protected override AddressYearAccount ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
                return null;

            AddressYearAccount item = new AddressYearAccount
            {
                RemainingLeaveFloat = GetRecordValue<float>(record, "f56a9812-4967-4ece-a502-c40a66b4cc4e"),
                TotalHoursBalanceFloat = GetRecordValue<float>(record, "2f9a6252-e3dc-45e7-bdf3-a78b05e248b0"),
            };


            return item;
        }
    }
}
