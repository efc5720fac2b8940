/*
 * Builds a Grid whose rows, columns or both come from arrays of GridLength, one definition per
 * array element in array order. For example, {Auto, Star} used for rows gives an Auto row followed
 * by a Star row. Each array is read by a lazy iterator that is drained into a fresh definition
 * collection. That collection then replaces the grid's own.
 */
using System.Collections.Generic;
using fenriRen.Helper;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    internal class EditGrid : Grid
    {
        /// <summary>
        /// Only the Row and Column cases do anything. Any other GridDefinition value leaves both
        /// definition collections untouched.
        /// </summary>
        public EditGrid(GridDefinition gridDefinition, GridLength[] gridLengths)
        {
            switch (gridDefinition)
            {
                case GridDefinition.Row:
                    RowDefinitions = GetRowDefinitionCollection(gridLengths);
                    break;
                case GridDefinition.Column:
                    ColumnDefinitions = GetColumnDefinitionCollection(gridLengths);
                    break;
            }
        }

        /// <summary>
        /// Sets rows and then columns from separate arrays, so a grid of 2 rows by 3 columns needs
        /// arrays of length 2 and 3.
        /// </summary>
        public EditGrid(GridLength[] rowGridLengths, GridLength[] columnGridLengths)
        {
            RowDefinitions = GetRowDefinitionCollection(rowGridLengths);
            ColumnDefinitions = GetColumnDefinitionCollection(columnGridLengths);
        }

        /// <summary>
        /// Drains GetRows into a new collection. An empty array yields an empty collection. A null
        /// array throws NullReferenceException once the iterator's foreach runs.
        /// </summary>
        private RowDefinitionCollection GetRowDefinitionCollection(GridLength[] gridLengths)
        {
            var rowDefinitionCollection = new RowDefinitionCollection();
            foreach (var item in GetRows(gridLengths))
            {
                rowDefinitionCollection.Add(item);
            }

            return rowDefinitionCollection;
        }

        private ColumnDefinitionCollection GetColumnDefinitionCollection(GridLength[] gridLengths)
        {
            var columnDefinitionCollection = new ColumnDefinitionCollection();
            foreach (var item in GetColumns(gridLengths))
            {
                columnDefinitionCollection.Add(item);
            }

            return columnDefinitionCollection;
        }

        /// <summary>
        /// Lazy: no ColumnDefinition is created until the caller enumerates the result.
        /// </summary>
        private IEnumerable<ColumnDefinition> GetColumns(GridLength[] gridLengths)
        {
            foreach (var item in gridLengths)
            {
                yield return GetColumnDefinition(item);
            }
        }

        private IEnumerable<RowDefinition> GetRows(GridLength[] gridLengths)
        {
            foreach (var item in gridLengths)
            {
                yield return GetRowDefinition(item);
            }
        }

        /// <summary>
        /// Each call creates a new definition object, because one definition cannot be shared
        /// between grids.
        /// </summary>
        private ColumnDefinition GetColumnDefinition(GridLength gridLength)
        {
            var colDef = new ColumnDefinition();
            colDef.Width = gridLength;
            return colDef;
        }

        private RowDefinition GetRowDefinition(GridLength gridLength)
        {
            var rowDef = new RowDefinition();
            rowDef.Height = gridLength;
            return rowDef;
        }
    }
}
