/*
 * Builds the row cell for the filter lists: a disabled check box bound to IsActive sits beside a
 * label bound to Name, with a thin line beneath them. The outer grid has a 39.5 row for the
 * content and a 0.5 row for the line, so each row is 40 units tall in total.
 */
using fenriRen.BaseElements;
using fenriRen.EditElements;
using Xamarin.Forms;

namespace fenriRen.Views.FilterViews
{
    internal class ListViewFilterTemplate : ViewCell
    {
        public ListViewFilterTemplate()
        {
            var mainGrid = new BaseGrid
            {
                RowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition{ Height = 39.5 },
                    new RowDefinition{ Height = new GridLength(0.5) }
                },
                RowSpacing = 0
            };

            // The check box column is Auto and sizes to the box, and the label takes the remaining
            // width.
            var grid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection()
                {
                    new ColumnDefinition{ Width = GridLength.Auto },
                    new ColumnDefinition{ Width = GridLength.Star }
                }
            };

            var label = new BaseLabel()
            {
                VerticalTextAlignment = TextAlignment.Center,
                Margin = 10,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HeightRequest = 40
            };
            label.SetBinding(BaseLabel.TextProperty, "Name");

            // The box is disabled, so it only shows IsActive. Taps on the row reach the list's
            // ItemTapped handler instead.
            var checkBox = new BaseCheckBox
            {
                IsEnabled = false
            };
            checkBox.SetBinding(BaseCheckBox.IsCheckedProperty, "IsActive");

            grid.Children.Add(checkBox, 0, 0);
            grid.Children.Add(label, 1, 0);

            var lv = new LineBoxView(10);

            mainGrid.Children.Add(grid, 0, 0);
            mainGrid.Children.Add(lv, 0, 1);

            View = mainGrid;
        }
    }
}
