/*
 * Builds a two-row list entry for a webshop position. The bound AssignedProductName is shown in
 * bold on top. Below it, ArticleNumberDisplayValue sits on the left and QuantityDisplayValue is
 * right-aligned at the end of the line. All three labels bind by property name to the cell's
 * BindingContext.
 */
using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    internal class WebshopPositionsViewCell : ViewCell
    {
        public WebshopPositionsViewCell()
        {
            var quantityLabel = new BaseLabel
            {
                FontSize = 10,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start
            };
            var nameLabel = new BaseLabel
            {
                FontSize = 14,
                FontAttributes = FontAttributes.Bold,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start
            };
            var amountLabel = new BaseLabel
            {
                FontSize = 12,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.End
            };

            // The variable names differ from the bound properties: quantityLabel shows
            // ArticleNumberDisplayValue, and amountLabel shows QuantityDisplayValue.
            nameLabel.SetBinding(Label.TextProperty, "AssignedProductName", BindingMode.TwoWay);
            quantityLabel.SetBinding(Label.TextProperty, "ArticleNumberDisplayValue", BindingMode.TwoWay);
            amountLabel.SetBinding(Label.TextProperty, "QuantityDisplayValue", BindingMode.TwoWay);

            var grid = new Grid {RowSpacing = 0, ColumnSpacing = 0};
            grid.RowDefinitions.Add(new RowDefinition {Height = 25});
            grid.RowDefinitions.Add(new RowDefinition {Height = 25});

            grid.Margin = new Thickness(5, 0, 5, 0);
            // Inner grid for the second row: the Auto column first sizes to the quantity text, and
            // the star column takes all the width that is left, which pushes the quantity to the
            // right edge.
            var subgridRow2 = new Grid {ColumnSpacing = 0, RowSpacing = 0};
            subgridRow2.ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Star});
            subgridRow2.ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Auto});

            subgridRow2.Children.Add(quantityLabel, 0, 0);
            subgridRow2.Children.Add(amountLabel, 1, 0);
            // The outer grid has no column definitions, so the name and the inner grid each fill
            // the full width of their 25-unit row.
            grid.Children.Add(nameLabel, 0, 0);
            grid.Children.Add(subgridRow2, 0, 1);

            View = grid;
        }
    }
}
