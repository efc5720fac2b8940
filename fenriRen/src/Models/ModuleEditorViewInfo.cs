/*
 * A sqlite-net row recording, per ObjectId, whether favourites are shown.
 */
using SQLite;

namespace fenriRen.Models
{
    public class ModuleEditorViewInfo
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string ObjectId { get; set; }
        public bool ShowFavorites { get; set; }
    }
}
