/*
 * A white single-row grid, 40 high with 5 of padding on each side, used to lay out e-mail entries
 * in auto-sized columns.
 */
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    public class EMailGrid : Grid
    {
        /// <summary>
        /// Gives one Auto column, so the column is as wide as its content.
        /// </summary>
        public EMailGrid()
        {
            BackgroundColor = Color.White;
            var columnDefinitionCollection = new ColumnDefinitionCollection();
            columnDefinitionCollection.Add(new ColumnDefinition()
            {
                Width = GridLength.Auto
            });
            ColumnDefinitions = columnDefinitionCollection;
            var rowDefinitionCollection = new RowDefinitionCollection();
            rowDefinitionCollection.Add(new RowDefinition()
            {
                Height = 40
            });
            RowDefinitions = rowDefinitionCollection;
            Padding = new Thickness(5, 5, 5, 5);
            HeightRequest = 40;
        }

        /// <summary>
        /// Adds count Auto columns, so count 3 gives three content-sized columns. For count of zero
        /// or less the column collection is not replaced and keeps whatever the grid had by
        /// default.
        /// </summary>
        public EMailGrid(int count)
        {
            BackgroundColor = Color.White;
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

            // The row setup matches the parameterless constructor, so both forms are 40 high.
            var rowDefinitionCollection = new RowDefinitionCollection();
            rowDefinitionCollection.Add(new RowDefinition()
            {
                Height = 40
            });
            RowDefinitions = rowDefinitionCollection;
            Padding = new Thickness(5, 5, 5, 5);
            HeightRequest = 40;
        }
    }
}
