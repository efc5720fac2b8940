// Stands in for Syncfusion.DataSource (DataSource, GroupDescriptor, GroupResult) and the ToObservableCollection extensions of
// Syncfusion.DataSource.Extensions / Syncfusion.Data.Extensions, plus Syncfusion.Data.ListSortDirection: groups a list's items by
// each descriptor's key and remembers which groups are expanded.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Syncfusion.Data
{
    public enum ListSortDirection { Ascending, Descending }
}

namespace Syncfusion.Data.Extensions
{
    public static class DataExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source) => new ObservableCollection<T>(source);
    }
}

namespace Syncfusion.DataSource.Extensions
{
    public static class DataSourceExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source) => new ObservableCollection<T>(source);
    }
}

namespace Syncfusion.DataSource
{
    public class GroupDescriptor
    {
        public string PropertyName { get; set; }
        public Func<object, object> KeySelector { get; set; }

        internal object KeyOf(object item) => KeySelector != null ? KeySelector(item) : item?.GetType().GetProperty(PropertyName)?.GetValue(item);
    }

    public class GroupResult : INotifyPropertyChanged
    {
        bool isExpand = true;

        public object Key { get; internal set; }
        public List<object> Items { get; } = new List<object>();
        public bool IsExpand
        {
            get => isExpand;
            internal set { isExpand = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsExpand))); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Syncfusion's DataSource groups the list set in its own Source property, while this stub has
    /// no such property and groups only the items passed to its internal Group method.
    /// </summary>
    public class DataSource
    {
        readonly List<GroupResult> groups = new List<GroupResult>();

        public DataSource() => GroupDescriptors.CollectionChanged += (s, e) => Changed?.Invoke(this, EventArgs.Empty);

        internal event EventHandler Changed;

        public ObservableCollection<GroupDescriptor> GroupDescriptors { get; } = new ObservableCollection<GroupDescriptor>();

        /// <summary>The groups of the last grouping (first descriptor's key), in order of first appearance.</summary>
        public IReadOnlyList<GroupResult> Groups => groups;

        /// <summary>Groups the items by the first descriptor, keeping the expanded state of groups whose key stays.</summary>
        internal void Group(IEnumerable items)
        {
            var old = groups.ToDictionary(g => g.Key ?? "", g => g.IsExpand);
            groups.Clear();
            var descriptor = GroupDescriptors.FirstOrDefault();
            if (descriptor == null || items == null) return;
            foreach (var item in items)
            {
                var key = descriptor.KeyOf(item);
                var group = groups.FirstOrDefault(g => Equals(g.Key, key));
                if (group == null)
                {
                    group = new GroupResult { Key = key, IsExpand = !old.TryGetValue(key ?? "", out var expanded) || expanded };
                    groups.Add(group);
                }
                group.Items.Add(item);
            }
        }
    }
}
