/*
 * Pairs an object id with a record id, both as strings.
 */
namespace fenriRen.Models
{
    public class RecordUid
    {
        public string ObjectId { get; set; }
        public string RecordId { get; set; }
    }
}
