/*
 * Stores a sqlite-net row linking a navigation category and an object Oid to a single FieldIds
 * string.
 */
using SQLite;

namespace fenriRen.Models
{
    public class ViewFilterSetup
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string NavigationCategoryId { get; set; }
        public string FieldIds { get; set; }
        public string ObjectOid { get; set; }
    }
}
