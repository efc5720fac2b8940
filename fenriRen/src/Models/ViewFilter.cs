/*
 * Stores a saved view filter as a sqlite-net row with an auto-incremented Id; the filter content
 * is kept as raw bytes in Data, linked to navigation and list view setup entries by Oid strings.
 */
using SQLite;

namespace fenriRen.Models
{
    public class ViewFilter
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Name { get; set; }
        public byte[] Data { get; set; }
        public string NavigationCategoryItemOid { get; set; }
        public string LinkedListViewsSetupOid { get; set; }
        public bool IsActive { get; set; }
        public string ObjectOid { get; set; }
        public string DefaultFilterId { get; set; }
    }
}
