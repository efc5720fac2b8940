/*
 * Builds a 160-high tile with an image in a star row and the name in an auto-height row below. A
 * round count badge sits in the top right corner over the image, but only when the count is
 * nonzero. The image, the badge and the shared remove button all share cell (0,0). Later children
 * draw above earlier ones, so the remove button ends up on top.
 */
using fenriRen.BaseElements;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using static fenriRen.Helper.ColorHelper;

namespace fenriRen.Views.TileMenu.TileItems
{
    class BigTileItem : BaseTileItem
    {
        public BigTileItem(string name, string imageSource, int count)
        {
            BackgroundColor = Color.FromHex("3D3D3D");
            HeightRequest = 160;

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

            // A count of up to three characters fixes the badge at 25 wide: 999 gives "999",
            // length 3. A count of 1000 has length 4, so no width is set and the badge sizes to
            // its text.
            if (count.ToString().Length <= 3)
            {
                countCube.WidthRequest = 25;
            }

            var labelName = new BaseLabel
            {
                TextColor = Color.White,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = name,
                Margin = new Thickness(0, 0, 0, 15),
                FontSize = 18
            };

            var image = new Image
            {
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(20),
                Source = imageSource
            };

            tileGrid.Children.Add(image, 0, 0);

            // A count of zero shows no badge, but a negative count, such as -5, still shows one.
            if (count != 0)
            {
                tileGrid.Children.Add(countCube, 0, 0);
            }

            // It is added without a position, so it lands in column 0, row 0, over the image and
            // the badge.
            tileGrid.Children.Add(RemoveButton);

            // The name takes row 1, so its auto height, plus the 15 bottom margin, is taken from
            // the 160 first, and the image gets what remains.
            tileGrid.Children.Add(labelName, 0, 1);

            Content = tileGrid;
        }
    }
}
