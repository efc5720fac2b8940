/*
 * Plain settings holder for a function tied to a linked business object and a record filter, with
 * its trigger, kind, target field and message; it has no behaviour.
 */
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Views.DefaultEditor.Models
{
    public class DetailDataFunction
    {
        public string Name { get; set; }
        public string LinkedBusinessObjectOid { get; set; }
        public RecordFilter LinkedBusinessObjectFilter { get; set; }
        public FunctionTrigger FunctionTrigger { get; set; }
        public FunctionKind FunctionKind { get; set; }
        public string ChangeValueFieldOid { get; set; }
        public string Message { get; set; }
    }
}
