/*
 * Loads the records of one server object through WebServiceClient and turns them into typed items.
 * Each subclass supplies the object id, the field ids to load and a converter for one row. The
 * public GetItems maps the archive filter and fetches a flat element list whose first row holds
 * the field ids. It records each id's column position in fieldIndexes, slices the remaining
 * elements into rows and hands each row to ConvertRecordToItem. The converter reads values back
 * through GetRecordValue, which finds the column by field id, so it works only while GetItems is
 * converting and fieldIndexes is filled.
 */
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using fenriRen.BusinessObjects;
using fenriRen.Models;
using Xamarin.Forms;

namespace fenriRen.ViewModels
{
    public abstract class BaseModel<T>
    {
        /// <summary>
        /// Maps each loaded field id to its column position within a row. It is filled from the
        /// header row at the start of each fetch and cleared at its end, so GetItems calls on one
        /// instance must not overlap, or the second Add of the same id throws.
        /// </summary>
        private readonly Dictionary<string, int> fieldIndexes = new Dictionary<string, int>();
        
        protected abstract string ObjectId { get; }
        /// <summary>
        /// Field ids requested from the server; every id that ConvertRecordToItem reads must be
        /// listed here, since GetFieldIndex throws for ids absent from the header row.
        /// </summary>
        protected abstract string[] LoadingFieldIds { get; }

        /// <summary>
        /// Receives one row's elements in header order and returns the item, or null to leave the
        /// row out of the result.
        /// </summary>
        protected abstract T ConvertRecordToItem(List<XElement> record);

        public async Task<List<T>> GetItems(RecordFilter filter = null, RecordSorting sorting = null,
            int limit = -1, int offset = 0,
            ArchiveFilterType2 archiveFilterType = ArchiveFilterType2.OnlyCurrent,
            ReadStateFilterType readStateFilterType = ReadStateFilterType.All,
            bool showFilterOptions = false)
        {
            // showFilterOptions is forwarded as addReadStateColumn, which asks the server for one
            // extra column beyond LoadingFieldIds.
            var result = await GetItems(LoadingFieldIds, filter, sorting, limit, offset, archiveFilterType, readStateFilterType, showFilterOptions);
            if (result.Count == 0)
            {
                return new List<T>();
            }

            return result;
        }

        private async Task<List<T>> GetItems(string[] fieldIds, RecordFilter filter = null, RecordSorting sorting = null, int limit = -1, int offset = 0,
            ArchiveFilterType2 archiveFilterType = ArchiveFilterType2.OnlyCurrent, ReadStateFilterType readStateFilterType = ReadStateFilterType.All, bool addReadStateColumn = false)
        {
            var archiveFilter = ArchiveFilterType.OnlyCurrent;

            // Translates the caller's ArchiveFilterType2 into the ArchiveFilterType the client
            // takes; any value not listed keeps OnlyCurrent.
            switch (archiveFilterType)
            {
                case ArchiveFilterType2.OnlyCurrent:
                    archiveFilter = ArchiveFilterType.OnlyCurrent;
                    break;
                case ArchiveFilterType2.OnlyArchived:
                    archiveFilter = ArchiveFilterType.OnlyArchived;
                    break;
                case ArchiveFilterType2.CurrentAndArchived:
                    archiveFilter = ArchiveFilterType.CurrentAndArchived;
                    break;
            }

            var client = new WebServiceClient();
            var records = await client.LoadRecords(ObjectId, fieldIds, filter, sorting, limit, offset, archiveFilter, readStateFilterType, addReadStateColumn);
            // A null response yields an empty list before fieldIndexes is touched.
            if (records == null)
            {
                return new List<T>();
            }

            var fieldIdCount = fieldIds.Length;
            // The read-state column widens every row, the header row included, by one element.
            if (addReadStateColumn)
            {
                fieldIdCount++;
            }

            // The first fieldIdCount elements form the header row: each element's Value is a field
            // id, and its position is the column index later used by GetRecordValue.
            for (var i = 0; i < fieldIdCount; i++)
            {
                fieldIndexes.Add(records[i].Value, i);
            }

            var items = new List<T>();
            // Rows start at multiples of fieldIdCount, and the other values of i are passed over;
            // with 3 fields and 9 elements, i = 3 and i = 6 start the two data rows.
            for (var i = fieldIdCount; i < records.Count; i++)
            {
                if (i % fieldIdCount == 0)
                {
                    var record = new List<XElement>(fieldIdCount);
                    for (var j = 0; j < fieldIdCount; j++)
                    {
                        record.Add(records[i + j]);
                    }
                    var item = ConvertRecordToItem(record);
                    if (item != null)
                    {
                        // Alternating row colours count only the items kept, so a row converted to
                        // null does not break the pattern: the first kept item gets the light
                        // green, the second white, and so on.
                        if (item is BillBookEntry billBookEntry)
                        {
                            billBookEntry.BackgroundColor = items.Count % 2 == 0 ? Color.FromRgb(228, 250, 241) : Color.White;
                        }
                        else if (item is Address customerAddress)
                        {
                            customerAddress.BackgroundColor = items.Count % 2 == 0 ? Color.FromRgb(228, 250, 241) : Color.White;
                        }

                        items.Add(item);
                    }
                }
            }
            // Cleared so that the next call can add the same ids again.
            fieldIndexes.Clear();
            return items;
        }

