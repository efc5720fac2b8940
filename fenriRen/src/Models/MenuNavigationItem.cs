/*
 * A sqlite-net row marking a menu object by ObjectId as favourite and giving its Position.
 */
using SQLite;

namespace fenriRen.Models
{
    public class MenuNavigationItem
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string ObjectId { get; set; }
        public bool IsFavorite { get; set; }
        public int Position { get; set; }
    }
}
