/*
 * Turns a web service Table into Location objects by pairing each record's values with the table's
 * field ids by position, then reading the location and client fields by id.
 */
using fenriRen.WebService.WebServiceModels;

using System.Collections.Generic;

namespace fenriRen.ViewModels
{
    class ClientLocationsModel
    {
        public List<Location> ConvertTableToLocations(Table table)
        {
            // A null table, null records or no records give an empty list.
            if (table?.Records == null || table.Records.Length == 0)
            {
                return new List<Location>();
            }

            var list = new List<Location>();

            foreach (TableRecord tableRecord in table.Records)
            {
                var record = new Dictionary<string, string>();
                // Value i is keyed by the field id at position i in table.Fields.
                for (var i = 0; i < tableRecord.Values.Length; i++)
                {
                    record.Add(table.Fields[i], tableRecord.Values[i]);
                }

                // Dotted ids, such as those for the client name and number, are looked up as whole
                // keys exactly as they appear in table.Fields.
                list.Add(new Location
                {
                    Id = GetRecordValue(record, "03673c02-0c8e-4baa-9843-cdf94ed34b95"),
                    Name = GetRecordValue(record, "4ddae4a0-42d7-442d-80ec-ca2e2d0608d5"),

                    ClientId = GetRecordValue(record, "14429359-ade8-430d-8ad0-0527b942ee99"),
                    ClientName = GetRecordValue(record, "14429359-ade8-430d-8ad0-0527b942ee99.6fa2af1b-b974-45d1-9999-9c601963ff78"),
                    ClientNumber = GetRecordValue(record, "14429359-ade8-430d-8ad0-0527b942ee99.c33a3fd7-99ff-4ab7-bf16-86fd7dd585bd"),
                });
            }
            return list;
        }

        /// <summary>
        /// Returns an empty string for a field the table did not include, so a missing column
        /// leaves that Location property empty rather than failing.
        /// </summary>
        private string GetRecordValue(Dictionary<string, string> record, string fieldId)
        {

            if (record.TryGetValue(fieldId, out string value))
            {
                return value;
            }

            return string.Empty;
        }
    }
}
