/*
 * Links records on BaseItem through a type, a direction and three record uid strings, plus the id
 * of a contrary association.
 */
namespace fenriRen.Models
{
    public class Association : BaseItem
    {
        public string AssociationType { get; set; }
        public string Direction { get; set; }
        public string GenerationRecordUid { get; set; }
        public string OriginRecordUid { get; set; }
        public string AssociatedRecordUid { get; set; }
        public string ContraryAssociationId { get; set; }
        public string Description { get; set; }
    }
}
