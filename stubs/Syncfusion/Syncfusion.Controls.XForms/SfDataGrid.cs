// Stands in for Syncfusion.SfDataGrid.XForms.SfDataGrid: a ContentView showing a header row (one label per column's HeaderText)
// and one row per item of ItemsSource with a cell per column (MappingName/DisplayBinding, or the template column's CellTemplate),
// grouped by GroupColumnDescriptions (GroupCaptionTextFormat) and sorted by SortColumnDescriptions. A header tap sorts by that
// column (SortColumnsChanging); a row tap raises GridTapped with the row data; a row swipe raises SwipeStarted/SwipeEnded and shows
// the Left/RightSwipeTemplate; scrolling to the end makes LoadMoreView visible.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Syncfusion.Data;
using Xamarin.Forms;

namespace Syncfusion.SfDataGrid.XForms
{
    /// <summary>
    /// Most options here are only stored and change nothing, whereas Syncfusion's SfDataGrid acts
    /// on them. These include ColumnSizer, ScrollingMode, ResizingMode, GroupingMode, GridStyle,
    /// AutoGenerateColumns, AllowEditing, AllowResizingColumn, AllowDraggingColumn, IsBusy and
    /// LoadMoreText. In particular, no columns are generated from the items, the grid's colours
    /// stay those of plain labels, and cells can't be edited.
    /// </summary>
    public enum ColumnSizer { None, Star }
    public enum ScrollingMode { Pixel }
    public enum ResizingMode { OnMoved }
    public enum GroupingMode { Single, Multiple }
    public enum SwipeDirection { Left, Right }

    /// <summary>Named by DefaultListViewPage's `using Size = …` alias only.</summary>
    public struct Size { }

    /// <summary>Base of the app's grid colour styles.</summary>
    public class DataGridStyle
    {
        public virtual Color GetHeaderBackgroundColor() => Color.LightGray;
        public virtual Color GetHeaderForegroundColor() => Color.Black;
        public virtual Color GetRecordBackgroundColor() => Color.White;
        public virtual Color GetRecordForegroundColor() => Color.Black;
    }

    public class RowColumnIndex
    {
        public int ColumnIndex { get; set; }
    }

    public class GridTappedEventArgs : EventArgs
    {
        public object RowData { get; set; }
        public RowColumnIndex RowColumnIndex { get; set; }
    }

    public class GridLongPressedEventArgs : GridTappedEventArgs { }

    public class SwipeStartedEventArgs : EventArgs
    {
        public object RowData { get; set; }
        public SwipeDirection SwipeDirection { get; set; }
    }

    public class SwipeEndedEventArgs : SwipeStartedEventArgs { }

    public class DataGridSwipeEndedEventArgs : SwipeEndedEventArgs { }

    public class GridResizingEventArgs : EventArgs { }

    public class SortColumnDescription
    {
        public string ColumnName { get; set; }
        public ListSortDirection SortDirection { get; set; }
    }

    public class GroupColumnDescription
    {
        public string ColumnName { get; set; }
    }

    public class DataGridSortColumnsChangingEventArgs : EventArgs
    {
        public IList<SortColumnDescription> AddedItems { get; set; }
    }

    public class GridColumn
    {
        public string MappingName { get; set; }
        public string HeaderText { get; set; }
        public double Width { get; set; } = 100;
        /// <summary>
        /// ActualWidth always equals Width in this stub, while Syncfusion's grid sets it from
        /// layout and the column sizer, so a Star column keeps its 100 here.
        /// </summary>
        public double ActualWidth => Width;
        public ColumnSizer ColumnSizer { get; set; }
        public LineBreakMode LineBreakMode { get; set; }
        public double CellTextSize { get; set; } = 14;
        public double HeaderCellTextSize { get; set; } = 14;
        public bool AllowEditing { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public CultureInfo CultureInfo { get; set; }
        public string Format { get; set; }
        public BindingBase DisplayBinding { get; set; }

        internal virtual View CreateCell(object item)
        {
            var label = new Label { FontSize = CellTextSize, LineBreakMode = LineBreakMode, HorizontalTextAlignment = TextAlignment, BindingContext = item };
            // The column's CultureInfo is not read when Format is applied, whereas Syncfusion's
            // grid formats the cell with it.
            label.SetBinding(Label.TextProperty, DisplayBinding ?? new Binding(MappingName, stringFormat: string.IsNullOrEmpty(Format) ? null : "{0:" + Format + "}"));
            return label;
        }

        internal object ValueOf(object item) => item?.GetType().GetProperty(MappingName ?? "")?.GetValue(item);
    }

    public class GridTextColumn : GridColumn { }
    public class GridDateTimeColumn : GridColumn { }
    public class GridNumericColumn : GridColumn { }

    public class GridImageColumn : GridColumn
    {
        internal override View CreateCell(object item)
        {
            var image = new Image { BindingContext = item };
            image.SetBinding(Image.SourceProperty, MappingName);
            return image;
        }
    }

    public class GridTemplateColumn : GridColumn
    {
        public DataTemplate CellTemplate { get; set; }

