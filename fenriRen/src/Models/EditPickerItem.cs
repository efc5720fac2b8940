/*
 * Pairs a business-object field's id and name with a SortingDirection as one sort entry.
 */
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Models
{
    public class EditPickerItem
    {
        public string BoFieldId { get; set; }

        public string BoFieldName { get; set; }

        public SortingDirection SortingDirection { get; set; }
    }
}
