/*
 * An editor type based on BaseEditor that adds no members of its own.
 */
using fenriRen.BaseElements;
using fenriRen.Helper;
using MailBee.Mime;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    public class SelectableLabel : BaseEditor
    {
        public SelectableLabel()
        {
        }
    }
}
