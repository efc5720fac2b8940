/*
 * Builds a navigation menu row with an optional icon on the left and a white title beside it, both
 * centered vertically. The icon's visibility and the title's text, weight and size all come from
 * bindings, so each menu item styles its own entry.
 */
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    class MenuNavigationItemViewCell : ViewCell
    {
        public MenuNavigationItemViewCell()
        {
            var icon = new Image
            {
                Margin = new Thickness(5),
                VerticalOptions = LayoutOptions.Center,
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Center,
                HeightRequest = 35,
                WidthRequest = 35
            };

            icon.SetBinding(Image.SourceProperty, "IconImageSource");
            // Items whose HasIcon is false hide the image.
            icon.SetBinding(VisualElement.IsVisibleProperty, "HasIcon");

            var title = new BaseElements.BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 5, 0, 0),
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center
            };

            title.SetBinding(Label.TextProperty, "Name");
            title.SetBinding(Label.FontAttributesProperty, "FontAttributes");
            title.SetBinding(Label.FontSizeProperty, "FontSize");

            // This is a two-column grid. The Auto column takes the icon's width, 35 plus a 5-unit
            // margin on each side, or 45 units, and the star column gives the rest to the title.
            var stackLayout = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                     new ColumnDefinition {
                        Width = GridLength.Auto
                    },
                    new ColumnDefinition {
                        Width = GridLength.Star
                    }
                }
            };

            stackLayout.Children.Add(icon, 0, 0);
            stackLayout.Children.Add(title, 1, 0);

            View = stackLayout;
        }
    }
}
