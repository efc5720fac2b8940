using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Classes
{
    /// <summary>
    /// For an address contact: the filter of its communication data.
    /// </summary>
    public class AddressContactRecordParameter : BaseRecordParameter
    {
        public RecordFilter Filter { get; set; }
    }
}
