/*
 * Turns business-object field metadata and user filter choices into display text and web-service
 * filter items. GetFieldValue formats a raw stored value for display according to the field's data
 * type, using selection-list items, the loaded business-object list or an asynchronous lookup
 * call. The filter methods form a chain: GetFilterComparionOperatorByDataType picks the operators
 * a field may use, ConvertFilterComparisonOperatorToFilterOperatorList pairs each with its German
 * label from GetOperatorName, GetFilterComparisonOperatorByName maps a label back to the enum, and
 * GetRecordFilterItemsByFilterComparisionOperator expands an operator into one or two
 * RecordFilterItem entries. The class holds no state of its own; relative date operators read the
 * device clock when the items are built.
 */
using fenriRen.BusinessObjectsFields;
using fenriRen.BusinessObjects;
using fenriRen.Models;
using fenriRen.Views.FilterViews.Models;
using fenriRen.WebService.WebServiceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Enums = fenriRen.Enums;


namespace fenriRen.Helper
{
    /// <summary>
    /// Holds no fields; every member is static, so each result depends only on the arguments plus
    /// the external lists, services, preferences and clock that the method itself reads.
    /// </summary>
    static class SolutionHelper
    {
        #region basic helpers
        /// <summary>
        /// Searches the whole list from GetAllBusinessObjectFields by fieldOid alone and takes the
        /// first match. If Oids repeat, the earliest entry in that list wins.
        /// </summary>
        public static BusinessObjectField GetField(string objectOid, string fieldOid)
        {
            var bField = BusinessObjectsFieldsBo.GetAllBusinessObjectFields();
            // FirstOrDefault gives null, not an exception, for an unknown fieldOid, so callers
            // must check the result before reading DataType or passing it to GetFieldValue.
            return bField.FirstOrDefault(x => x.Oid == fieldOid);
        }
        /// <summary>
        /// Converts a raw stored value into the text shown to the user, choosing the conversion
        /// from field.DataType. Only the Lookup branch awaits anything; every other branch
        /// completes without waiting. When a lookup target or selection item cannot be found, the
        /// raw value is returned, so a missing match yields the stored text rather than null.
        /// </summary>
        public async static Task<string> GetFieldValue(BusinessObjectField field, string value)
        {
            // field must be non-null; reading DataType on a null reference throws
            // NullReferenceException before any branch is chosen.
            switch (field.DataType)
            {
                // Date values go through ConnectionHelper.GetDate_ddMMyyyy. DateTime is not listed
                // here, so a DateTime field falls to the default branch and is shown exactly as
                // stored.
                case Enums.DataType.Date:
                    return ConnectionHelper.GetDate_ddMMyyyy(value);
                // Time and TimeSpan share one conversion, ConnectionHelper.GetTime, so both render
                // the same way.
                case Enums.DataType.Time:
                case Enums.DataType.TimeSpan:
                    return ConnectionHelper.GetTime(value);
                case Enums.DataType.Lookup:
                    // The linked business object is searched in the in-memory BusinessObjectsList
                    // by the field's LinkedBusinessObjectOid; no service call happens until it is
                    // found.
                    var linkedBo = BusinessObjectsList.BusinessObjects.FirstOrDefault(x => x.Oid == field.LinkedBusinessObjectOid);
                    // Returning the raw value keeps the display non-empty when the linked object
                    // is not in the list, showing the stored value instead of a description.
                    if (linkedBo == null)
                        return value;
                    // Asks ServiceHelper for the linked record's description, passing the linked
                    // object's Oid, its RecordDescription1BusinessObjectsFieldOid and the raw
                    // value. This is the only awaited call in the method, so only Lookup fields
                    // cause an asynchronous call.
                    return await ServiceHelper.LookupFieldValue(linkedBo.Oid, linkedBo.RecordDescription1BusinessObjectsFieldOid, value);
                case Enums.DataType.SelectionList:
                    // Matches the raw value against each item's StoreValue with ordinary string
                    // equality, which is case-sensitive; the first matching item wins.
                    var selectionList = field.SelectionListItems.FirstOrDefault(x => x.StoreValue == value);
                    // An unmatched value is shown exactly as stored.
                    if (selectionList == null)
                        return value;
                    // The German caption is preferred; the English one is used only when the
                    // German caption is null or empty. Example: an item with an empty
                    // CaptionGerman and CaptionEnglish "Open" displays "Open".
                    return string.IsNullOrEmpty(selectionList.CaptionGerman) ? selectionList.CaptionEnglish : selectionList.CaptionGerman;
                // Text, LongText, RichText, Boolean, DateTime, NumberCode and any other type not
                // listed above are shown unchanged.
                default:
                    return value;
            }
        }
        #endregion

