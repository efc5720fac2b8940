/*
 * Names a related object by ObjectId and Name, with the parent field's Oid and a RecordFilter for
 * its records.
 */
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Models
{
    public class ModuleDetailItem
    {
        public string ObjectId { get; set; }

        public string Name { get; set; }

        public string ParentBusinessObjectFieldOid { get; set; }

        public RecordFilter RecordFilter { get; set; }
    }
}
