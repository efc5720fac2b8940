/*
 * Lays out a 160-high band with two equal rows. One row is left for a wide tile, and the other
 * holds SmallGrid, a nested grid of two equal columns that is left empty here.
 */
using Xamarin.Forms;

namespace fenriRen.Views.TileMenu.TileGrids
{
    class MixedTileGrid : Grid
    {
        public readonly Grid SmallGrid;

        public MixedTileGrid(int wideElementRowPosition)
        {
            SmallGrid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                },
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition { Height = GridLength.Star }
                },
            };

            HeightRequest = 160;

            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition { Height = GridLength.Star },
                new RowDefinition { Height = GridLength.Star }
            };

            // SmallGrid goes in column 0 of the row the wide element does not use. Position 0 puts
            // it in row 1, and any other value, such as 1 or 5, puts it in row 0.
            Children.Add(SmallGrid, 0, wideElementRowPosition == 0 ? 1 : 0);
        }
    }
}
