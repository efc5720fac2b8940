/*
 * Syncfusion combo box themed at construction. The dark theme gives white text on a black
 * drop-down, and any other theme gives black text on a white drop-down. The theme is read once
 * into a local and used for all three colors.
 */
using fenriRen.Helper;
using Syncfusion.XForms.ComboBox;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.BaseElements
{
    class BaseComboBox : SfComboBox
    {
        public BaseComboBox()
        {
            AppTheme theme = DesignHelper.GetTheme();

            if (theme == AppTheme.Dark)
            {
                TextColor = Color.White;
                DropDownBackgroundColor = Color.Black;
                DropDownTextColor = Color.White;
            }
            else
            {
                TextColor = Color.Black;
                DropDownBackgroundColor = Color.White;
                DropDownTextColor = Color.Black;
            }
        }
    }
}
