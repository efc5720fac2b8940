/*
 * Static helpers that translate between web-service values and the app's display and query values.
 * They build RecordFilter and RecordSorting objects, parse web-service date, time and number
 * strings, format values for display, map numeric code strings to German labels and compute week,
 * month and year boundaries. Several parse helpers signal failure with sentinels
 * (DateTime.MinValue, TimeSpan.MinValue, float.MinValue), and the matching formatters turn these
 * back into empty strings, so a parse-then-format chain shows a blank. The string-to-string date
 * helpers instead return the exception message as their text. No state is kept; results depend on
 * the arguments and, in a few display methods, the current culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using fenriRen.Enums;
using fenriRen.WebService.WebServiceModels;


namespace fenriRen.Helper
{
    public static class ConnectionHelper
    {
        /// <summary>
        /// Wraps a single condition as a one-item RecordFilter. Use GetFilters for several parallel
        /// conditions, or AddRecordFilterItemToRecordFilter to grow an existing filter.
        /// </summary>
        public static RecordFilter GetFilter(string field, FilterComparisonOperator filter, string value)
        {
            return new RecordFilter()
            {
                Items = new[]
                {
                    new RecordFilterItem()
                    {
                        Field = field,
                        ComparisonOperator = filter,
                        ComparisonValue = value
                    }
                }
            };
        }

        /// <summary>
        /// Returns a bare item for callers that collect conditions themselves, for example before
        /// passing them to AddRecordFilterItemToRecordFilter.
        /// </summary>
        public static RecordFilterItem GetFilterItem(string field, FilterComparisonOperator filter, string value)
        {
            return new RecordFilterItem()
            {
                Field = field,
                ComparisonOperator = filter,
                ComparisonValue = value
            };
        }

        /// <summary>
        /// Produces a one-item sorting on a single field and direction.
        /// </summary>
        public static RecordSorting GetSorting(string field, SortingDirection direction)
        {
            return new RecordSorting()
            {
                Items = new[]
                {
                    new RecordSortingItem()
                    {
                        Field = field,
                        Direction = direction
                    }
                }
            };
        }

        /// <summary>
        /// Parses with the invariant culture. With AdjustToUniversal, input that carries an offset
        /// or zone marker is converted to UTC, and input without one keeps its clock time. Output
        /// is zero-padded day.month.year hours:minutes, so 9:05 on the 3rd of April gives "03.04."
        /// followed by the year and " 09:05". Null or empty input gives an empty string.
        /// </summary>
        public static string GetDate(string value)
        {
            var date = "";
            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    var provider = CultureInfo.InvariantCulture;
                    var d = DateTime.Parse(value, provider, DateTimeStyles.AdjustToUniversal);
                    date = string.Format("{0:00}.{1:00}.{2:0000} {3:00}:{4:00}", d.Day, d.Month, d.Year, d.Hour, d.Minute);
                }
            }
            catch (Exception e)
            {
                // A parse failure is not rethrown. The exception message becomes the returned
                // text, so the caller receives it in place of a date.
                date = e.Message;
            }

            return date;
        }

        public static string GetDateTimeStringFromDateTime(DateTime dateTime)
        {
            // DateTime.MinValue is the failure value of GetDateTime, so an unparsed date displays
            // as blank.
            if(dateTime == DateTime.MinValue)
            {
                return string.Empty;
            }

            return string.Format("{0:00}.{1:00}.{2:0000} {3:00}:{4:00}", dateTime.Day, dateTime.Month, dateTime.Year, dateTime.Hour, dateTime.Minute);
        }

        /// <summary>
        /// Uses the same parsing as GetDate but returns the DateTime itself. Null, empty or
        /// unparsable input returns DateTime.MinValue instead of throwing.
        /// </summary>
        public static DateTime GetDateTime(string value)
        {
            try
            {
                var provider = CultureInfo.InvariantCulture;
                return  DateTime.Parse(value, provider, DateTimeStyles.AdjustToUniversal);
            }
            catch (Exception e)
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Two-digit-year variant of GetDate with no time part. Empty input gives an empty string,
        /// and a failure gives the exception message.
        /// </summary>
        public static string GetDate_ddMMyy(string value)
        {
            var date = "";
            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    var provider = CultureInfo.InvariantCulture;
                    var d = DateTime.Parse(value, provider, DateTimeStyles.AdjustToUniversal);

                    date = d.ToString("dd.MM.yy");
                }
            }
            catch (Exception e)
            {
                date = e.Message;
            }

            return date;
        }

        /// <summary>
        /// Four-digit-year variant with no time part, following the same empty and failure rules as
        /// GetDate_ddMMyy.
        /// </summary>
        public static string GetDate_ddMMyyyy(string value)
        {
            var date = "";
            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    var provider = CultureInfo.InvariantCulture;
                    var d = DateTime.Parse(value, provider, DateTimeStyles.AdjustToUniversal);

                    date = d.ToString("dd.MM.yyyy");
                }
            }
            catch (Exception e)
            {
                date = e.Message;
            }

            return date;
        }

        /// <summary>
        /// Commas become dots before parsing with the invariant culture. Null throws inside the try
        /// and returns float.MinValue, while unparsable text returns 0.
        /// </summary>
        public static float GetFloatByWsValue(string value)
        {
            try
            {
                float f;
                // Accepts both "1,5" and "1.5" as 1.5. NumberStyles.Float does not allow thousands
                // separators, so "1,000.5" becomes "1.000.5", fails to parse and returns 0.
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out f))
                {
                    return f;
                }
            }
            catch (Exception e)
            {
                return float.MinValue;
            }

            return 0;
        }

        /// <summary>
        /// Parses with en-US, so the dot is the decimal separator and a comma is read as a
        /// thousands separator: "1,5" parses as 15. Null or empty input returns 0, but other
        /// unparsable text throws FormatException rather than returning a sentinel, unlike
        /// GetFloatByWsValue.
        /// </summary>
        public static float GetFloatByString(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }

            return float.Parse(value, new CultureInfo("en-US"));
        }

        /// <summary>
        /// DateTime.MinValue gives an empty string, matching the failure value of GetDateTime.
        /// Other dates give dd.MM.yyyy without the time.
        /// </summary>
        public static string GetDateStringByDateTime(DateTime date)
        {
            if (date == DateTime.MinValue)
            {
                return string.Empty;
            }

            return date.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// "H" writes the hour without a leading zero, so 7:05 in the morning becomes "7:05" and
        /// 19:05 becomes "19:05". Empty input and failures behave as in GetDate.
        /// </summary>
        public static string GetTime(string value)
        {
            var date = "";
            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    var provider = CultureInfo.InvariantCulture;
                    var d = DateTime.Parse(value, provider, DateTimeStyles.AdjustToUniversal);
                    date = d.ToString("H:mm");
                }
            }
            catch (Exception e)
            {
                date = e.Message;
            }

            return date;
        }

        /// <summary>
        /// Only the Hours and Minutes components are written, so whole days are dropped: one day
        /// and two hours gives "02:00". TimeSpan.MinValue, the failure value of
        /// GetTimeSpanFromWsString, gives an empty string.
        /// </summary>
        public static string GetTimeStringByTimeSpan(TimeSpan time)
        {
            if(time == TimeSpan.MinValue)
            {
                return string.Empty;
            }

            return string.Format("{0:00}:{1:00}", time.Hours, time.Minutes);
        }

        /// <summary>
        /// The three arrays are parallel: entry i of each one forms condition i, kept in order. The
        /// loop runs to fields.Length, so filters and values must be at least that long. Empty
        /// arrays give a filter with no items.
        /// </summary>
        public static RecordFilter GetFilters(string[] fields, FilterComparisonOperator[] filters, string[] values)
        {
            List<RecordFilterItem> recordFilterItems = new List<RecordFilterItem>();

            for (int index = 0; index < fields.Length; index++)
            {
                recordFilterItems.Add(new RecordFilterItem()
                {
                    Field = fields[index],
                    ComparisonOperator = filters[index],
                    ComparisonValue = values[index]
                });
            }

            return new RecordFilter()
            {
                Items = recordFilterItems.ToArray()
            };
        }

        /// <summary>
        /// Builds a new RecordFilter and leaves the one passed in unchanged. A null filter yields a
        /// single-item filter; otherwise the existing items are copied in order and the new item is
        /// appended last.
        /// </summary>
        public static RecordFilter AddRecordFilterItemToRecordFilter(RecordFilter recordFilter, RecordFilterItem recordFilterItem)
        {
            if (recordFilter == null)
            {
                return new RecordFilter()
                {
                    Items = new[]
                    {
                        recordFilterItem
                    }
                };
            }

            List<RecordFilterItem> items = new List<RecordFilterItem>();

            for (int i = 0; i < recordFilter.Length; i++)
            {
                items.Add(recordFilter.Items[i]);
            }
            items.Add(recordFilterItem);

            return new RecordFilter()
            {
                Items = items.ToArray()
            };
        }

        /// <summary>
        /// Concatenates the items of both filters, first before second, into a new filter, keeping
        /// duplicates. A null argument contributes nothing, so two nulls yield an empty item array
        /// rather than null.
        /// </summary>
        public static RecordFilter CombineRecordFilter(RecordFilter firstRecordFilter, RecordFilter secondRecordFilter)
        {
            List<RecordFilterItem> recordFilterItems = new List<RecordFilterItem>();

            if(firstRecordFilter != null)
            {
                recordFilterItems.AddRange(firstRecordFilter.Items);
            }

            if(secondRecordFilter != null)
            {
                recordFilterItems.AddRange(secondRecordFilter.Items);
            }

            return new RecordFilter()
            {
                Items = recordFilterItems.ToArray()
            };
        }

        /// <summary>
        /// Does the reverse of combining: each item becomes its own one-item RecordFilter, in the
        /// original order.
        /// </summary>
        public static RecordFilter[] SplitRecordFilter(RecordFilter recordFilter)
        {
            List<RecordFilter> recordFilters = new List<RecordFilter>();

            foreach(var item in recordFilter.Items)
            {
                recordFilters.Add(new RecordFilter()
                {
                    Items = new RecordFilterItem[]
                    {
                        item
                    }
                });
            }

            return recordFilters.ToArray();
        }

        /// <summary>
        /// Converts operator names to enum values position by position and returns an array of the
        /// same length. Matching is exact and case-sensitive. Any unrecognised name, including
        /// null, maps to Nothing, so "equals" becomes Nothing rather than Equals.
        /// </summary>
        public static FilterComparisonOperator[] GetFilterComparisonOperators(string[] filterComparisonOperator)
        {
            FilterComparisonOperator[] filterComparisonOperators = new FilterComparisonOperator[filterComparisonOperator.Length];

            for (int index = 0; index < filterComparisonOperator.Length; index++)
            {
                switch (filterComparisonOperator[index])
                {
                    case "Nothing":
                        filterComparisonOperators[index] = FilterComparisonOperator.Nothing;
                        break;

                    case "Equals":
                        filterComparisonOperators[index] = FilterComparisonOperator.Equals;
                        break;

                    case "EqualsNot":
                        filterComparisonOperators[index] = FilterComparisonOperator.EqualsNot;
                        break;

                    case "Contains":
                        filterComparisonOperators[index] = FilterComparisonOperator.Contains;
                        break;

                    case "ContainsNot":
                        filterComparisonOperators[index] = FilterComparisonOperator.ContainsNot;
                        break;

                    case "BeginsWith":
                        filterComparisonOperators[index] = FilterComparisonOperator.BeginsWith;
                        break;

                    case "EndsWith":
                        filterComparisonOperators[index] = FilterComparisonOperator.EndsWith;
                        break;

                    case "IsGreaterThan":
                        filterComparisonOperators[index] = FilterComparisonOperator.IsGreaterThan;
                        break;

                    case "IsGreaterThanOrEqualTo":
                        filterComparisonOperators[index] = FilterComparisonOperator.IsGreaterThanOrEqualTo;
                        break;

                    case "IsLessThan":
                        filterComparisonOperators[index] = FilterComparisonOperator.IsLessThan;
                        break;

                    case "IsLessThanOrEqualTo":
                        filterComparisonOperators[index] = FilterComparisonOperator.IsLessThanOrEqualTo;
                        break;

                    case "IsBlank":
                        filterComparisonOperators[index] = FilterComparisonOperator.IsBlank;
                        break;

                    case "IsNotBlank":
                        filterComparisonOperators[index] = FilterComparisonOperator.IsNotBlank;
                        break;

                    case "IsAnyOf":
                        filterComparisonOperators[index] = FilterComparisonOperator.IsAnyOf;
                        break;

                    case "IsNoneOf":
                        filterComparisonOperators[index] = FilterComparisonOperator.IsNoneOf;
                        break;

                    default:
                        filterComparisonOperators[index] = FilterComparisonOperator.Nothing;
                        break;
                }
            }

            return filterComparisonOperators;
        }

        /// <summary>
        /// This method and the lookups that follow map web-service code strings to German display
        /// labels. Any code that is not listed, including null, returns an empty string.
        /// </summary>
        public static string GetDocumentType(string value)
        {
            switch (value)
            {
                case "1":
                    return "Reguläres Dokument";
                case "2":
                    return "Sicherung";
                case "3":
                    return "Verknüpfung";
                default:
                    return "";
            }
        }

        public static string GetDocumentDirection(string value)
        {
            switch (value)
            {
                case "1":
                    return "Eingehend";
                case "2":
                    return "Ausgehend";
                default:
                    return "";
            }
        }

        public static string GetPriority(string value)
        {
            switch (value)
            {
                case "1":
                    return "1 - Niedrig";
                case "2":
                    return "2 - Normal";
                case "3":
                    return "3 - Hoch";
                case "4":
                    return "4 - Kritisch";
                default:
                    return "";
            }
        }

        public static string GetAppointmentStatus(string value)
        {
            switch (value)
            {
                case "1":
                    return "Antwort ausstehend";
                case "2":
                    return "Angenommen";
                case "3":
                    return "Abgelehnt";
                case "4":
                    return "Mit Vorbehalt";
                default:
                    return "";
            }
        }

        public static string GetAddressForm(string value)
        {
            switch (value)
            {
                case "1":
                    return "Firma";
                case "2":
                    return "Person";
                default:
                    return "";
            }
        }

        /// <summary>
        /// The codes here are not consecutive; only the four listed values have labels.
        /// </summary>
        public static string GetAddressType(string value)
        {
            switch (value)
            {
                case "6":
                    return "Geschäftspartner";
                case "3":
                    return "Mitarbeiter";
                case "5":
                    return "Bewerber";
                case "102":
                    return "Tafelkunde";
                default:
                    return "";
            }
        }

        public static string GetDocumentTextExtractionStatus(string value)
        {
            switch (value)
            {
                case "1":
                    return "Nicht durchgeführt";
                case "2":
                    return "Anstehend";
                case "3":
                    return "Abgeschlossen";
                case "4":
                    return "Fehlgeschlagen";
                default:
                    return "";
            }
        }

        public static string GetPasswordTypeName(string value)
        {
            switch (value)
            {
                case "1":
                    return "Allgemein";
                case "2":
                    return "Kreditkarte";
                case "3":
                    return "Internetseite";
                case "4":
                    return "E-Mail-Konto";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Uses the same status codes as GetAbsenceStatusColor. An unknown status gives an empty
        /// name.
        /// </summary>
        public static string GetAbsenceStatusName(string status)
        {
            //pre-creation
            if (status == "1")
            {
                return "Vorerfasst";
            }

            //applied for
            if (status == "2")
            {
                return "Beantragt";
            }

            //approved
            if (status == "3")
            {
                return "Genehmigt";
            }

            //refused
            if (status == "4")
            {
                return "Abgelehnt";
            }

            return "";
        }

        /// <summary>
        /// Returns a hex color string for each status. Unknown statuses fall back to the same color
        /// as status "1", so the result is never empty.
        /// </summary>
        public static string GetAbsenceStatusColor(string status)
        {
            //pre-creation
            if (status == "1")
            {
                return "#FFFFFF";
            }

            //applied for
            if (status == "2")
            {
                return "#EBF34E";
            }

            //approved
            if (status == "3")
            {
                return "#73B975";
            }

            //refused
            if (status == "4")
            {
                return "#F58989";
            }
            return "#FFFFFF";
        }

        public static string GetAbsenceTimeFrameTypeName(string timeframeType)
        {
            //Ganztaegige Abwesenheit
            if (timeframeType == "1")
            {
                return "Ganztägig";
            }

            //Halbtaegige Abwesenheit (Vormittag)
            if (timeframeType == "2")
            {
                return "Halbtägig (Vormittag)";
            }

            //Halbtaegige Abwesenheit (Nachmittag)
            if (timeframeType == "3")
            {
                return "Halbtägig (Nachmittag)";
            }

            return "";
        }

        /// <summary>
        /// The codes are matched by exact string, so listing "6" before "5" has no effect on the
        /// result.
        /// </summary>
        public static string GetServiceType(string serviceType)
        {
            switch (serviceType)
            {
                case "1":
                    return "In-house";
                case "2":
                    return "Vor Ort";
                case "3":
                    return "Fernzugriff";
                case "4":
                    return "Kommentar";
                case "6":
                    return "Interne Notizen";
                case "5":
                    return "Ohne Kundenbezug";
                case "100":
                    return "Entwicklung";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Only "1" is reported as hardware; every other value, including null and empty, is
        /// reported as software.
        /// </summary>
        public static string GetCustomerItInventoryTypeName(string type)
        {
            if (type == "1")
            {
                return "Hardware";
            }
            return "Software";
        }

        /// <summary>
        /// The TimeOfDay part uses TimeSpan's default hh:mm:ss form, with a seven-digit fraction
        /// appended only when the time has sub-second ticks. A time of 14:30 gives the yyyy-MM-dd
        /// date followed by " 14:30:00".
        /// </summary>
        public static string ChangeDateTimeToCorrectWsValue(DateTime dateTime)
        {
            return string.Format("{0:yyyy-MM-dd} {1}", dateTime.Date, dateTime.TimeOfDay);
        }

        /// <summary>
        /// The year is included, so the value matches only that exact date.
        /// </summary>
        public static string GetCorrectWsValueByDateTimeForDateEqualsFilter(DateTime dateTime)
        {
            // Produces the same text as ChangeDateTimeToCorrectWsValue.
            return string.Format("{0:yyyy-MM-dd} {1}", dateTime.Date, dateTime.TimeOfDay);
        }

        /// <summary>
        /// Only month and day are written, for example "03-05", so a filter with this value matches
        /// that calendar day in any year.
        /// </summary>
        public static string GetCorrectWsValueByDateTimeForMonthAndDayEqualsFilter(DateTime dateTime)
        {
            return string.Format("{0:MM-dd}", dateTime.Date);
        }

        /// <summary>
        /// Drops the time of day and writes only yyyy-MM-dd.
        /// </summary>
        public static string ChangeDateToCorrectWsValue(DateTime dateTime)
        {
            return dateTime.Date.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Always uses German names, whatever the device culture is.
        /// </summary>
        public static string GetAppointmentGroupingValue(DateTime date)
        {
            var cultureInfo = new CultureInfo("de-DE");

            var dayname = cultureInfo.DateTimeFormat.GetDayName(date.DayOfWeek);
            // Keeps the first two letters of the German day name plus a dot: "Montag" becomes
            // "Mo." and "Donnerstag" becomes "Do.".
            dayname = dayname[0].ToString() + dayname[1] + ".";

            var monthname = cultureInfo.DateTimeFormat.GetMonthName(date.Month);
            // Keeps the first three letters of the month name plus a dot: "März" becomes "Mär.",
            // and "Mai", which has exactly three letters, becomes "Mai.". The result for the 5th
            // of a March Monday is "Mo. 05. Mär." followed by the year.
            monthname = monthname[0].ToString() + monthname[1] + monthname[2] + ".";

            return $"{dayname} {date.Day:00}. {monthname} {date.Year}";
        }

        /// <summary>
        /// A full-day appointment shows a fixed German label instead of a start time. Other
        /// appointments show a 24-hour HH:mm time.
        /// </summary>
        public static string GetAppointmentBeginFullDayDisplayValue(DateTime begin, bool fullday)
        {
            if (!fullday)
            {
                return begin.ToString("HH:mm");
            }
            else
            {
                return "Ganztägig";
            }
        }

        /// <summary>
        /// For a full-day appointment the end is blank, which pairs with the label from
        /// GetAppointmentBeginFullDayDisplayValue.
        /// </summary>
        public static string GetAppointmentEndDisplayValue(DateTime end, bool fullday)
        {
            if (!fullday)
            {
                return end.ToString("HH:mm");
            }
            return string.Empty;
        }

        /// <summary>
        /// A duration under one day shows only hours and minutes. A longer one is prefixed with the
        /// day count: 1 day, 2 hours and 5 minutes gives "1 Tg. 02:05 Std.". The hours never exceed
        /// 23, because the Hours component excludes days.
        /// </summary>
        public static string GetTimeStringFromTimeSpanWithDays(TimeSpan timeSpan)
        {
            if(timeSpan.Days == 0)
            {
                return $"{timeSpan.Hours:00}:{timeSpan.Minutes:00} Std.";
            }

            TimeSpan timespan = new TimeSpan(0, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds);
            return $"{timeSpan.Days} Tg. {timespan.Hours:00}:{timespan.Minutes:00} Std.";
        }

        /// <summary>
        /// Reads a web-service duration written as "days.hh:mm:ss" or as a plain time "hh:mm[:ss]".
        /// For example, "2.03:15:00" splits into "2" and "03:15:00"; the second part parses as a
        /// time of day of 3:15, and the result is 2 days, 3 hours and 15 minutes. A null value
        /// throws at Contains.
        /// </summary>
        public static TimeSpan GetTimeSpanFromWsString(string value)
        {
            if (value.Contains("."))
            {
                var split = value.Split('.');

                // A leading day count of "0" skips this branch, so the whole string goes to the
                // plain time parse below.
                if (split[0] != "0")
                {
                    DateTime time;
                    TimeSpan timeSpan = DateTime.TryParse(split[1], CultureInfo.InvariantCulture, DateTimeStyles.None, out time) ? time.TimeOfDay : TimeSpan.MinValue;
                    return new TimeSpan(Convert.ToInt32(split[0]), timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds);
                }
            }

            // The text is parsed as a DateTime with the invariant culture, and only its TimeOfDay
            // is kept. Text that does not parse yields TimeSpan.MinValue, which
            // GetTimeStringByTimeSpan turns into an empty string.
            DateTime newTime;
            if (!DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out newTime))
            {
                return TimeSpan.MinValue;
            }
            return newTime.TimeOfDay;
        }

        /// <summary>
        /// TimeShort and the default branch both give zero-padded hours and minutes and drop the
        /// days. TimeSpanWithoutDaysAndSeconds leaves the hour unpadded, so 3 hours and 5 minutes
        /// gives "3:05" rather than "03:05".
        /// </summary>
        public static string GetTimeDisplayValueByTimeSpan(TimeSpan time, DisplayFormat format)
        {
            switch (format)
            {
                case DisplayFormat.TimeShort:
                    return $"{time.Hours:00}:{time.Minutes:00}";
                case DisplayFormat.TimeLong:
                    return $"{time.Hours:00}:{time.Minutes:00}:{time.Seconds:00}";
                case DisplayFormat.TimeSpanWithoutSeconds:
                    // Unlike GetTimeStringFromTimeSpanWithDays, this form always shows the day
                    // count, even when it is 0.
                    return $"{time.Days} Tg. {time.Hours:00}:{time.Minutes:00} Std.";
                case DisplayFormat.TimeSpanWithoutDaysAndSeconds:
                    return $"{time.Hours}:{time.Minutes:00}";
                default:
                    return $"{time.Hours:00}:{time.Minutes:00}";
            }
        }

        /// <summary>
        /// DateShort and the default use the current culture's short date pattern, so the output
        /// differs by device locale. YearAndMonth uses the invariant culture's English month name,
        /// giving for example "March" followed by the year.
        /// </summary>
        public static string GetDateDisplayValueByDateTime(DateTime date, DisplayFormat format = DisplayFormat.DateShort)
        {
            switch (format)
            {
                case DisplayFormat.DateShort:
                    return date.ToShortDateString();
                case DisplayFormat.Year:
                    return date.Year.ToString();
                case DisplayFormat.YearAndMonth:
                    return date.ToString("MMMM", CultureInfo.InvariantCulture) + " " + date.Year.ToString();
                default:
                    return date.ToShortDateString();
            }
        }

        /// <summary>
        /// Sends each requested format to GetDateDisplayValueByDateTime or
        /// GetTimeDisplayValueByTimeSpan, passing TimeOfDay for the time parts. TimeOfDay has no
        /// days, so TimeSpanWithoutSeconds always shows "0 Tg.". Formats with no case here, such as
        /// YearAndMonth, fall to the default of short date plus short time.
        /// </summary>
        public static string GetDateTimeDisplayValueByDateTime(DateTime dateTime, DisplayFormat format = DisplayFormat.DateShortAndTimeShort)
        {
            switch (format)
            {
                case DisplayFormat.DateShort:
                    return GetDateDisplayValueByDateTime(dateTime, format);
                case DisplayFormat.TimeShort:
                    return GetTimeDisplayValueByTimeSpan(dateTime.TimeOfDay, format);
                case DisplayFormat.TimeLong:
                    return GetTimeDisplayValueByTimeSpan(dateTime.TimeOfDay, format);
                case DisplayFormat.DateShortAndTimeLong:
                    return GetDateDisplayValueByDateTime(dateTime, DisplayFormat.DateShort) + " " + GetTimeDisplayValueByTimeSpan(dateTime.TimeOfDay, DisplayFormat.TimeLong);
                case DisplayFormat.DateShortAndTimeShort:
                    return GetDateDisplayValueByDateTime(dateTime, DisplayFormat.DateShort) + " " + GetTimeDisplayValueByTimeSpan(dateTime.TimeOfDay, DisplayFormat.TimeShort);
                case DisplayFormat.Year:
                    return GetDateDisplayValueByDateTime(dateTime, format);
                case DisplayFormat.TimeSpanWithoutSeconds:
                    return GetTimeDisplayValueByTimeSpan(dateTime.TimeOfDay, format);
                default:
                    return GetDateDisplayValueByDateTime(dateTime, DisplayFormat.DateShort) + " " + GetTimeDisplayValueByTimeSpan(dateTime.TimeOfDay, DisplayFormat.TimeShort);
            }
        }

        /// <summary>
        /// float.MinValue, the failure value of GetFloatByWsValue, shows as blank. With 1 to 4
        /// decimals the value is written in fixed-point with that many digits. Any other count uses
        /// "##.###", which keeps up to three decimals and drops trailing zeros and the leading
        /// zero, so 0.5 gives ".5" and 0 gives an empty string. The decimal separator follows the
        /// current culture.
        /// </summary>
        public static string GetFloatDisplayValue(float f, int decimals)
        {
            if (f == float.MinValue)
            {
                return string.Empty;
            }
            switch (decimals)
            {
                case 1:
                    return f.ToString("F1");
                case 2:
                    return f.ToString("F2");
                case 3:
                    return f.ToString("F3");
                case 4:
                    return f.ToString("F4");
                default:
                    return f.ToString("##.###");
            }
        }

        /// <summary>
        /// Weeks start on Monday. DayOfWeek numbers Sunday as 0, and the +7 and %7 keep the offset
        /// between 0 and 6: Sunday gives (7 + 0 - 1) % 7 = 6 days back, and Wednesday gives (7 + 3
        /// - 1) % 7 = 2. The time of day is kept.
        /// </summary>
        public static DateTime GetFirstDayOfWeek(DateTime dateTime)
        {
            try
            {
                int diff = (7 + (dateTime.DayOfWeek - DayOfWeek.Monday)) % 7;
                return dateTime.AddDays(-1 * diff);
            }
            catch { }
            return dateTime;
        }

        /// <summary>
        /// Weeks end on Sunday: Wednesday gives (7 + 0 - 3) % 7 = 4 days ahead, and Sunday gives 0,
        /// so a Sunday returns itself. The time of day is kept. If the result would go past
        /// DateTime.MaxValue, the input is returned.
        /// </summary>
        public static DateTime GetLastDayOfWeek(DateTime dateTime)
        {
            try
            {
                int diff = (7 + (DayOfWeek.Sunday - dateTime.DayOfWeek)) % 7;
                return dateTime.AddDays(diff);
            }
            catch { }
            return dateTime;
        }

        /// <summary>
        /// The result is midnight on the 1st, and the input's time of day and Kind are not carried
        /// over.
        /// </summary>
        public static DateTime GetFirstDayOfMonth(DateTime dateTime)
        {
            try
            {
                return new DateTime(dateTime.Year, dateTime.Month, 1);
            }
            catch { }
            return dateTime;
        }

        /// <summary>
        /// Steps to the 1st of the next month and back one day, so month lengths and leap years
        /// come from the calendar. Any day in February of a leap year gives the 29th, and December
        /// rolls into January of the next year before stepping back to the 31st. The time is
        /// midnight. If AddMonths passes the maximum year, the input is returned.
        /// </summary>
        public static DateTime GetLastDayOfMonth(DateTime dateTime)
        {
            try
            {
                return GetFirstDayOfMonth(dateTime).AddMonths(1).AddDays(-1);
            }
            catch { }
            return dateTime;
        }

        /// <summary>
        /// Returns midnight on 1 January of the input's year; the time of day is dropped.
        /// </summary>
        public static DateTime GetFirstDayOfYear(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, 1, 1);
        }

        /// <summary>
        /// Returns midnight on 31 December of the same year.
        /// </summary>
        public static DateTime GetLastDayOfYear(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, 12, 31);
        }
    }
}
