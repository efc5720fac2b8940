/*
 * Pairs an ArchiveFilterType2 value with its display text; not a BaseItem.
 */
namespace fenriRen.Models
{
    public class ArchiveFilter
    {
        public WebService.ArchiveFilterType2 ArchiveFilterType { get; set; }
        public string DisplayValue { get; set; }
    }
}
