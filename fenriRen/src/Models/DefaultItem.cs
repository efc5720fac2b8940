/*
 * A concrete BaseItem that adds no members of its own.
 */
using fenriRen.WebService;
using SQLite;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class DefaultItem : BaseItem
    {
        
    }
}
