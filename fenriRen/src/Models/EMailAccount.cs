/*
 * An email account: an address, a Data string and a TypeIcon, plus BaseItem's members.
 */
using fenriRen.WebService;
using SQLite;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class EMailAccount : BaseItem
    {
        public string EMailAddress { get; set; }
        public string Data { get; set; }
        public string TypeIcon { get; set; }
    }
}
