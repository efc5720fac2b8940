using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace fenriRen.MvvmHelpers
{
    /// <summary>
    /// One group of a grouped list: its key and its items.
    /// </summary>
    public class Grouping<K, T> : ObservableCollection<T>
    {
        public K Key { get; }

        public new IList<T> Items => base.Items;

        public Grouping(K key, IEnumerable<T> items) : base(items)
        {
            Key = key;
        }
    }
}
