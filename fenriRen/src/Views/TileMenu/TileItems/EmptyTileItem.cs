/*
 * Builds a placeholder tile that shows gray text centered in one cell, with the hidden remove
 * button in the same cell. Only the Big type gets the 160 height; any other type keeps the default
 * size.
 */
using fenriRen.BaseElements;
using Xamarin.Forms;
using static fenriRen.Helper.ColorHelper;

namespace fenriRen.Views.TileMenu.TileItems
{
    public class EmptyTileItem : BaseTileItem
    {
        public EmptyTileItem(Models.TileItemType tileItemType)
        {
            if (tileItemType == Models.TileItemType.Big)
                HeightRequest = 160;

            BackgroundColor = Color.FromHex("3D3D3D");

            var tileGrid = new Grid
            {
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition { Height = GridLength.Star }
                },
            };

            var labelName = new BaseLabel
            {
                TextColor = Color.Gray,
                Text = "hinzufügen",
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center
            };

            tileGrid.Children.Add(labelName, 0, 0);
            // It is added after the label, so it draws above the label when shown, at the top
            // right through its own layout options.
            tileGrid.Children.Add(RemoveButton, 0, 0);

            Content = tileGrid;
        }
    }
}
