/*
 * Sets up a 160-high grid of two equal rows by two equal columns, which gives four same-size
 * cells. It adds no children itself.
 */
using Xamarin.Forms;

namespace fenriRen.Views.TileMenu.TileGrids
{
    class SmallTileGrid : Grid
    {
        public SmallTileGrid()
        {
            HeightRequest = 160;

            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition { Height = GridLength.Star },
                new RowDefinition { Height = GridLength.Star }
            };

            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Star }
            };
        }
    }
}
