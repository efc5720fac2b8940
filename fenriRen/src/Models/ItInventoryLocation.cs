/*
 * An IT inventory location carrying only BaseItem's members.
 */
using fenriRen.WebService;

namespace fenriRen.Models
{
    internal class ItInventoryLocation : BaseItem
    {
        
    }
}
