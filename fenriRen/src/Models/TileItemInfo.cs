/*
 * Stores where one tile sits in a tile view as a sqlite-net row, keyed by an auto-incremented Id
 * and pointing at an object and a navigation entry by Oid strings.
 */
using SQLite;

namespace fenriRen.Models
{
    public class TileItemInfo
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string ObjectOid { get; set; }

        public string NavigationOid { get; set; }

        public TileItemType TileItemType { get; set; }

        public TileViewKind TileViewKind { get; set; }

        public int MajorRowPosition { get; set; }

        public int MajorColumnPosition { get; set; }

        public int MinorRowPosition { get; set; }

        public int MinorColumnPosition { get; set; }

        /// <summary>
        /// sqlite-net needs this parameterless constructor to create instances when reading rows.
        /// </summary>
        public TileItemInfo() { }

        /// <summary>
        /// Sets only the major grid position; the minor row and column stay 0 until set separately.
        /// </summary>
        public TileItemInfo(string objectOid, string navigationOid, int majorRow, int majorColumn, TileItemType tileItemType, TileViewKind viewKind)
        {
            ObjectOid = objectOid;
            NavigationOid = navigationOid;
            MajorRowPosition = majorRow;
            MajorColumnPosition = majorColumn;
            TileItemType = tileItemType;
            TileViewKind = viewKind;
        }
    }
}
