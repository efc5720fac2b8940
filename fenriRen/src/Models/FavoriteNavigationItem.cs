/*
 * A sqlite-net row for one favourite navigation entry, holding its Oid, name, icon source and
 * Position.
 */
using SQLite;

namespace fenriRen.Models
{
    public class FavoriteNavigationItem
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string NavigationOid { get; set; }
        public string Name { get; set; }
        public string IconImageSource { get; set; }
        public int Position { get; set; }
    }
}
