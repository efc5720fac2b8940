/*
 * Reads the seven weekday flags of an availability-schedule record into an AvailabilitySchedule,
 * each through the bool overload of GetRecordValue keyed by its field id. The base class takes the
 * object id and field-id list and passes each loaded record to ConvertRecordToItem.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    internal class AvailabilityScheduleEditorModel : BaseRecordModel<AvailabilitySchedule>
    {
        protected override string ObjectId => "3022c322-8f8f-4352-a5a7-b3dfd55211e9";

        /// <summary>
        /// One id per weekday, Monday to Sunday, in the same order ConvertRecordToItem reads them.
        /// </summary>
        protected override string[] LoadingFieldIds => new[]
        {
            "5016099d-b92a-4a15-96b5-545b70184296", "58257130-cb31-4ca0-9318-74b852709d90",
            "4db53fe7-e6f5-4a16-ba6f-aab3cdb00607", "e05109a0-3eb7-452f-a98f-1e0720b03c14",
            "bbed79f1-8bb3-4ce3-8d07-c8b8a1e0e223", "cb4d9e5d-0fe4-4c59-8763-26142a2c4606",
            "a642994e-bc73-4ee4-8651-9bd84c763782"
        };

        protected override AvailabilitySchedule ConvertRecordToItem(List<XElement> record)
        {
            // A null record gives an empty AvailabilitySchedule rather than null, so every day
            // flag keeps the default that AvailabilitySchedule gives it.
            if (record == null)
            {
                return new AvailabilitySchedule();
            }

            return new AvailabilitySchedule
            {
                ActiveMonday = GetRecordValue <bool>(record, "5016099d-b92a-4a15-96b5-545b70184296"),
                ActiveTuesday = GetRecordValue<bool>(record, "58257130-cb31-4ca0-9318-74b852709d90"),
                ActiveWednesday = GetRecordValue<bool>(record, "4db53fe7-e6f5-4a16-ba6f-aab3cdb00607"),
                ActiveThursday = GetRecordValue<bool>(record, "e05109a0-3eb7-452f-a98f-1e0720b03c14"),
                ActiveFriday = GetRecordValue<bool>(record, "bbed79f1-8bb3-4ce3-8d07-c8b8a1e0e223"),
                ActiveSaturday = GetRecordValue<bool>(record, "cb4d9e5d-0fe4-4c59-8763-26142a2c4606"),
                ActiveSunday = GetRecordValue<bool>(record, "a642994e-bc73-4ee4-8651-9bd84c763782"),
            };
        }
    }
}
