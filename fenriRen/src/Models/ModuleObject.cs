/*
 * An internal pairing of an object's id, name and icon with one record's id, name and number.
 */
namespace fenriRen.Models
{
    internal class ModuleObject
    {
        public string ObjectId { get; set; }
        public string ObjectName { get; set; }
        public string ObjectIcon { get; set; }
        public string RecordId { get; set; }
        public string RecordName { get; set; }
        public string RecordNumber { get; set; }
    }
}