        internal override View CreateCell(object item)
        {
            var content = CellTemplate?.CreateContent();
            var view = content is ViewCell cell ? cell.View : content as View;
            if (view == null) return base.CreateCell(item);
            view.BindingContext = item;
            return view;
        }
    }

    public class GridColumnSizer
    {
        readonly SfDataGrid grid;
        internal GridColumnSizer(SfDataGrid grid) => this.grid = grid;
        /// <summary>
        /// canResetColumnWidth is ignored; the call only rebuilds the whole grid.
        /// </summary>
        public void Refresh(bool canResetColumnWidth) => grid.Refresh();
    }

    public class SfDataGrid : ContentView
    {
        readonly StackLayout rows = new StackLayout { Spacing = 0 };
        readonly ScrollView scroll;
        IEnumerable itemsSource;
        object swipedItem;
        SwipeDirection swipedDirection;

        public SfDataGrid()
        {
            GridColumnSizer = new GridColumnSizer(this);
            scroll = new ScrollView { Content = rows };
            scroll.Scrolled += (s, e) =>
            {
                // LoadMoreView is never put into the layout and LoadMoreCommand is never run,
                // unlike Syncfusion, which runs the command when the load-more view is tapped.
                if (AllowLoadMore && e.ScrollY >= scroll.ContentSize.Height - scroll.Height) LoadMoreView.IsVisible = true;
            };
            Content = scroll;
            Columns.CollectionChanged += (s, e) => Refresh();
            GroupColumnDescriptions.CollectionChanged += (s, e) => Refresh();
            SortColumnDescriptions.CollectionChanged += (s, e) => Refresh();
        }

        public event EventHandler<GridTappedEventArgs> GridTapped;
        /// <summary>
        /// GridLongPressed and ColumnResizing are never raised by this stub.
        /// </summary>
        public event EventHandler<GridLongPressedEventArgs> GridLongPressed;
        public event EventHandler<DataGridSortColumnsChangingEventArgs> SortColumnsChanging;
        public event EventHandler<GridResizingEventArgs> ColumnResizing;
        public event EventHandler<SwipeStartedEventArgs> SwipeStarted;
        public event EventHandler<SwipeEndedEventArgs> SwipeEnded;

        public ObservableCollection<GridColumn> Columns { get; } = new ObservableCollection<GridColumn>();
        public ObservableCollection<GroupColumnDescription> GroupColumnDescriptions { get; } = new ObservableCollection<GroupColumnDescription>();
        public ObservableCollection<SortColumnDescription> SortColumnDescriptions { get; } = new ObservableCollection<SortColumnDescription>();
        public GridColumnSizer GridColumnSizer { get; }
        public View LoadMoreView { get; } = new ContentView();
        public ICommand LoadMoreCommand { get; set; }
        public DataTemplate LeftSwipeTemplate { get; set; }
        public DataTemplate RightSwipeTemplate { get; set; }
        public DataGridStyle GridStyle { get; set; }
        public ColumnSizer ColumnSizer { get; set; }
        public ResizingMode ResizingMode { get; set; }
        public ScrollingMode ScrollingMode { get; set; }
        public GroupingMode GroupingMode { get; set; }
        public string GroupCaptionTextFormat { get; set; } = "{ColumnName}: {Key} - {ItemsCount} Items";
        public string LoadMoreText { get; set; }
        public double RowHeight { get; set; } = 50;
        public double HeaderRowHeight { get; set; } = 50;
        public double MaxSwipeOffset { get; set; }
        public bool AllowResizingColumn { get; set; }
        public bool AllowSorting { get; set; }
        public bool AllowMultiSorting { get; set; }
        public bool AutoGenerateColumns { get; set; }
        public bool AllowDiagonalScrolling { get; set; }
        public bool AllowDraggingColumn { get; set; }
        public bool AllowGroupExpandCollapse { get; set; }
        public bool AutoExpandGroups { get; set; }
        public bool ShowColumnWhenGrouped { get; set; }
        public bool AllowSwiping { get; set; }
        public bool AllowLoadMore { get; set; }
        public bool IsBusy { get; set; }

        public IEnumerable ItemsSource
        {
            get => itemsSource;
            set
            {
                if (itemsSource is INotifyCollectionChanged oldList) oldList.CollectionChanged -= ItemsChanged;
                itemsSource = value;
                if (itemsSource is INotifyCollectionChanged newList) newList.CollectionChanged += ItemsChanged;
                swipedItem = null;
                Refresh();
            }
        }

        void ItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => Refresh();

        public void ResetSwipeOffset() => swipedItem = null;

        /// <summary>Rebuilds header and rows from the columns, the items and their grouping and sorting.</summary>
        public void Refresh()
        {
            // Each call throws away and recreates every row view, with no row virtualization, and
            // group captions can't collapse their rows, unlike Syncfusion's grid.
            rows.Children.Clear();
            var header = new StackLayout { Orientation = StackOrientation.Horizontal, HeightRequest = HeaderRowHeight };
            foreach (var column in Columns.ToList())
            {
                var label = new Label { Text = column.HeaderText ?? column.MappingName, FontSize = column.HeaderCellTextSize, FontAttributes = FontAttributes.Bold, WidthRequest = column.Width };
                label.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Sort(column)) });
                header.Children.Add(label);
            }
            rows.Children.Add(header);
            if (itemsSource == null) return;

