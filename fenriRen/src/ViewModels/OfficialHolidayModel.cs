/*
 * Turns each record into an OfficialHoliday with a date and a movable-feast flag. These are read
 * as DateTime and bool through the generic GetRecordValue.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Helper;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    internal class OfficialHolidayModel : BaseModel<OfficialHoliday>
    {
        protected override string ObjectId => "dafc2964-41ec-4399-ba3e-eb1d2df5e3ed";
        protected override string[] LoadingFieldIds => new [] { "34a3a3d5-9623-4c28-ac5d-7ee7d5480eed", "d5c1dfbc-f4a0-4c67-a44d-233ad9ce2a1a"};

        protected override OfficialHoliday ConvertRecordToItem(List<XElement> record)
        {
            // A null record gives a null holiday.
            if (record == null)
            {
                return null;
            }

            // No display text is derived here; both values stay typed.
            return new OfficialHoliday
            {
                Date = GetRecordValue<DateTime>(record, "34a3a3d5-9623-4c28-ac5d-7ee7d5480eed"),
                MovableFeast = GetRecordValue<bool>(record, "d5c1dfbc-f4a0-4c67-a44d-233ad9ce2a1a")
            };
        }
    }
}
