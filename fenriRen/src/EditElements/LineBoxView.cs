/*
 * A half-unit-high gray line that stretches across its parent, used as a separator.
 */
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    internal class LineBoxView : BoxView
    {
        public LineBoxView()
        {
            HeightRequest = .5;
            HorizontalOptions = LayoutOptions.FillAndExpand;
            BackgroundColor = Color.Gray;
        }

        /// <summary>
        /// Insets the line by sideMargin on both the left and right, so 20 gives Thickness(20, 0,
        /// 20, 0). A call with no argument selects the parameterless constructor instead.
        /// </summary>
        public LineBoxView(int sideMargin = 0)
        {
            HeightRequest = .5;
            HorizontalOptions = LayoutOptions.FillAndExpand;
            BackgroundColor = Color.Gray;
            Margin = new Thickness((double)sideMargin, 0, (double)sideMargin, 0);
        }
    }
}
