/*
 * Builds a two-row list entry for a webshop article: the bound Name in bold size-14 text on top,
 * and the bound NumberDisplayValue in size-10 text below, both read from the cell's
 * BindingContext.
 */
using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    internal class WebshopArticleViewCell : ViewCell
    {
        public WebshopArticleViewCell()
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
                HorizontalTextAlignment = TextAlignment.Start,
                LineBreakMode = LineBreakMode.TailTruncation
            };

            nameLabel.SetBinding(Label.TextProperty, "Name");
            quantityLabel.SetBinding(Label.TextProperty, "NumberDisplayValue", BindingMode.TwoWay);

            // With zero spacing and two fixed 25-unit rows, the content is 50 units tall inside
            // 5-unit side margins; the grid's single implicit column spans the full width.
            var grid = new Grid {RowSpacing = 0, ColumnSpacing = 0};
            grid.Margin = new Thickness(5, 0, 5, 0);

            grid.RowDefinitions.Add(new RowDefinition {Height = 25});
            grid.RowDefinitions.Add(new RowDefinition {Height = 25});

            // Both labels go in column 0, with the name in row 0 and the number in row 1.
            grid.Children.Add(nameLabel, 0, 0);
            grid.Children.Add(quantityLabel, 0, 1);

            View = grid;
        }
    }
}