            IEnumerable<object> items = itemsSource.Cast<object>();
            foreach (var sort in SortColumnDescriptions.Take(AllowMultiSorting ? int.MaxValue : 1))
            {
                var column = Columns.FirstOrDefault(c => c.MappingName == sort.ColumnName);
                if (column == null) continue;
                items = sort.SortDirection == ListSortDirection.Ascending ? items.OrderBy(column.ValueOf) : items.OrderByDescending(column.ValueOf);
            }
            AddGroups(items.ToList(), 0);
        }

        void AddGroups(List<object> items, int level)
        {
            var groupColumn = level < GroupColumnDescriptions.Count ? Columns.FirstOrDefault(c => c.MappingName == GroupColumnDescriptions[level].ColumnName) : null;
            if (groupColumn == null)
            {
                foreach (var item in items) rows.Children.Add(Row(item));
                return;
            }
            foreach (var group in items.GroupBy(groupColumn.ValueOf))
            {
                rows.Children.Add(new Label
                {
                    Text = GroupCaptionTextFormat.Replace("{ColumnName}", groupColumn.HeaderText ?? groupColumn.MappingName).Replace("{Key}", group.Key?.ToString()).Replace("{ItemsCount}", group.Count().ToString()),
                    FontAttributes = FontAttributes.Bold
                });
                AddGroups(group.ToList(), level + 1);
            }
        }

        void Sort(GridColumn column)
        {
            if (!AllowSorting) return;
            var current = SortColumnDescriptions.FirstOrDefault(s => s.ColumnName == column.MappingName);
            var added = new SortColumnDescription
            {
                ColumnName = column.MappingName,
                SortDirection = current?.SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending
            };
            SortColumnsChanging?.Invoke(this, new DataGridSortColumnsChangingEventArgs { AddedItems = new List<SortColumnDescription> { added } });
            if (!AllowMultiSorting) SortColumnDescriptions.Clear(); else if (current != null) SortColumnDescriptions.Remove(current);
            SortColumnDescriptions.Add(added);
        }

        View Row(object item)
        {
            var row = new StackLayout { Orientation = StackOrientation.Horizontal, BindingContext = item, HeightRequest = RowHeight };
            foreach (var column in Columns.ToList())
            {
                var cell = column.CreateCell(item);
                cell.WidthRequest = column.Width;
                row.Children.Add(cell);
            }
            // ColumnIndex of the tap is always 0 here, whereas Syncfusion's grid reports the
            // column that was tapped.
            row.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => GridTapped?.Invoke(this, new GridTappedEventArgs { RowData = item, RowColumnIndex = new RowColumnIndex() }))
            });
            if (AllowSwiping)
            {
                foreach (var direction in new[] { SwipeDirection.Left, SwipeDirection.Right })
                {
                    var swipe = new SwipeGestureRecognizer { Direction = direction == SwipeDirection.Left ? Xamarin.Forms.SwipeDirection.Left : Xamarin.Forms.SwipeDirection.Right };
                    // SwipeStarted and SwipeEnded are raised together, and only once the swipe has
                    // finished, while Syncfusion's grid raises SwipeStarted as the drag begins.
                    swipe.Swiped += (s, e) =>
                    {
                        SwipeStarted?.Invoke(this, new SwipeStartedEventArgs { RowData = item, SwipeDirection = direction });
                        swipedItem = item;
                        swipedDirection = direction;
                        SwipeEnded?.Invoke(this, new SwipeEndedEventArgs { RowData = item, SwipeDirection = direction });
                        Refresh();
                    };
                    row.GestureRecognizers.Add(swipe);
                }
                if (Equals(swipedItem, item))
                {
                    // A right swipe uncovers the left template, a left swipe the right one.
                    var content = (swipedDirection == SwipeDirection.Right ? LeftSwipeTemplate : RightSwipeTemplate)?.CreateContent();
                    if ((content is ViewCell cell ? cell.View : content as View) is View template)
                    {
                        template.BindingContext = item;
                        template.WidthRequest = MaxSwipeOffset;
                        if (swipedDirection == SwipeDirection.Right) row.Children.Insert(0, template); else row.Children.Add(template);
                    }
                }
            }
            return row;
        }
    }
}

namespace Syncfusion.SfDataGrid.XForms.DataPager
{
    /// <summary>Namespace imported by DefaultListViewPage; no member of it is called.</summary>
    internal static class Imported { }
}

namespace Syncfusion.SfDataGrid.XForms.Interactivity
{
    /// <summary>Namespace imported by DefaultListViewPage; no member of it is called.</summary>
    internal static class Imported { }
}

namespace Syncfusion.SfGrid.XForms
{
    /// <summary>Namespace imported by DefaultListViewPage; no member of it is called.</summary>
    internal static class Imported { }
}