        private int GetFieldIndex(string fieldId)
        {
            // Throws when the field was not in the loaded header row, for example an id read by
            // ConvertRecordToItem but missing from LoadingFieldIds.
            if (!fieldIndexes.TryGetValue(fieldId, out var index))
            {
                throw new Exception($"Field '{fieldId}' not loaded");
            }
            return index;
        }

        protected string GetRecordValue(List<XElement> record, string fieldId)
        {
            var index = GetFieldIndex(fieldId);
            return record[index].Value;
        }

        /// <summary>
        /// Parses the raw text into T1 with fallbacks in place of exceptions: an unparsable bool
        /// gives false, a DateTime gives DateTime.MinValue, a TimeSpan gives midnight, and an int
        /// or float gives 0. An empty float gives float.MinValue, and any other T1 hands the string
        /// to Convert.ChangeType.
        /// </summary>
        protected T1 GetRecordValue<T1>(List<XElement> record, string fieldId)
        {
            var value = GetRecordValue(record, fieldId);

            object newValue;
            if (typeof(T1) == typeof(bool))
            {
                var success = bool.TryParse(value, out var boolResult);
                newValue = (success && boolResult);
            }
            else if (typeof(T1) == typeof(DateTime))
            {
                // Parsed with the invariant culture so that the device culture does not change how
                // the value is read.
                newValue = DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime result) ? result : DateTime.MinValue;
            }
            else if (typeof(T1) == typeof(TimeSpan))
            {
                // A TimeSpan is read as a full date-time and only its time of day is kept; it
                // returns here because TimeSpan does not implement IConvertible, and
                // Convert.ChangeType below would throw for it.
                newValue = DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime result) ? result.TimeOfDay : DateTime.MinValue.TimeOfDay;
                return (T1)newValue;
            }
            else if (typeof(T1) == typeof(int))
            {
                newValue = int.TryParse(value, out int result) ? result : 0;
            }
            else if (typeof(T1) == typeof(float))
            {
                // An empty value is marked with float.MinValue, kept apart from the 0 given for
                // text that fails to parse.
                if (string.IsNullOrEmpty(value))
                {
                    newValue = float.MinValue;
                }
                else
                {
                    // A comma is swapped to a dot and parsed with the invariant culture, so this
                    // yields a decimal under any device culture; "12.5" and "12,5" give 12.5.
                    newValue = (float.TryParse(value.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float result)) ? result : 0;
                }
            }
            else
            {
                newValue = value;
            }

            var objectType = Type.GetTypeCode(typeof(T1));

            // For the parsed types the value already has T1's type; for any other type, the string
            // is converted by Convert.ChangeType.
            return (T1)Convert.ChangeType(newValue, objectType);
        }
    }
}
