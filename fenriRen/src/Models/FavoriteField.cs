/*
 * A sqlite-net row that stores, per ObjectId, its favourite field ids together in one string.
 */
using SQLite;

namespace fenriRen.Models
{
    public class FavoriteField
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string ObjectId { get; set; }
        public string FieldIds { get; set; }
    }
}
