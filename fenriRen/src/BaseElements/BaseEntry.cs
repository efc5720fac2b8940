/*
 * Entry whose background is always transparent and whose placeholder is always gray. Its text is
 * white under the dark theme and black under any other.
 */
using fenriRen.Helper;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.BaseElements
{
    public class BaseEntry : Entry
    {
        public BaseEntry()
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
