/*
 * Stack layout whose background is transparent, like BaseGrid.
 */
using Xamarin.Forms;

namespace fenriRen.BaseElements
{
    public class BaseStackLayout : StackLayout
    {
        public BaseStackLayout()
        {
            BackgroundColor = Color.Transparent;
        }
    }
}
