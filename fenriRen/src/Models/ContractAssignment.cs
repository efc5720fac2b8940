/*
 * A contract assignment carrying only BaseItem's members.
 */
using fenriRen.WebService;
using SQLite;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class ContractAssignment : BaseItem
    {
        
    }
}
