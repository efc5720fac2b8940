/*
 * Content page whose background is chosen once at construction from the theme: #3D3D3D when dark,
 * white for any other theme.
 */
using fenriRen.Helper;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.BaseElements
{
    public class BaseContentPage : ContentPage
    {
        public BaseContentPage()
        {
            if (DesignHelper.GetTheme() == AppTheme.Dark)
            {
                BackgroundColor = Color.FromHex("3D3D3D");
            }
            else
            {
                BackgroundColor = Color.White;
            }
        }
    }
}
