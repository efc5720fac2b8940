/*
 * Builds a list row for a product: the bound item's Name in bold on top and its Number in smaller
 * text below, stacked in a two-row grid of fixed height.
 */
using Xamarin.Forms;
using fenriRen.BaseElements;

namespace fenriRen.Views.CSViews.ListViewCells
{
    class ProductViewCell : ViewCell
    {
        public ProductViewCell()
        {
            BaseLabel lblNumber = new BaseLabel
            {
                FontSize = 10,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
            };

            BaseLabel lblName = new BaseLabel
            {
                FontSize = 14,
                FontAttributes = FontAttributes.Bold,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start

            };
            lblName.SetBinding(Label.TextProperty, "Name", BindingMode.TwoWay);
            lblNumber.SetBinding(Label.TextProperty, "Number", BindingMode.TwoWay);

            // Two 25-unit rows give the content a fixed 50-unit height. With no column definitions
            // the grid has a single column, so both labels span the full width inside the 5-unit
            // side margins.
            Grid grid = new Grid
            {
                RowDefinitions =
                        {
                            new RowDefinition{ Height = 25 },
                            new RowDefinition{ Height = 25 }
                        },
                Margin = new Thickness(5, 0, 5, 0),
                RowSpacing = 0,
                ColumnSpacing = 0,
            };

            grid.Children.Add(lblName, 0, 0);
            grid.Children.Add(lblNumber, 0, 1);

            View = grid;
        }
    }
}
