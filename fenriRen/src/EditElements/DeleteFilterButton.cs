/*
 * Button preset with the label "Filter entfernen", the ColorHelper.GetColor background, a one-unit
 * black border and a margin of 5 on every side.
 */
using fenriRen.Helper;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    class DeleteFilterButton : Button
    {
        public DeleteFilterButton()
        {
            BackgroundColor = ColorHelper.GetColor;
            Text = "Filter entfernen";
            BorderWidth = 1;
            Margin = 5;
            BorderColor = Color.Black;
        }
    }
}
