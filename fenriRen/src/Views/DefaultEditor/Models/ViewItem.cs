/*
 * Immutable link between a rendered Xamarin.Forms view, its group header id and, optionally, its
 * field; Field is null for views created without one.
 */
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Models
{
    public class ViewItem
    {
        public View View { get; }
        public EditViewField Field { get; }
        public string HeaderGuid { get; }

        public ViewItem(View view, string headerGuid, EditViewField field = null)
        {
            View = view;
            Field = field;
            HeaderGuid = headerGuid;
        }
    }
}
