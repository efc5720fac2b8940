/*
 * Check box that sets its color from the theme on Android only: white when dark, #3D3D3D
 * otherwise. Other platforms keep the default color.
 */
using fenriRen.Helper;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.BaseElements
{
    class BaseCheckBox : CheckBox
    {
        public BaseCheckBox()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                if (DesignHelper.GetTheme() == AppTheme.Dark)
                {
                    Color = Color.White;
                }
                else
                {
                    Color = Color.FromHex("3D3D3D");
                }
            }
        }
    }
}
