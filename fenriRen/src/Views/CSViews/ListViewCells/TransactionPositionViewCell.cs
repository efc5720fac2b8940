/*
 * Builds a list row for a transaction position: a 20-unit left column shows the bound Position,
 * and the right column stacks the bound ShortText above the bound Name, all read from the cell's
 * BindingContext.
 */
using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    internal class TransactionPositionViewCell : ViewCell
    {
        public TransactionPositionViewCell()
        {
            // The position text is centred in its 20-unit column and placed 8 units from the top,
            // compared with the 5-unit top margin of the text stack beside it.
            var positionLabel = new BaseLabel
            {
                Margin = new Thickness(5,8,0,0),
                HorizontalOptions = LayoutOptions.Center,
                FontSize = 12
            };
            var articleNumberLabel = new BaseLabel
            {
            };
            var nameLabel = new BaseLabel { FontSize = 12 };
            positionLabel.SetBinding(Label.TextProperty, "Position");
            // The label named for the article number shows the item's ShortText property.
            articleNumberLabel.SetBinding(Label.TextProperty, "ShortText");
            nameLabel.SetBinding(Label.TextProperty, "Name");

            var layout = new Grid();
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = 20 });
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            layout.Children.Add(positionLabel, 0, 0);

            var infoStackLayout = new StackLayout { Orientation = StackOrientation.Vertical, Margin = new Thickness(5, 5, 5, 0) };
            infoStackLayout.Children.Add(articleNumberLabel);
            infoStackLayout.Children.Add(nameLabel);

            layout.Children.Add(infoStackLayout, 1, 0);
            View = layout;
        }
    }
}
