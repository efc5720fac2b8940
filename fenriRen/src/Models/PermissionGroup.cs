/*
 * SQLite row that stores a permission group's fields serialized into one string under its object
 * id.
 */
using SQLite;

namespace fenriRen.Models
{
    public class PermissionGroup
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string ObjectId { get; set; }
        public string SerializedFields { get; set; }
    }
}
