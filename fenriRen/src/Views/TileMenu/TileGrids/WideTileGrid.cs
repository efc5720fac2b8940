/*
 * Sets up a 160-high grid of two equal rows with no columns defined, and it adds no children.
 */
using Xamarin.Forms;

namespace fenriRen.Views.TileMenu.TileGrids
{
    class WideTileGrid : Grid
    {
        public WideTileGrid()
        {
            HeightRequest= 160;

            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition { Height = GridLength.Star },
                new RowDefinition { Height = GridLength.Star }
            };
        }
    }
}