        #region filter funcitons
        /// <summary>
        /// Maps each FilterComparisonOperator to its German display label. Every label returned
        /// here is accepted by GetFilterComparisonOperatorByName and yields the same operator
        /// again, so a label shown to the user can be turned back into the enum. Both switches must
        /// be kept in step when an operator is added or relabelled.
        /// </summary>
        public static string GetOperatorName(FilterComparisonOperator filterOperator)
        {
            switch (filterOperator)
            {
                // Nothing and the default branch share the label "(keine)", so any operator
                // missing from this switch displays like Nothing and maps back to Nothing by name.
                case FilterComparisonOperator.Nothing:
                    return "(keine)";
                case FilterComparisonOperator.Equals:
                    return "entspricht";
                case FilterComparisonOperator.EqualsNot:
                    return "entspricht nicht";
                case FilterComparisonOperator.Contains:
                    return "enthält";
                case FilterComparisonOperator.ContainsNot:
                    return "enthält nicht";
                case FilterComparisonOperator.BeginsWith:
                    return "beginnt mit";
                case FilterComparisonOperator.EndsWith:
                    return "endet mit";
                case FilterComparisonOperator.IsGreaterThan:
                    return "ist größer als";
                case FilterComparisonOperator.IsGreaterThanOrEqualTo:
                    return "ist größer oder gleich";
                case FilterComparisonOperator.IsLessThan:
                    return "ist kleiner als";
                case FilterComparisonOperator.IsLessThanOrEqualTo:
                    return "ist kleiner oder gleich";
                case FilterComparisonOperator.IsBlank:
                    return "ist leer";
                case FilterComparisonOperator.IsNotBlank:
                    return "ist nicht leer";
                case FilterComparisonOperator.IsAnyOf:
                    return "ist einer von";
                case FilterComparisonOperator.IsNoneOf:
                    return "ist keiner von";
                case FilterComparisonOperator.IsChecked:
                    return "ist gewählt";
                case FilterComparisonOperator.IsUnChecked:
                    return "ist nicht gewählt";
                case FilterComparisonOperator.DateEquals:
                    return "Datum entspricht";
                case FilterComparisonOperator.DateEqualsNot:
                    return "Datum entspricht nicht";
                case FilterComparisonOperator.IsToday:
                    return "ist Heute";
                case FilterComparisonOperator.IsAfterOrOnToday:
                    return "ist ab Heute";
                case FilterComparisonOperator.IsBeforeOrOnToday:
                    return "ist bis Heute";
                case FilterComparisonOperator.IsTomorrow:
                    return "ist Morgen";
                case FilterComparisonOperator.IsAfterToday:
                    return "ist ab Morgen";
                case FilterComparisonOperator.IsYesterday:
                    return "ist Gestern";
                case FilterComparisonOperator.IsBeforeToday:
                    return "ist bis Gestern";
                case FilterComparisonOperator.IsThisWeek:
                    return "ist diese Woche";
                case FilterComparisonOperator.IsNextWeek:
                    return "ist nächste Woche";
                case FilterComparisonOperator.IsLastWeek:
                    return "ist letzte Woche";
                case FilterComparisonOperator.IsInWeek:
                    return "ist in Woche";
                case FilterComparisonOperator.IsThisMonth:
                    return "ist dieser Monat";
                case FilterComparisonOperator.IsNextMonth:
                    return "ist nächster Monat";
                case FilterComparisonOperator.IsLastMonth:
                    return "ist letzter Monat";
                case FilterComparisonOperator.IsInMonth:
                    return "ist in Monat";
                case FilterComparisonOperator.IsThisYear:
                    return "ist dieses Jahr";
                case FilterComparisonOperator.IsNextYear:
                    return "ist nächstes Jahr";
                case FilterComparisonOperator.IsLastYear:
                    return "ist letztes Jahr";
                case FilterComparisonOperator.IsInYear:
                    return "ist in Jahr";
                case FilterComparisonOperator.IsWithinTheNextDays:
                    return "ist binnen der nächsten Tage";
                case FilterComparisonOperator.IsWithinTheLastDays:
                    return "ist binnen der letzten Tage";
                case FilterComparisonOperator.IsToDaysAhead:
                    return "ist bis Tage voraus";
                case FilterComparisonOperator.IsFromDaysAhead:
                    return "ist ab Tage voraus";
                case FilterComparisonOperator.IsFromDaysAgo:
                    return "ist ab Tage zurück";
                case FilterComparisonOperator.IsToDaysAgo:
                    return "ist bis Tage zurück";
                case FilterComparisonOperator.MonthAndDayEquals:
                    return "Monat und Tag entsprechen";
                case FilterComparisonOperator.IsWithinTheNextHours:
                    return "ist binnen der nächsten Stunden";
                case FilterComparisonOperator.IsWithinTheLastHours:
                    return "ist binnen der letzten Stunden";
                case FilterComparisonOperator.IsToHoursAhead:
                    return "ist bis Stunden voraus";
                case FilterComparisonOperator.IsFromHoursAgo:
                    return "ist ab Stunden zurück";
                case FilterComparisonOperator.IsFromHoursAhead:
                    return "ist ab Stunden voraus";
                case FilterComparisonOperator.IsToHoursAgo:
                    return "ist bis Stunden zurück";
                // IsCurrentEmployee is offered only in the text-like operator list, and only when
                // isEmployeeField is true.
                case FilterComparisonOperator.IsCurrentEmployee:
                    return "ist aktueller Mitarbeiter";
                default:
                    return "(keine)";
            }
        }
        /// <summary>
        /// Returns the operators offered for a field of the given data type, in a fixed order that
        /// ConvertFilterComparisonOperatorToFilterOperatorList keeps. Each call builds a fresh
        /// array, so callers may modify it without affecting later calls. None of the lists include
        /// IsAnyOf, IsNoneOf, DateEquals or DateEqualsNot.
        /// </summary>
        public static FilterComparisonOperator[] GetFilterComparionOperatorByDataType
            (Enums.DataType dataType, bool isEmployeeField)
        {
            switch (dataType)
            {
                // Lookup and SelectionList fields are offered the same string operators as plain,
                // long and rich text.
                case Enums.DataType.Text:
                case Enums.DataType.LongText:
                case Enums.DataType.RichText:
                case Enums.DataType.Lookup:
                case Enums.DataType.SelectionList:
                    // A List is used here, unlike in the other branches, because one operator is
                    // appended conditionally before conversion to an array. Example:
                    // isEmployeeField true gives ten operators ending in IsCurrentEmployee; false
                    // gives the nine listed.
                    List<FilterComparisonOperator> textOperList = new List<FilterComparisonOperator>();
                    textOperList.AddRange(new[] {
                            FilterComparisonOperator.Nothing,
                            FilterComparisonOperator.Equals,
                            FilterComparisonOperator.EqualsNot,
                            FilterComparisonOperator.Contains,
                            FilterComparisonOperator.ContainsNot,
                            FilterComparisonOperator.BeginsWith,
                            FilterComparisonOperator.EndsWith,
                            FilterComparisonOperator.IsBlank,
                            FilterComparisonOperator.IsNotBlank
                        });
                    // The flag is the only input besides dataType that changes a list, and it
                    // affects this branch only; it appends IsCurrentEmployee after IsNotBlank.
                    if (isEmployeeField)
                        textOperList.Add(FilterComparisonOperator.IsCurrentEmployee);
                    return textOperList.ToArray();
                // Boolean fields get IsChecked and IsUnChecked, which
                // GetRecordFilterItemsByFilterComparisionOperator rewrites into Equals against
                // "True" or "False"; blank checks are offered as well.
                case Enums.DataType.Boolean:
                    return new[]
                    {
                            FilterComparisonOperator.Nothing,
                            FilterComparisonOperator.IsChecked,
                            FilterComparisonOperator.IsUnChecked,
                            FilterComparisonOperator.IsBlank,
                            FilterComparisonOperator.IsNotBlank
                        };
                // Date, Time, DateTime and TimeSpan share one list, so time-only fields are also
                // offered day, week, month and year operators whose bounds are calendar dates.
                // Plain comparisons and blank checks come first, then the relative ranges.
                case Enums.DataType.Date:
                case Enums.DataType.Time:
                case Enums.DataType.DateTime:
                case Enums.DataType.TimeSpan:
                    return new[] {
                            FilterComparisonOperator.Nothing,
                            FilterComparisonOperator.Equals,
                            FilterComparisonOperator.EqualsNot,
                            FilterComparisonOperator.IsGreaterThan,
                            FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            FilterComparisonOperator.IsLessThan,
                            FilterComparisonOperator.IsLessThanOrEqualTo,
                            FilterComparisonOperator.IsBlank,
                            FilterComparisonOperator.IsNotBlank,
                            FilterComparisonOperator.IsToday,
                            FilterComparisonOperator.IsAfterOrOnToday,
                            FilterComparisonOperator.IsBeforeOrOnToday,
                            FilterComparisonOperator.IsTomorrow,
                            FilterComparisonOperator.IsAfterToday,
                            FilterComparisonOperator.IsYesterday,
                            FilterComparisonOperator.IsBeforeToday,
                            FilterComparisonOperator.IsThisWeek,
                            FilterComparisonOperator.IsNextWeek,
                            FilterComparisonOperator.IsLastWeek,
                            FilterComparisonOperator.IsInWeek,
                            FilterComparisonOperator.IsThisMonth,
                            FilterComparisonOperator.IsNextMonth,
                            FilterComparisonOperator.IsLastMonth,
                            FilterComparisonOperator.IsInMonth,
                            FilterComparisonOperator.IsThisYear,
                            FilterComparisonOperator.IsNextYear,
                            FilterComparisonOperator.IsLastYear,
                            FilterComparisonOperator.IsInYear,
                            FilterComparisonOperator.IsWithinTheNextDays,
                            FilterComparisonOperator.IsWithinTheLastDays,
                            FilterComparisonOperator.IsToDaysAhead,
                            FilterComparisonOperator.IsFromDaysAhead,
                            FilterComparisonOperator.IsFromDaysAgo,
                            FilterComparisonOperator.IsToDaysAgo,
                            FilterComparisonOperator.MonthAndDayEquals,
                            FilterComparisonOperator.IsWithinTheNextHours,
                            FilterComparisonOperator.IsWithinTheLastHours,
                            FilterComparisonOperator.IsToHoursAhead,
                            FilterComparisonOperator.IsFromHoursAgo,
                            FilterComparisonOperator.IsFromHoursAhead,
                            FilterComparisonOperator.IsToHoursAgo
                        };
                // NumberCode gets equality and substring operators only: no ordering comparisons
                // and no blank checks.
                case Enums.DataType.NumberCode:
                    return new[] {
                            FilterComparisonOperator.Nothing,
                            FilterComparisonOperator.Equals,
                            FilterComparisonOperator.EqualsNot,
                            FilterComparisonOperator.Contains,
                            FilterComparisonOperator.ContainsNot,
                            FilterComparisonOperator.BeginsWith,
                            FilterComparisonOperator.EndsWith,
                        };
                // Any other data type gets only equality, with Nothing placed last rather than
                // first as in every other list.
                default:
                    return new[] {
                            FilterComparisonOperator.Equals,
                            FilterComparisonOperator.EqualsNot,
                            FilterComparisonOperator.Nothing,
                        };
            }
        }
        /// <summary>
        /// Wraps each operator in a FilterOperator holding the enum and its label from
        /// GetOperatorName, in array order. An empty array gives an empty list; a null array makes
        /// Select throw ArgumentNullException.
        /// </summary>
        public static List<FilterOperator> ConvertFilterComparisonOperatorToFilterOperatorList
            (FilterComparisonOperator[] operators)
        {
            // Select is deferred; ToList runs it at once, so each label is computed here a single
            // time rather than on every enumeration of the result.
            return operators.Select
                (filterOperator => new FilterOperator()
                {
                    FilterComparisonOperator = filterOperator,
                    DisplayValue = GetOperatorName(filterOperator)
                }).ToList();
        }
        /// <summary>
        /// Reverse of GetOperatorName. The label must match exactly, because a switch on string
        /// uses ordinal, case-sensitive comparison. Unknown labels, differently cased text and null
        /// all fall to the default and yield Nothing rather than an exception.
        /// </summary>
        public static FilterComparisonOperator GetFilterComparisonOperatorByName(string name)
        {
            // A null name matches no case and goes to the default branch.
            switch (name)
            {
                // These labels must stay character-for-character identical to those in
                // GetOperatorName, including the umlauts and the ß, or the round trip breaks for
                // that operator.
                case "(keine)":
                    return FilterComparisonOperator.Nothing;
                case "entspricht":
                    return FilterComparisonOperator.Equals;
                case "entspricht nicht":
                    return FilterComparisonOperator.EqualsNot;
                case "enthält":
                    return FilterComparisonOperator.Contains;
                case "enthält nicht":
                    return FilterComparisonOperator.ContainsNot;
                case "beginnt mit":
                    return FilterComparisonOperator.BeginsWith;
                case "endet mit":
                    return FilterComparisonOperator.EndsWith;
                case "ist größer als":
                    return FilterComparisonOperator.IsGreaterThan;
                case "ist größer oder gleich":
                    return FilterComparisonOperator.IsGreaterThanOrEqualTo;
                case "ist kleiner als":
                    return FilterComparisonOperator.IsLessThan;
                case "ist kleiner oder gleich":
                    return FilterComparisonOperator.IsLessThanOrEqualTo;
                case "ist leer":
                    return FilterComparisonOperator.IsBlank;
                case "ist nicht leer":
                    return FilterComparisonOperator.IsNotBlank;
                case "ist einer von":
                    return FilterComparisonOperator.IsAnyOf;
                case "ist keiner von":
                    return FilterComparisonOperator.IsNoneOf;
                case "ist gewählt":
                    return FilterComparisonOperator.IsChecked;
                case "ist nicht gewählt":
                    return FilterComparisonOperator.IsUnChecked;
                case "Datum entspricht":
                    return FilterComparisonOperator.DateEquals;
                case "Datum entspricht nicht":
                    return FilterComparisonOperator.DateEqualsNot;
                case "ist Heute":
                    return FilterComparisonOperator.IsToday;
                case "ist ab Heute":
                    return FilterComparisonOperator.IsAfterOrOnToday;
                case "ist bis Heute":
                    return FilterComparisonOperator.IsBeforeOrOnToday;
                case "ist Morgen":
                    return FilterComparisonOperator.IsTomorrow;
                case "ist ab Morgen":
                    return FilterComparisonOperator.IsAfterToday;
                case "ist Gestern":
                    return FilterComparisonOperator.IsYesterday;
                case "ist bis Gestern":
                    return FilterComparisonOperator.IsBeforeToday;
                case "ist diese Woche":
                    return FilterComparisonOperator.IsThisWeek;
                case "ist nächste Woche":
                    return FilterComparisonOperator.IsNextWeek;
                case "ist letzte Woche":
                    return FilterComparisonOperator.IsLastWeek;
                case "ist in Woche":
                    return FilterComparisonOperator.IsInWeek;
                case "ist dieser Monat":
                    return FilterComparisonOperator.IsThisMonth;
                case "ist nächster Monat":
                    return FilterComparisonOperator.IsNextMonth;
                case "ist letzter Monat":
                    return FilterComparisonOperator.IsLastMonth;
                case "ist in Monat":
                    return FilterComparisonOperator.IsInMonth;
                case "ist dieses Jahr":
                    return FilterComparisonOperator.IsThisYear;
                case "ist nächstes Jahr":
                    return FilterComparisonOperator.IsNextYear;
                case "ist letztes Jahr":
                    return FilterComparisonOperator.IsLastYear;
                case "ist in Jahr":
                    return FilterComparisonOperator.IsInYear;
                case "ist binnen der nächsten Tage":
                    return FilterComparisonOperator.IsWithinTheNextDays;
                case "ist binnen der letzten Tage":
                    return FilterComparisonOperator.IsWithinTheLastDays;
                case "ist bis Tage voraus":
                    return FilterComparisonOperator.IsToDaysAhead;
                case "ist ab Tage voraus":
                    return FilterComparisonOperator.IsFromDaysAhead;
                case "ist ab Tage zurück":
                    return FilterComparisonOperator.IsFromDaysAgo;
                case "ist bis Tage zurück":
                    return FilterComparisonOperator.IsToDaysAgo;
                case "Monat und Tag entsprechen":
                    return FilterComparisonOperator.MonthAndDayEquals;
                case "ist binnen der nächsten Stunden":
                    return FilterComparisonOperator.IsWithinTheNextHours;
                case "ist binnen der letzten Stunden":
                    return FilterComparisonOperator.IsWithinTheLastHours;
                case "ist bis Stunden voraus":
                    return FilterComparisonOperator.IsToHoursAhead;
                case "ist ab Stunden zurück":
                    return FilterComparisonOperator.IsFromHoursAgo;
                case "ist ab Stunden voraus":
                    return FilterComparisonOperator.IsFromHoursAhead;
                case "ist bis Stunden zurück":
                    return FilterComparisonOperator.IsToHoursAgo;
                case "ist aktueller Mitarbeiter":
                    return FilterComparisonOperator.IsCurrentEmployee;
                // The default mirrors the "(keine)" case, so unrecognised input maps to Nothing
                // and this method cannot throw.
                default:
                    return FilterComparisonOperator.Nothing;
            }
        }
        /// <summary>
        /// Expands one user-level operator into the RecordFilterItem entries for fieldId. Operators
        /// in the first group are forwarded with value untouched; the others become one comparison
        /// or a lower/upper pair on the same field, with dates formatted by ConnectionHelper.
        /// Depending on the operator, value is passed through, parsed as an integer count, parsed
        /// as a date, or ignored. Returns null only for an operator the switch does not list; every
        /// listed case returns one or two items.
        /// </summary>
        public static RecordFilterItem[] GetRecordFilterItemsByFilterComparisionOperator
            (string fieldId, FilterComparisonOperator filterComparisonOperator, string value)
        {
            // Collected in a List because the count depends on the operator: one item for a single
            // bound, two for a range.
            List<RecordFilterItem> filterItems = new List<RecordFilterItem>();
            // DateTime.Now is read once, so every bound in one call is computed from the same
            // instant even if the call runs across midnight.
            DateTime timeNow = DateTime.Now;
            // tempTimeNow is local midnight of today; all relative day, week, month, year and hour
            // offsets start from it, not from the current time of day. Example: at 10 March 15:42
            // it is 10 March 00:00.
            DateTime tempTimeNow = new DateTime(timeNow.Year, timeNow.Month, timeNow.Day, 0, 0, 0);
            // Each case adds its items and breaks to the shared return at the end, except the
            // default, which returns null straight away.
            switch (filterComparisonOperator)
            {
                // Operators with no date arithmetic are forwarded as given, same operator and same
                // raw value. Nothing is forwarded too, producing one item with operator Nothing
                // rather than no item.
                case FilterComparisonOperator.Nothing:
                case FilterComparisonOperator.Equals:
                case FilterComparisonOperator.EqualsNot:
                case FilterComparisonOperator.Contains:
                case FilterComparisonOperator.ContainsNot:
                case FilterComparisonOperator.BeginsWith:
                case FilterComparisonOperator.EndsWith:
                case FilterComparisonOperator.IsGreaterThan:
                case FilterComparisonOperator.IsGreaterThanOrEqualTo:
                case FilterComparisonOperator.IsLessThan:
                case FilterComparisonOperator.IsLessThanOrEqualTo:
                case FilterComparisonOperator.IsBlank:
                case FilterComparisonOperator.IsNotBlank:
                case FilterComparisonOperator.IsAnyOf:
                case FilterComparisonOperator.IsNoneOf:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = filterComparisonOperator,
                        ComparisonValue = value
                    });
                    break;
                // Checkbox state becomes string equality against "True"; value is ignored.
                case FilterComparisonOperator.IsChecked:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.Equals,
                        ComparisonValue = "True"
                    });
                    break;
                // Unchecked becomes string equality against "False"; value is ignored.
                case FilterComparisonOperator.IsUnChecked:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.Equals,
                        ComparisonValue = "False"
                    });
                    break;
                // DateEquals becomes a Contains match on value exactly as given, without the
                // ConnectionHelper re-encoding that DateEqualsNot applies below.
                case FilterComparisonOperator.DateEquals:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.Contains,
                        ComparisonValue = value
                    });
                    break;
                // value is parsed with GetDateTime, re-encoded by
                // GetCorrectWsValueByDateTimeForDateEqualsFilter, and sent with ContainsNot, so
                // the match is on the encoded text, not the raw input.
                case FilterComparisonOperator.DateEqualsNot:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.ContainsNot,
                        ComparisonValue = ConnectionHelper.GetCorrectWsValueByDateTimeForDateEqualsFilter(ConnectionHelper.GetDateTime(value))
                    });
                    break;
                // Half-open range for the current day. Example: on 10 March this is >= 10 March
                // 00:00 and < 11 March 00:00, so 10 March 23:59 matches and 11 March 00:00 does
                // not.
                case FilterComparisonOperator.IsToday:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            // Both items carry the same fieldId, lower bound first and upper bound
                            // second, the order every two-item case below also follows.
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow)
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThan,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddDays(1))
                        }
                    });
                    break;
                // Single lower bound at today's midnight with no upper limit. Example: on 10 March
                // this is >= 10 March 00:00.
                case FilterComparisonOperator.IsAfterOrOnToday:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                        ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow)
                    });
                    break;
                // Single inclusive upper bound at the start of tomorrow. Example: on 10 March this
                // is <= 11 March 00:00, so a value stamped exactly 11 March 00:00 also matches.
                case FilterComparisonOperator.IsBeforeOrOnToday:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                        ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddDays(1))
                    });
                    break;
                // Same half-open shape as IsToday, one day later. Example: on 10 March this is >=
                // 11 March 00:00 and < 12 March 00:00.
                case FilterComparisonOperator.IsTomorrow:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddDays(1))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThan,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddDays(2))
                        }
                    });
                    break;
                // Single lower bound at tomorrow's midnight. Example: on 10 March this is >= 11
                // March 00:00.
                case FilterComparisonOperator.IsAfterToday:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                        ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddDays(1))
                    });
                    break;
                // Half-open range one day back. Example: on 10 March this is >= 9 March 00:00 and
                // < 10 March 00:00.
                case FilterComparisonOperator.IsYesterday:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddDays(-1))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThan,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow)
                        }
                    });
                    break;
                // Single inclusive upper bound at yesterday's midnight. Example: on 10 March this
                // is <= 9 March 00:00, so a value of 9 March 08:00 falls outside it.
                case FilterComparisonOperator.IsBeforeToday:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                        ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddDays(-1))
                    });
                    break;
                // Week bounds come from ConnectionHelper.GetFirstDayOfWeek and GetLastDayOfWeek
                // applied to today's midnight. Both bounds are inclusive, so whether later hours
                // of the last day match depends on the time part GetLastDayOfWeek returns.
                case FilterComparisonOperator.IsThisWeek:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper.GetFirstDayOfWeek(tempTimeNow))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper.GetLastDayOfWeek(tempTimeNow))
                        }
                    });
                    break;
                // Adding seven days moves the anchor to the same weekday one week later, and the
                // week bounds are then computed around that anchor.
                case FilterComparisonOperator.IsNextWeek:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper.GetFirstDayOfWeek(tempTimeNow.AddDays(7)))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper.GetLastDayOfWeek(tempTimeNow.AddDays(7)))
                        }
                    });
                    break;
                // Mirror of IsNextWeek: the anchor is the same weekday seven days earlier.
                case FilterComparisonOperator.IsLastWeek:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper.GetFirstDayOfWeek(tempTimeNow.AddDays(-7)))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper.GetLastDayOfWeek(tempTimeNow.AddDays(-7)))
                        }
                    });
                    break;
                // value is parsed as a date by ConnectionHelper.GetDateTime, once for each bound,
                // and the week containing that date is used; today's date plays no part.
                case FilterComparisonOperator.IsInWeek:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper
                                .GetFirstDayOfWeek(ConnectionHelper.GetDateTime(value)))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper
                                .GetLastDayOfWeek(ConnectionHelper.GetDateTime(value)))
                        }
                    });
                    break;
                // Month range from GetFirstDayOfMonth to GetLastDayOfMonth around today's
                // midnight, both bounds inclusive.
                case FilterComparisonOperator.IsThisMonth:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper.GetFirstDayOfMonth(tempTimeNow))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper.GetLastDayOfMonth(tempTimeNow))
                        }
                    });
                    break;
                // AddMonths clamps to the last valid day of the target month, so the anchor stays
                // inside next month. Example: from 31 January the anchor is 28 or 29 February, and
                // the bounds are that February's first and last day.
                case FilterComparisonOperator.IsNextMonth:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper
                                .GetFirstDayOfMonth(tempTimeNow.AddMonths(1)))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper.GetLastDayOfMonth(tempTimeNow.AddMonths(1)))
                        }
                    });
                    break;
                // The same clamping going back. Example: on 31 March the anchor is the last day of
                // February, so the bounds cover February.
                case FilterComparisonOperator.IsLastMonth:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper.GetFirstDayOfMonth(tempTimeNow.AddMonths(-1)))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper.GetLastDayOfMonth(tempTimeNow.AddMonths(-1)))
                        }
                    });
                    break;
                // value is parsed as a date and the month containing it is bounded; the day within
                // that month does not change the result.
                case FilterComparisonOperator.IsInMonth:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper
                                .GetFirstDayOfMonth(ConnectionHelper.GetDateTime(value)))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper
                                .GetLastDayOfMonth(ConnectionHelper.GetDateTime(value)))
                        }
                    });
                    break;
                // Year range from GetFirstDayOfYear to GetLastDayOfYear around today's midnight,
                // both bounds inclusive.
                case FilterComparisonOperator.IsThisYear:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper.GetFirstDayOfYear(tempTimeNow))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper.GetLastDayOfYear(tempTimeNow))
                        }
                    });
                    break;
                // AddYears moves the anchor one year ahead; from 29 February it clamps to 28
                // February, which still lies in the target year.
                case FilterComparisonOperator.IsNextYear:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper
                                .GetFirstDayOfYear(tempTimeNow.AddYears(1)))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper.GetLastDayOfYear(tempTimeNow.AddYears(1)))
                        }
                    });
                    break;
                // Anchor one year back; the bounds are the first and last day of that year.
                case FilterComparisonOperator.IsLastYear:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper
                                .GetFirstDayOfYear(tempTimeNow.AddYears(-1)))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper
                                .GetLastDayOfYear(tempTimeNow.AddYears(-1)))
                        }
                    });
                    break;
                // value is parsed as a date and the year containing it is bounded.
                case FilterComparisonOperator.IsInYear:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper
                                .GetFirstDayOfYear(ConnectionHelper.GetDateTime(value)))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(ConnectionHelper
                                .GetLastDayOfYear(ConnectionHelper.GetDateTime(value)))
                        }
                    });
                    break;
                // Inclusive range from today's midnight to midnight value days ahead. Example: on
                // 10 March, value "7" gives >= 10 March 00:00 and <= 17 March 00:00.
                // Convert.ToInt32 throws FormatException for non-numeric text and returns 0 for
                // null, which shrinks the range to the single instant 10 March 00:00.
                case FilterComparisonOperator.IsWithinTheNextDays:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow)
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddDays(Convert.ToInt32(value)))
                        }
                    });
                    break;
                // The day count is negated, so a positive value reaches back into the past. Example:
                // on 10 March, value "7" gives 3 March 00:00 through 10 March 00:00 inclusive.
                case FilterComparisonOperator.IsWithinTheLastDays:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddDays(-Convert.ToInt32(value)))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow)
                        }
                    });
                    break;
                // Only an upper bound value days ahead. Example: on 10 March, value "3" gives <=
                // 13 March 00:00; a negative value such as "-3" moves the bound back to 7 March
                // 00:00.
                case FilterComparisonOperator.IsToDaysAhead:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                        ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddDays(Convert.ToInt32(value)))
                    });
                    break;
                // Only a lower bound value days ahead. Example: on 10 March, value "3" gives >= 13
                // March 00:00.
                case FilterComparisonOperator.IsFromDaysAhead:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                        ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddDays(Convert.ToInt32(value)))
                    });
                    break;
                // Lower bound value days back, with the count negated as in IsWithinTheLastDays.
                // Example: on 10 March, value "3" gives >= 7 March 00:00.
                case FilterComparisonOperator.IsFromDaysAgo:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                        ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddDays(-Convert.ToInt32(value)))
                    });
                    break;
                // Upper bound value days back. Example: on 10 March, value "3" gives <= 7 March
                // 00:00.
                case FilterComparisonOperator.IsToDaysAgo:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                        ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddDays(-Convert.ToInt32(value)))
                    });
                    break;
                // Sent as a Contains match; the comparison string comes from
                // GetCorrectWsValueByDateTimeForMonthAndDayEqualsFilter applied to value parsed by
                // GetDateTime.
                case FilterComparisonOperator.MonthAndDayEquals:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.Contains,
                        ComparisonValue = ConnectionHelper
                            .GetCorrectWsValueByDateTimeForMonthAndDayEqualsFilter(ConnectionHelper.GetDateTime(value))
                    });
                    break;
                // Hour offsets are added to today's midnight, not to the current time. Example: at
                // 10 March 15:00, value "6" gives >= 10 March 00:00 and <= 10 March 06:00.
                case FilterComparisonOperator.IsWithinTheNextHours:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow)
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddHours(Convert.ToInt32(value)))
                        }
                    });
                    break;
                // Window ending at today's midnight. Example: on 10 March, value "6" gives >= 9
                // March 18:00 and <= 10 March 00:00, whatever the current hour.
                case FilterComparisonOperator.IsWithinTheLastHours:
                    filterItems.AddRange(new RecordFilterItem[] {
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddHours(-Convert.ToInt32(value)))
                        },
                        new RecordFilterItem
                        {
                            Field = fieldId,
                            ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                            ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow)
                        }
                    });
                    break;
                // Upper bound value hours after today's midnight. Example: on 10 March, value "6"
                // gives <= 10 March 06:00.
                case FilterComparisonOperator.IsToHoursAhead:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                        ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddHours(Convert.ToInt32(value)))
                    });
                    break;
                // Lower bound value hours before today's midnight. Example: on 10 March, value "6"
                // gives >= 9 March 18:00.
                case FilterComparisonOperator.IsFromHoursAgo:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                        ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddHours(-Convert.ToInt32(value)))
                    });
                    break;
                // Lower bound value hours after today's midnight. Example: on 10 March, value "6"
                // gives >= 10 March 06:00.
                case FilterComparisonOperator.IsFromHoursAhead:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo,
                        ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddHours(Convert.ToInt32(value)))
                    });
                    break;
                // Upper bound value hours before today's midnight. Example: on 10 March, value "6"
                // gives <= 9 March 18:00.
                case FilterComparisonOperator.IsToHoursAgo:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.IsLessThanOrEqualTo,
                        ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(tempTimeNow.AddHours(-Convert.ToInt32(value)))
                    });
                    break;
                // value is ignored; the comparison value is read from PreferenceHelper under the
                // key "employeeId" when the items are built, so items built earlier keep the value
                // stored at that moment.
                case FilterComparisonOperator.IsCurrentEmployee:
                    filterItems.Add(new RecordFilterItem
                    {
                        Field = fieldId,
                        ComparisonOperator = FilterComparisonOperator.Equals,
                        ComparisonValue = PreferenceHelper.GetValue("employeeId", "")
                    });
                    break;
                // Reached by any operator value not listed above; callers get null here instead of
                // an empty array and must check for it before using the result.
                default:
                    return null;
            }
            // For every handled operator the returned array holds one or two items, in the order
            // they were added.
            return filterItems.ToArray();
        }
        #endregion
    }
}
