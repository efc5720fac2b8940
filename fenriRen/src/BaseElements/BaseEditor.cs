/*
 * Editor with a transparent background and a gray placeholder on every theme. Only the text color
 * follows the theme: white when dark, black otherwise.
 */
using fenriRen.Helper;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.BaseElements
{
    public class BaseEditor : Editor
    {
        public BaseEditor()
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
