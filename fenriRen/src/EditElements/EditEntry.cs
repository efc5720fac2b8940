/*
 * An entry type based on BaseEntry that adds no members of its own.
 */
using fenriRen.BaseElements;
using fenriRen.Helper;
using Syncfusion.XForms.Border;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    public class EditEntry : BaseEntry
    {
        public EditEntry()
        {
        }
    }
}
