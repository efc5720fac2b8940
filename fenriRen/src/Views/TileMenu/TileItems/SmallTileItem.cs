/*
 * Builds a compact tile in a single star cell. The image fills the cell with a 10 margin. An
 * optional count badge and the remove button are layered over the image's top right corner. The
 * name parameter is not shown, and no height is requested here.
 */
using fenriRen.BaseElements;
using fenriRen.Models;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using static fenriRen.Helper.ColorHelper;

namespace fenriRen.Views.TileMenu.TileItems
{
    class SmallTileItem : BaseTileItem
    {
        public SmallTileItem(string name, string imageSource, int count)
        {
            BackgroundColor = Color.FromHex("3D3D3D");

            var tileGrid = new Grid
            {
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition { Height = GridLength.Star }
                },
            };

            // Count
            var labelCount = new BaseLabel
            {
                FontSize = 12,
                TextColor = Color.White,
                MinimumWidthRequest = 25,
                BackgroundColor = Color.Transparent,
                Text = count.ToString(),
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center,
            };

            // The badge uses a 2 margin here, while the wide and big tiles use 5.
            var countCube = new SfButton
            {
                BackgroundColor = GetTalraraColor,
                Margin = new Thickness(2),
                Content = labelCount,
                HeightRequest = 25,
                CornerRadius = 15,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.EndAndExpand,
            };

            // A count of up to three characters, such as 42 or 999, fixes the badge at 25 wide. A
            // count of 1234 leaves the width unset, so the badge grows with its text.
            if (count.ToString().Length <= 3)
            {
                countCube.WidthRequest = 25;
            }

            var image = new Image
            {
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(10),
                Source = imageSource
            };

            tileGrid.Children.Add(image, 0, 0);

            // A count of zero adds no badge, so only the image and the remove button remain in the
            // cell.
            if (count != 0)
            {
                tileGrid.Children.Add(countCube, 0, 0);
            }

            // It is added last, so it draws over the badge when both are visible in the same
            // corner.
            tileGrid.Children.Add(RemoveButton, 0, 0);

            Content = tileGrid;
        }
    }
}
