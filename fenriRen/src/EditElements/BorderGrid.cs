/*
 * Wraps one view in a one-cell grid with a black background; the row and column size to their
 * content, and the grid's size request follows the view's.
 */
using fenriRen.Helper;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    class BorderGrid : Grid
    {
        public BorderGrid(View view)
        {
            RowDefinitions = new RowDefinitionCollection()
            {
                new RowDefinition() {Height = GridLength.Auto}
            };
            ColumnDefinitions = new ColumnDefinitionCollection()
            {
                new ColumnDefinition() {Width = GridLength.Auto}
            };
            BackgroundColor = Color.Black;
            // A negative request on the view stays -1 (unset); otherwise one unit is added, so a
            // request of 40 becomes 41.
            HeightRequest = view.HeightRequest < 0 ? -1 : view.HeightRequest+1;
            WidthRequest = view.WidthRequest < 0 ? -1 : view.WidthRequest+1;
            Children.Add(view, 0, 0);
        }
    }
}
