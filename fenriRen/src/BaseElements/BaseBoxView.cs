/*
 * Box view whose background is picked once, in the constructor: #3D3D3D for the dark theme, white
 * otherwise.
 */
using fenriRen.Helper;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.BaseElements
{
    public class BaseBoxView : BoxView
    {
        public BaseBoxView()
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
