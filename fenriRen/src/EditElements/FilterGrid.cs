/*
 * A single-row grid using the app color from ColorHelper, with a 35-high row inside 5 of padding,
 * so 35 + 5 + 5 gives its requested height of 45.
 */
using fenriRen.Helper;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    internal class FilterGrid : Grid
    {
        public FilterGrid()
        {
            // The color is read once at construction, so a later change to ColorHelper does not
            // repaint existing grids.
            BackgroundColor = ColorHelper.GetColor;
            var columnDefinitionCollection = new ColumnDefinitionCollection();
            columnDefinitionCollection.Add(new ColumnDefinition()
            {
                Width = GridLength.Auto
            });
            ColumnDefinitions = columnDefinitionCollection;
            var rowDefinitionCollection = new RowDefinitionCollection();
            rowDefinitionCollection.Add(new RowDefinition()
            {
                Height = 35
            });
            RowDefinitions = rowDefinitionCollection;
            Padding = new Thickness(5, 5, 5, 5);
            HeightRequest = 45;
        }

        /// <summary>
        /// Adds count Auto columns, so count 2 gives two content-sized columns. For count of zero
        /// or less the column collection is not replaced.
        /// </summary>
        public FilterGrid(int count)
        {
            BackgroundColor = ColorHelper.GetColor;
            var columnDefinitionCollection = new ColumnDefinitionCollection();
            if (count > 0)
            {
                for (var i = 0; i < count; i++)
                {
                    columnDefinitionCollection.Add(new ColumnDefinition()
                    {
                        Width = GridLength.Auto
                    });
                }

                ColumnDefinitions = columnDefinitionCollection;
            }

            // Uses the same 35-high row and height request of 45 as the parameterless constructor.
            var rowDefinitionCollection = new RowDefinitionCollection();
            rowDefinitionCollection.Add(new RowDefinition()
            {
                Height = 35
            });
            RowDefinitions = rowDefinitionCollection;
            Padding = new Thickness(5, 5, 5, 5);
            HeightRequest = 45;
        }
    }
}
