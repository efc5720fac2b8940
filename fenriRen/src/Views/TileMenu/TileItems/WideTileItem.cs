/*
 * Builds a tile with the image in a star row and the name in an auto-height row below. It uses a 5
 * margin on the image and a 16 font, while the big tile uses 20 and 18. When the count is nonzero,
 * a round badge overlays the image's top right corner. The shared remove button is added after the
 * badge into the same cell. No height is requested here.
 */
using fenriRen.BaseElements;
using fenriRen.Models;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using static fenriRen.Helper.ColorHelper;

namespace fenriRen.Views.TileMenu.TileItems
{
    class WideTileItem : BaseTileItem
    {
        public WideTileItem(string name, string imageSource, int count)
        {
            BackgroundColor = Color.FromHex("3D3D3D");

            var tileGrid = new Grid
            {
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto }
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

            var countCube = new SfButton
            {
                BackgroundColor = GetTalraraColor,
                Margin = new Thickness(5),
                Content = labelCount,
                HeightRequest = 25,
                CornerRadius = 15,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.EndAndExpand,
            };

            // A count of up to three characters fixes the badge at 25 wide: -99 gives "-99",
            // length 3. A count of 5000 has length 4, so no width is set and the badge widens to
            // fit.
            if (count.ToString().Length <= 3)
            {
                countCube.WidthRequest = 25;
            }

            var labelName = new BaseLabel
            {
                TextColor = Color.White,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = name,
                Margin = new Thickness(0, 0, 0, 5),
                FontSize = 16
            };

            var image = new Image
            {
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(5),
                Source = imageSource
            };

            tileGrid.Children.Add(image, 0, 0);

            // A count of zero shows no badge; any other value, negative ones included, shows one.
            if (count != 0)
            {
                tileGrid.Children.Add(countCube, 0, 0);
            }

            // It shares cell (0,0) with the image and the badge, and is added after them so it
            // draws on top.
            tileGrid.Children.Add(RemoveButton, 0, 0);

            // The name's auto row, plus its 5 bottom margin, is measured first, and the image row
            // takes the rest of the tile's height.
            tileGrid.Children.Add(labelName, 0, 1);

            Content = tileGrid;
        }
    }
}
