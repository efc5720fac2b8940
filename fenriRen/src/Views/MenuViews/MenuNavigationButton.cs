/*
 * Builds a transparent SfButton for one NavigationItem, laying out an optional icon and a white
 * text label in a two-column grid. The item's Type picks the font weight and size, whether the
 * icon appears, and a left margin that indents the entry by level: 5 for major categories, 15 for
 * minor categories and 25 for modules.
 */
using fenriRen.BaseElements;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;

namespace fenriRen.Views.MenuViews
{
    internal class MenuNavigationButton : SfButton
    {
        /// <summary>
        /// Kept so code holding the button can read back the item it was built from.
        /// </summary>
        public readonly NavigationItem Item;

        public MenuNavigationButton(NavigationItem item)
        {
            Item = item;

            BackgroundColor = Color.Transparent;
            // The Auto column sizes to the 35-unit icon, and the Star column gives the label the
            // remaining width.
            Grid grid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            Image svgImage = new Image
            {
                Margin = new Thickness(5),
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 35,
                WidthRequest = 35,
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Center,
                Source = item.IconImageSource
            };
            Label navigationItemTextLabel = new BaseLabel
            {
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 5, 0, 0),
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                Text = item.Name
            };

            switch (item.Type)
            {
                case NavigationItemType.MajorCategory:
                    navigationItemTextLabel.FontAttributes = FontAttributes.Bold;
                    navigationItemTextLabel.FontSize = 16;

                    // A major category without an icon gets a fixed 30-unit height instead of
                    // growing to fit the 35-unit icon and its 5-unit margin.
                    if (!string.IsNullOrEmpty(item.IconImageSource))
                    {
                        grid.Children.Add(svgImage, 0, 0);
                    }
                    else
                    {
                        HeightRequest = 30;
                    }

                    grid.Children.Add(navigationItemTextLabel, 1, 0);
                    Margin = new Thickness(5, 0, 0, 0);
                    break;
                // Minor categories never show the icon, so column 0 stays empty and the label
                // still sits in column 1.
                case NavigationItemType.MinorCategory:
                    navigationItemTextLabel.FontAttributes = FontAttributes.Bold;
                    navigationItemTextLabel.FontSize = 12;
                    grid.Children.Add(navigationItemTextLabel, 1, 0);
                    Margin = new Thickness(15, 0, 0, 0);
                    break;
                // Modules always add the icon, even when IconImageSource is empty, and keep a
                // regular-weight label.
                case NavigationItemType.Module:
                    navigationItemTextLabel.FontSize = 16;
                    grid.Children.Add(svgImage, 0, 0);
                    grid.Children.Add(navigationItemTextLabel, 1, 0);
                    Margin = new Thickness(25, 0, 0, 0);
                    break;
            }

            // Any other Type matches no case and adds nothing, so the button shows an empty grid.
            Content = grid;
        }
    }
}
