/*
 * Factory that wraps a root page in a new NavigationPage and colors its bar from the theme and
 * platform. Each call returns a fresh page.
 */
using fenriRen.Helper;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.BaseElements
{
    public class BaseNavigationPage
    {
        public NavigationPage GetBaseNavigationPage(Page root)
        {
            var NavPage = new NavigationPage(root);
            if (DesignHelper.GetTheme() == AppTheme.Dark)
            {
                NavPage.BarBackgroundColor = Color.Black;
            }
            else
            {
                // This branch runs for the light theme only. iOS gets #EFEFF4, and every other
                // platform gets #3D3D3D, the color the dark-theme base controls use as their
                // background.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    NavPage.BarBackgroundColor = Color.FromHex("#EFEFF4");
                }
                else
                {
                    NavPage.BarBackgroundColor = Color.FromHex("#3D3D3D");
                }
            }

            return NavPage;
        }
    }
}
