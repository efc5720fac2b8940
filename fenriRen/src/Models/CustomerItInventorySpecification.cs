/*
 * One named specification value with a number and a CreatedOn string, added to BaseItem's members.
 */
using fenriRen.WebService;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class CustomerItInventorySpecification : BaseItem
    {
        public string SpecificationName { get; set; }
        public string Value { get; set; }
        public string CreatedOn { get; set; }
        public string Number { get; set; }
    }
}
