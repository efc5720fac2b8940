/*
 * Wraps a list of filter operators in an observable collection that can be bound.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace fenriRen.Views.FilterViews.Models
{
    public class FilterOperatorViewModel
    {
        private ObservableCollection<FilterOperator> filterOperatorCollection;
        public ObservableCollection<FilterOperator> FilterOperatorCollection { get => filterOperatorCollection; set => filterOperatorCollection = value; }

        /// <summary>
        /// The entries are copied one by one in list order into a new collection, so later changes
        /// to the list do not affect it. An empty list gives an empty collection.
        /// </summary>
        public FilterOperatorViewModel(List<FilterOperator> list)
        {
            filterOperatorCollection = new ObservableCollection<FilterOperator>();

            foreach (var filterOperator in list)
            {
                filterOperatorCollection.Add(filterOperator);
            }
        }
    }
}
