/*
 * A Grid holding an observable list of items, with fields for item height, indentation, expander
 * width and child property name.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    public class MyTreeView : Grid
    {
        public int ItemHeight;

        public int Indentation;

        public int ExpanderWidth;

        public string ChildPropertyName;

        private ObservableCollection<object> items;

        /// <summary>
        /// Only assigning a new collection triggers AddElementsToView. Adding to or removing from
        /// the current collection does not, because no CollectionChanged handler is attached.
        /// </summary>
        public ObservableCollection<object> Items
        {
            get
            {
                return items;
            }
            set
            {
                items = value;
                AddElementsToView();
            }
        }

        public MyTreeView()
        {
            BindingContext = Items;
            Items = new ObservableCollection<object>();
        }

        /// <summary>
        /// Clears all children and row definitions before looping over Items. A null Items throws
        /// NullReferenceException in the foreach.
        /// </summary>
        private void AddElementsToView()
        {
            Children.Clear();
            RowDefinitions.Clear();
            foreach (var item in Items)
            {
                
            }
        }
    }
}
