/*
 * Static helpers for semicolon-separated value lists, small list and time utilities, and filtering
 * date lists by holidays and availability schedules. A value list travels as one string;
 * GetValuesAsArray and GetValuesAsString convert between that string and an array, and most list
 * methods work on the array form. GenerateDateList builds a date list as a string.
 * RemoveDatesByHolidays and RemoveDatesByAvailabilitySchedule each split such a string, drop some
 * dates and join the rest back with ";". The AvailabilitySchedule day methods each read one field
 * of a schedule record through ServiceHelper.LookupFieldValue, choose the field id by weekday, and
 * convert the text to a time, flag, integer or float. No state is kept between calls.
 */
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.Views.SimpleEditorView.EditorModel;
using fenriRen.WebService.WebServiceModels;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace fenriRen.Helper
{
    /// <summary>
    /// Being a static class lets GetValuesAsArray work as an extension method on string; the other
    /// members are plain static calls.
    /// </summary>
    internal static class FunctionHelper
    {
        #region Value List Methods

        /// <summary>
        /// Called as "a;b".GetValuesAsArray() this gives ["a","b"]; separators next to each other
        /// produce empty items, so "a;;b" gives three items.
        /// </summary>
        public static string[] GetValuesAsArray(this string values, char separator = ';')
        {
            // Throws on null input; an empty string gives one empty element.
            return values.Split(separator);
        }

        public static string GetValuesAsString(string[] values, char separator = ';')
        {
            // Reverses GetValuesAsArray. An empty array gives an empty string, and null items join
            // as empty text.
            return string.Join(separator.ToString(), values);
        }

        /// <summary>
        /// The separator is added only when values is not empty, so "a" plus "b" with ";" gives
        /// "a;b", and empty plus "b" gives "b".
        /// </summary>
        public static string AddValueToSource(string values, string newValue, string separator = ";")
        {
            // A null values is treated like an empty one, so the result is then just newValue.
            if (!string.IsNullOrEmpty(values))
                return values + separator + newValue;
            
            return newValue;
        }

        /// <summary>
        /// With equalsValue, only the first exact match is removed. Otherwise every item containing
        /// valueToRemove as a substring is dropped. The separator is never used.
        /// </summary>
        public static string[] RemoveValueFromSource(string[] values, string valueToRemove, char separator, bool equalsValue = true)
        {
            // The work is done on a copy, so the caller's array is never changed by either branch.
            List<string> items = values.ToList();

            if (equalsValue)
            {
                // For ["a","b","a"] minus "a" the result is ["b","a"]; a value not in the list
                // returns an unchanged copy.
                items.Remove(valueToRemove);
                return items.ToArray();
            }

            // not equals value
            List<string> updatedValues = new List<string>();
            foreach (var item in values)
            {
                // Contains is an ordinal, case-sensitive substring test. Removing "ab" from
                // ["abc","xb","ab"] leaves ["xb"], and an empty valueToRemove matches every item,
                // giving an empty array.
                if (!item.Contains(valueToRemove))
                    updatedValues.Add(item);
            }

            return updatedValues.ToArray();
        }

        /// <summary>
        /// The returned position is 1-based; -1 means not found.
        /// </summary>
        public static int GetValuePosition(string[] values, string value)
        {
            // The comparison is exact and case-sensitive, and the first hit wins: for
            // ["a","b","b"] and "b" index 1 is found and 2 is returned.
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] == value)
                    return i + 1;
            }
            return -1;
        }

        /// <summary>
        /// Every entry must split into enough parts for both positions, or indexing throws.
        /// </summary>
        public static string GetValueFromSplittingValues(string[] values, string searchValue, int searchPosition, int returnPosition, char splittingSeparator = ':')
        {
            // The first entry whose part at searchPosition equals searchValue decides the result.
            foreach (string str in values)
            {
                string[] splitting = GetValuesAsArray(str, splittingSeparator);
                // For ["1:red","2:blue"], searching "2" at position 0 and returning position 1
                // gives "blue".
                if (searchValue == splitting[searchPosition])
                    return splitting[returnPosition];
            }
            return string.Empty;
        }

        public static string[] UpdateValue(string[] values, string oldValue, string newValue)
        {
            List<string> items = new List<string>();
            foreach (string item in values)
            {
                // Every exact match is replaced, not just the first, and a new array is returned:
                // ["a","b","a"] with "a" changed to "c" gives ["c","b","c"].
                items.Add(item == oldValue ? newValue : item);
            }
            return items.ToArray();
        }

        public static string[] FirstValue(List<string[]> values)
        {
            foreach (string[] item in values)
            {
                // Returns the first pair whose first element is non-empty; each item must have at
                // least one element.
                if (!string.IsNullOrEmpty(item[0]))
                    return item;
            }
            // The fallback has two empty elements, so both [0] and [1] can be read from it.
            return new[] { "", "" };
        }

        public static string FirstValue(List<string> values)
        {
            foreach (string item in values)
            {
                // Null and empty strings are skipped, but whitespace counts as a value; an empty
                // list or a list of only empty items gives "".
                if (!string.IsNullOrEmpty(item))
                    return item;
            }
            return "";
        }

        /// <summary>
        /// Rounds the minutes up to the next multiple of clocking's minutes within the hour. For
        /// example, 9:07 with 15 gives 9:15. A minute past the last step, such as 50 with 15, gives
        /// zero. Only clocking.Minutes counts, so a clocking of whole hours leads to an endless
        /// loop.
        /// </summary>
        public static TimeSpan ClockTimeSpan(TimeSpan timeSpan, TimeSpan clocking)
        {
            // A zero or MinValue clocking turns rounding off and returns the input unchanged.
            if (clocking == new TimeSpan(0, 0, 0, 0, 0) || clocking == TimeSpan.MinValue)
                return timeSpan;
                
            int clockMinute = clocking.Minutes;
            // Only the minute components are compared; the hours, seconds and milliseconds of
            // timeSpan pass through. A time on a later step, such as 9:30 with 15, is not caught
            // here but leaves the loop with zero minutes added.
            if (timeSpan.Minutes == clockMinute)
                return timeSpan;

            do
            {
                // Seconds are kept, so 9:07:30 with 15 adds 8 minutes and gives 9:15:30.
                if (timeSpan.Minutes <= clockMinute)
                    return timeSpan + new TimeSpan(0, 0, clockMinute - timeSpan.Minutes, 0, 0);

                clockMinute += clocking.Minutes;
            } while (clockMinute < 60);

            // The hour is lost as well, so 9:50 with 15 gives 00:00 and not 10:00.
            return new TimeSpan(0, 0, 0, 0, 0);
        }

        #endregion 

        #region Check Methods

        public static bool IsBlank(object value)
        {
            if (value == null) return true;

            // The as cast yields null for any type other than string, so an int 0 or an empty list
            // is not blank.
            var s = value as string;
            // Only null and empty strings count as blank; whitespace and other types do not.
            if (s != null && string.IsNullOrEmpty(s)) return true;

            return false;
        }

        #endregion

        #region List Methods

        /// <summary>
        /// Keeps the first occurrence of each item, in that order. A null item throws in the
        /// dictionary.
        /// </summary>
        public static List<string> RemoveDuplicates(List<string> items)
        {
            // Only the keys matter; the stored index is never read. Keys use the default
            // case-sensitive comparer, so "A" and "a" are both kept.
            Dictionary<string, int> uniqueStore = new Dictionary<string, int>();
            List<string> finalList = new List<string>();

            for (int i = 0; i < items.Count; i++)
            {
                if (!uniqueStore.ContainsKey(items[i]))
                {
                    uniqueStore.Add(items[i], i);
                }
            }

            finalList = new List<string>();
            foreach (var item in uniqueStore)
            {
                finalList.Add(item.Key);
            }

            uniqueStore.Clear();
            return finalList;
        }

        #endregion    

        #region Special Job Methods

        public static async Task<string> RemoveDatesByHolidays(string dates)
        {
            // The year comes from the local clock at the time of the call.
            int year = DateTime.Now.Year;

            // The first query filters one field for equality with "False", with no date limit.
            List<OfficialHoliday> holidays = await new OfficialHolidayModel().GetItems(ConnectionHelper.GetFilter("d5c1dfbc-f4a0-4c67-a44d-233ad9ce2a1a", FilterComparisonOperator.Equals, "False"));
            // The second query takes rows whose date field lies from 1 January 00:00:00 to 31
            // December 23:59:59 of the current year and whose other field equals "True". Both
            // boundaries pass through ConnectionHelper.ChangeDateToCorrectWsValue.
            List<OfficialHoliday> yearlyHolidays = await new OfficialHolidayModel().GetItems(ConnectionHelper.GetFilters(
                new[] { "34a3a3d5-9623-4c28-ac5d-7ee7d5480eed", "34a3a3d5-9623-4c28-ac5d-7ee7d5480eed", "d5c1dfbc-f4a0-4c67-a44d-233ad9ce2a1a" },
                new[] { FilterComparisonOperator.IsGreaterThanOrEqualTo, FilterComparisonOperator.IsLessThanOrEqualTo, FilterComparisonOperator.Equals },
                new[] { ConnectionHelper.ChangeDateToCorrectWsValue(new DateTime(year, 1, 1, 0, 0, 0)), ConnectionHelper.ChangeDateToCorrectWsValue(new DateTime(year, 12, 31, 23, 59, 59)), "True" }));
            // Holiday rows from both queries are merged, so a duplicate still only matches once
            // per date.
            holidays.AddRange(yearlyHolidays);

            List<string> newDates = new List<string>();
            string[] dateValues = GetValuesAsArray(dates, ';');
            foreach (string d in dateValues)
            {
                // Parsing uses the invariant culture, so the result does not depend on the
                // machine's regional settings.
                bool isDate = DateTime.TryParse(d, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime resultDate);
                DateTime date = isDate ? resultDate : DateTime.MinValue;
                // Matches on day and month only, ignoring year. An unparsable date becomes 1
                // January, so it is dropped if any holiday falls on 1 January.
                var test = holidays.FirstOrDefault(x => x.Date.Day == date.Day && x.Date.Month == date.Month);
                // Kept dates are copied as their original text, not reformatted. An empty dates
                // string splits into one empty item, which parses as 1 January, and the result is
                // "" either way.
                if (test == null)
                    newDates.Add(d);
            }
            return GetValuesAsString(newDates.ToArray(), ';');
        }

        public static async Task<string> RemoveDatesByAvailabilitySchedule(string dates, string availabilityScheduleId)
        {
            // An empty schedule id leaves the list unchanged.
            if (string.IsNullOrEmpty(availabilityScheduleId)) return dates;

            // The schedule is loaded once and then checked against every date in the list.
            AvailabilitySchedule availabilitySchedule = await new AvailabilityScheduleEditorModel().GetItem(availabilityScheduleId);

            List<string> newDates = new List<string>();
            string[] dateValues = GetValuesAsArray(dates, ';');
            foreach (string d in dateValues)
            {
                // ConnectionHelper.GetDateTime converts each entry, and its weekday picks which
                // Active flag is tested.
                DateTime date = ConnectionHelper.GetDateTime(d);
                switch (date.DayOfWeek)
                {
                    case System.DayOfWeek.Friday:
                        // continue skips the date, so days the schedule marks inactive are left
                        // out of the result.
                        if (!availabilitySchedule.ActiveFriday) continue;
                        break;
                    case System.DayOfWeek.Monday:
                        if (!availabilitySchedule.ActiveMonday) continue;
                        break;
                    case System.DayOfWeek.Saturday:
                        if (!availabilitySchedule.ActiveSaturday) continue;
                        break;
                    case System.DayOfWeek.Sunday:
                        if (!availabilitySchedule.ActiveSunday) continue;
                        break;
                    case System.DayOfWeek.Thursday:
                        if (!availabilitySchedule.ActiveThursday) continue;
                        break;
                    case System.DayOfWeek.Tuesday:
                        if (!availabilitySchedule.ActiveTuesday) continue;
                        break;
                    case System.DayOfWeek.Wednesday:
                        if (!availabilitySchedule.ActiveWednesday) continue;
                        break;
                }
                // Reached only when that weekday's flag is set. With only ActiveMonday false,
                // every Monday in the list is dropped and every other day is kept.
                newDates.Add(d);
            }

            return GetValuesAsString(newDates.ToArray(), ';');
        }

        /// <summary>
        /// Only the time of day matters in the result; it sits on the fixed date 1 January 1900 so
        /// it can be compared with DayEnd.
        /// </summary>
        public static async Task<DateTime> AvailabilityScheduleDayBegin(System.DayOfWeek day, string availabilityScheduleId)
        {
            // The same table id is used by every schedule lookup below; each weekday maps to its
            // own field id, and each method reads a different set of fields.
            const string availabilityScheduleTable = "3022c322-8f8f-4352-a5a7-b3dfd55211e9";

            string beginValue = "";
            // A DayOfWeek value outside the seven named days matches no case and leaves beginValue
            // empty.
            switch (day)
            {
                case System.DayOfWeek.Friday:
                    beginValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "6d5689b5-22a9-40ce-b82c-97d9d50642ac", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Monday:
                    beginValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "2954a439-92e9-4f13-9711-06ed09a64cd4", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Saturday:
                    beginValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "8be518fa-fdb0-481d-ae3c-e86d9381fd75", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Sunday:
                    beginValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "d95d4b1b-3afe-4f42-9b4f-639f7d44e222", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Thursday:
                    beginValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "c143db7f-0a65-408b-8516-921f23639ae2", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Tuesday:
                    beginValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "1a1c08ed-1458-456e-95f7-c680636cb2d1", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Wednesday:
                    beginValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "f2877330-170e-49f7-83e5-6cd3f869cb18", availabilityScheduleId);
                    break;
            }

            // A missing value gives midnight on 1 January 1900.
            if (string.IsNullOrEmpty(beginValue))
                return new DateTime(1900, 1, 1, 0, 0, 0);

            TimeSpan time = ConnectionHelper.GetTimeSpanFromWsString(beginValue);
            // If the parsed TimeSpan is 08:30:45, the result is 1900-01-01 08:30:00; seconds and
            // whole days of the TimeSpan are dropped.
            return new DateTime(1900, 1, 1, time.Hours, time.Minutes, 0);
        }

        public static async Task<bool> AvailabilityScheduleDayIsActive(System.DayOfWeek day, string availabilityScheduleId)
        {
            string availabilityScheduleTable = "3022c322-8f8f-4352-a5a7-b3dfd55211e9";

            string isActiveValue = "";
            switch (day)
            {
                case System.DayOfWeek.Friday:
                    isActiveValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "bbed79f1-8bb3-4ce3-8d07-c8b8a1e0e223", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Monday:
                    isActiveValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "5016099d-b92a-4a15-96b5-545b70184296", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Saturday:
                    isActiveValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "cb4d9e5d-0fe4-4c59-8763-26142a2c4606", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Sunday:
                    isActiveValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "a642994e-bc73-4ee4-8651-9bd84c763782", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Thursday:
                    isActiveValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "e05109a0-3eb7-452f-a98f-1e0720b03c14", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Tuesday:
                    isActiveValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "58257130-cb31-4ca0-9318-74b852709d90", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Wednesday:
                    isActiveValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "4db53fe7-e6f5-4a16-ba6f-aab3cdb00607", availabilityScheduleId);
                    break;
            }
            // bool.TryParse ignores case and surrounding whitespace, so "True" and " false " both
            // parse; empty or any other text gives false.
            bool.TryParse(isActiveValue, out bool isActive);
            return isActive;
        }

        public static async Task<DateTime> AvailabilityScheduleDayEnd(System.DayOfWeek day, string availabilityScheduleId)
        {
            string availabilityScheduleTable = "3022c322-8f8f-4352-a5a7-b3dfd55211e9";

            string endValue = "";
            switch (day)
            {
                case System.DayOfWeek.Friday:
                    endValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "122f1aa4-b743-4647-aee7-e7856f764576", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Monday:
                    endValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "6bd17dc4-29c7-4488-93b4-1feca18b4205", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Saturday:
                    endValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "3f586aec-fe96-41ab-8ee0-1a9c0de206ba", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Sunday:
                    endValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "5773a78d-d20a-45a4-be87-ac9e7e709535", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Thursday:
                    endValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "683b88e0-60e7-4330-a3d1-c9f1a72bd31e", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Tuesday:
                    endValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "08323ac3-e03e-4bd8-8624-1800403b7bdb", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Wednesday:
                    endValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "ff9ff07a-aca0-4503-87e2-ee68626236d6", availabilityScheduleId);
                    break;
            }

            // A missing end gives 01:00, not midnight as in DayBegin, so a day with neither field
            // set runs from 00:00 to 01:00.
            if (string.IsNullOrEmpty(endValue))
                return new DateTime(1900, 1, 1, 1, 0, 0);

            TimeSpan time = ConnectionHelper.GetTimeSpanFromWsString(endValue);
            // As in DayBegin, seconds and whole days of the parsed TimeSpan are dropped.
            return new DateTime(1900, 1, 1, time.Hours, time.Minutes, 0);
        }
        
         /// <summary>
         /// Reads the weekday's break field as an integer; Convert.ToInt32 parses with the current
         /// culture.
         /// </summary>
         public static async Task<int> AvailabilityScheduleDayBreak(System.DayOfWeek day, string availabilityScheduleId)
        {
            string availabilityScheduleTable = "3022c322-8f8f-4352-a5a7-b3dfd55211e9";

            string breakValue = "";
            switch (day)
            {
                case System.DayOfWeek.Friday:
                    breakValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "b19ef5c6-7a4b-4651-b395-d2d7c191b49e", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Monday:
                    breakValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "bc13248f-2d6b-4773-8d61-1eb87fb255a9", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Saturday:
                    breakValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "474fdc6a-a5c5-4843-8523-105375f39ea5", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Sunday:
                    breakValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "1c1f5633-626e-44d0-a55f-422a22a38aad", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Thursday:
                    breakValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "ca8796c2-fba1-4352-b523-3b640ca5b63f", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Tuesday:
                    breakValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "b637c258-69a7-48b5-ad12-a8675e380501", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Wednesday:
                    breakValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "a39f968d-c21e-4ee0-8ba0-d59ddd6a12de", availabilityScheduleId);
                    break;
            }

            // Convert.ToInt32 throws on a value that is not an integer.
            return string.IsNullOrEmpty(breakValue) ? 0 : Convert.ToInt32(breakValue);
        }
        
        public static async Task<float> AvailabilityScheduleDayHours(System.DayOfWeek day, string availabilityScheduleId)
        {
            string availabilityScheduleTable = "3022c322-8f8f-4352-a5a7-b3dfd55211e9";

            string hoursValue = "";
            switch (day)
            {
                case System.DayOfWeek.Friday:
                    hoursValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "7ded702c-cd5d-4388-970b-e62e4f5a27d3", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Monday:
                    hoursValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "0a9c92bd-c11a-42e3-a706-e1541e70c966", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Saturday:
                    hoursValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "7ce8929a-db2c-47a8-a190-adf14d21236a", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Sunday:
                    hoursValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "ade04925-9b81-4521-ad25-09b7d0d7856a", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Thursday:
                    hoursValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "eda82d47-4331-4e64-85cb-461ae8497266", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Tuesday:
                    hoursValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "4bf2d0b9-f6cf-4c3e-985a-95de0c5d04cf", availabilityScheduleId);
                    break;
                case System.DayOfWeek.Wednesday:
                    hoursValue = await ServiceHelper.LookupFieldValue(availabilityScheduleTable, "1863310f-d86c-478b-bfde-e1117898a3f2", availabilityScheduleId);
                    break;
            }

            // Empty text gives 0; any other value goes through ConnectionHelper.GetFloatByWsValue.
            return string.IsNullOrEmpty(hoursValue) ? 0 : ConnectionHelper.GetFloatByWsValue(hoursValue);
        }
        
        public static string GenerateDateList(DateTime fromDate, DateTime toDate)
        {
            List<string> dateList = new List<string>();
            // TimeSpan.Days truncates toward zero, so a toDate less than a whole day before
            // fromDate still gives 0 and yields the one date fromDate.
            TimeSpan span = toDate - fromDate;
            // Inclusive of both ends; a toDate before fromDate yields an empty list. The time of
            // day is ignored, so a span of 1.5 days gives two dates.
            for (int i = 0; i <= span.Days; i++)
            {
                // The time of day of fromDate is carried along but not written out.
                DateTime newDate = fromDate.AddDays(i);
                // Dates are written as MM.dd.yyyy, for example 03.07.2024 for 7 March.
                dateList.Add($"{newDate.Month:00}.{newDate.Day:00}.{newDate.Year}");
            }
            // A range from 7 to 8 March 2024 gives "03.07.2024;03.08.2024".
            return GetValuesAsString(dateList.ToArray(), ';');
        }

        public static bool InList(string value, string[] items)
        {
            foreach (string item in items)
            {
                // Exact, case-sensitive match, the same test as GetValuePosition but returning a
                // flag.
                if (item == value)
                    return true;
            }
            return false;
        }
        #endregion
    }
}
