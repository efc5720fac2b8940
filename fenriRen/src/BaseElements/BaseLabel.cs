/*
 * Label with a transparent background and a text color set once from the theme: white when dark,
 * black for any other theme.
 */
using fenriRen.Helper;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.BaseElements
{
    public class BaseLabel : Label
    {
        public BaseLabel()
        {
            BackgroundColor = Color.Transparent;
            if (DesignHelper.GetTheme() == AppTheme.Dark)
            {
                TextColor = Color.White;
            }
            else
            {
                TextColor = Color.Black;
            }
        }
    }
}
