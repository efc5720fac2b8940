/*
 * Builds a list cell for a product line in three stacked rows: the bold product name, then the
 * product number on the left with the quantity on the right, then the serial numbers. The first
 * two rows are fixed at 25 units and the third is Auto, so only the serial-number text can change
 * the cell's height. Rows and columns have zero spacing, and the grid has a 5-unit horizontal
 * margin.
 */
using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    class ServicesGoodsViewCell : ViewCell
    {
        public ServicesGoodsViewCell()
        {
            var productNumberLabel = new BaseLabel
            {
                FontSize = 10,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center
            };

            var productNameLabel = new BaseLabel
            {
                FontSize = 14,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center
            };

            var quantityLabel = new BaseLabel
            {
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center
            };

            // StartAndExpand options and Start text alignment keep the serial-number text anchored
            // top-left within its Auto row.
            var serialNumbersLabel = new BaseLabel
            {
                FontSize = 10,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };

            productNameLabel.SetBinding(Label.TextProperty, "ProductName", BindingMode.TwoWay);
            productNumberLabel.SetBinding(Label.TextProperty, "ProductNumberDisplayValue", BindingMode.TwoWay);
            quantityLabel.SetBinding(Label.TextProperty, "QuantityDisplayValue", BindingMode.TwoWay);
            serialNumbersLabel.SetBinding(Label.TextProperty, "SerialNumbersDisplayValue", BindingMode.TwoWay);

            // Rows 0 and 1 are fixed at 25 units each, so a longer name or number is clipped to
            // that height rather than growing the cell.
            Grid grid = new Grid
            {
                Margin = new Thickness(5, 0, 5, 0),
                RowSpacing = 0,
                ColumnSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition{Height=25},new RowDefinition{Height=25},new RowDefinition{Height=GridLength.Auto}
                }
            };
            // The star column absorbs the spare width and pushes the auto-width quantity to the
            // right edge, matching its End text alignment.
            var rowGrid = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition{Width=GridLength.Star},
                    new ColumnDefinition{Width=GridLength.Auto}
                }
            };
            rowGrid.Children.Add(productNumberLabel, 0, 0);
            rowGrid.Children.Add(quantityLabel, 1, 0);

            grid.Children.Add(productNameLabel, 0, 0);
            grid.Children.Add(rowGrid, 0, 1);
            grid.Children.Add(serialNumbersLabel, 0, 2);

            View = grid;
        }
    }
}
