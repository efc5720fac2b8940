/*
 * A bare id and name pair. It does not derive from BaseItem, so it has no archive flags.
 */
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using SQLite;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class DefaultPickerItem
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
