/*
 * Builds a page indicator of light gray circles, with the selected one in black. It is centered 30
 * units above the bottom, and the caller gives the count and the selected position.
 */
using Xamarin.Forms;

namespace fenriRen.Views.TileMenu
{
    public class MyIndicatorView : IndicatorView
    {
        public MyIndicatorView(int count, int position)
        {
            IndicatorColor = Color.LightGray;
            SelectedIndicatorColor = Color.Black;
            HorizontalOptions = LayoutOptions.Center;
            VerticalOptions = LayoutOptions.End;
            IndicatorsShape = IndicatorShape.Circle;

            Count = count;
            Margin = new Thickness(0, 0, 0, 30);
            Position = position;
        }
    }
}
