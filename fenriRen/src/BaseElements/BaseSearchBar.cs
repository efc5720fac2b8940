/*
 * Search bar with a transparent background and a gray placeholder regardless of theme. Its text is
 * white for the dark theme and black for light or unspecified.
 */
using fenriRen.Helper;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.BaseElements
{
    public class BaseSearchBar : SearchBar
    {
        public BaseSearchBar()
        {
            BackgroundColor = Color.Transparent;
            PlaceholderColor = Color.Gray;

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
