/*
 * Abstract base giving records a string Id, a display Name, and flags for multi-select and
 * archiving.
 */
using SQLite;

namespace fenriRen.Models
{
    public abstract class BaseItem
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool ShowMultiSelect { get; set; }
        public bool ArchiveState { get; set; }
        public bool IsArchived { get; set; }
    }
}
