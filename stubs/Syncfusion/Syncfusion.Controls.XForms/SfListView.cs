// Stands in for Syncfusion.ListView.XForms.SfListView: a ContentView that realises ItemTemplate (or a DataTemplateSelector) for
// each item of ItemsSource into rows of a StackLayout, grouped through its DataSource's GroupDescriptors under
// GroupHeaderTemplate headers (a header tap collapses/expands the group). A row tap raises ItemTapped; a row swipe (its
// SwipeGestureRecognizer) raises SwipeStarted/SwipeEnded and shows the Left/RightSwipeTemplate beside the row; scrolling to
// the end runs LoadMoreCommand (LoadMoreOption AutoLoad/AutoOnScroll).
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Syncfusion.DataSource;
using Xamarin.Forms;

namespace Syncfusion.ListView.XForms
{
    public enum AutoFitMode { None, Height, DynamicHeight }
    public enum LoadMoreOption { None, AutoLoad, AutoOnScroll }
    public enum SwipeDirection { Left, Right }

    [Flags]
    public enum DragStartMode { None = 0, OnHold = 1, OnDragIndicator = 2 }

    public class ItemTappedEventArgs : EventArgs
    {
        public object ItemData { get; set; }
    }

    public class SwipeStartedEventArgs : EventArgs
    {
        public object ItemData { get; set; }
        public SwipeDirection SwipeDirection { get; set; }
    }

    public class SwipeEndedEventArgs : EventArgs
    {
        public object ItemData { get; set; }
        public SwipeDirection SwipeDirection { get; set; }
    }

    /// <summary>Named by an alias in DefaultListViewPage only.</summary>
    public class TableView { }

    public class DragDropController
    {
        public bool UpdateSource { get; set; }
    }

    /// <summary>The handle a row is dragged by; here it only shows its content.</summary>
    public class DragIndicatorView : ContentView
    {
        public SfListView ListView { get; set; }
    }

    public class SfListView : ContentView
    {
        readonly StackLayout rows = new StackLayout { Spacing = 0 };
        readonly ScrollView scroll;
        IEnumerable itemsSource;
        DataTemplate itemTemplate;
        object swipedItem;
        SwipeDirection swipedDirection;

        public SfListView()
        {
            scroll = new ScrollView { Content = rows };
            scroll.Scrolled += (s, e) =>
            {
                if (LoadMoreOption != LoadMoreOption.None && e.ScrollY >= scroll.ContentSize.Height - scroll.Height && LoadMoreCommand?.CanExecute(null) == true)
                    LoadMoreCommand.Execute(null);
            };
            Content = scroll;
            DataSource.Changed += (s, e) => RefreshView();
        }

        public event EventHandler<ItemTappedEventArgs> ItemTapped;
        public event EventHandler<SwipeStartedEventArgs> SwipeStarted;
        public event EventHandler<SwipeEndedEventArgs> SwipeEnded;

        public DataSource.DataSource DataSource { get; } = new DataSource.DataSource();
        /// <summary>
        /// No row can be dragged in this stub, so DragDropController, DragStartMode and
        /// DragIndicatorView change nothing, whereas Syncfusion's SfListView lets rows be reordered
        /// by drag and drop.
        /// </summary>
        public DragDropController DragDropController { get; } = new DragDropController();
        public DataTemplate GroupHeaderTemplate { get; set; }
        public DataTemplate LeftSwipeTemplate { get; set; }
        public DataTemplate RightSwipeTemplate { get; set; }
        public AutoFitMode AutoFitMode { get; set; }
        public LoadMoreOption LoadMoreOption { get; set; }
        public ICommand LoadMoreCommand { get; set; }
        public DragStartMode DragStartMode { get; set; }
        public bool AllowSwiping { get; set; }
        public bool AllowGroupExpandCollapse { get; set; }
        /// <summary>
        /// Stored only: this stub never shows a busy indicator, unlike Syncfusion's SfListView,
        /// which shows one while IsBusy is true, for example while more items load.
        /// </summary>
        public bool IsBusy { get; set; }
        public double SwipeOffset { get; set; }
        /// <summary>
        /// Never read here, so any recognised swipe counts in full, whereas in Syncfusion's
        /// SfListView a swipe must pass this distance to complete.
        /// </summary>
        public double SwipeThreshold { get; set; }
        public double ItemSize { get; set; } = -1;
        /// <summary>
        /// No row is ever selected in this stub, so this colour has no effect, unlike Syncfusion's
        /// SfListView, which paints the selected row with it.
        /// </summary>
        public Color SelectionBackgroundColor { get; set; }

        public DataTemplate ItemTemplate { get => itemTemplate; set { itemTemplate = value; RefreshView(); } }

        public IEnumerable ItemsSource
        {
            get => itemsSource;
            set
            {
                if (itemsSource is INotifyCollectionChanged oldList) oldList.CollectionChanged -= ItemsChanged;
                itemsSource = value;
                if (itemsSource is INotifyCollectionChanged newList) newList.CollectionChanged += ItemsChanged;
                swipedItem = null;
                RefreshView();
            }
        }

        void ItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => RefreshView();

        public void CollapseGroup(GroupResult group) { group.IsExpand = false; RefreshView(); }

        public void ExpandGroup(GroupResult group) { group.IsExpand = true; RefreshView(); }

        /// <summary>Rebuilds the rows from ItemsSource, its groups and the current swipe.</summary>
        public void RefreshView()
        {
            rows.Children.Clear();
            if (itemsSource == null) return;
            DataSource.Group(itemsSource);
            if (DataSource.Groups.Count == 0)
            {
                foreach (var item in itemsSource) rows.Children.Add(Row(item));
                return;
            }
            foreach (var group in DataSource.Groups)
            {
                var header = Realise(GroupHeaderTemplate, group) ?? new Label { Text = group.Key?.ToString() };
                header.BindingContext = group;
                header.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => { if (group.IsExpand) CollapseGroup(group); else ExpandGroup(group); }) });
                rows.Children.Add(header);
                if (group.IsExpand) foreach (var item in group.Items) rows.Children.Add(Row(item));
            }
        }

        View Realise(DataTemplate template, object item)
        {
            if (template is DataTemplateSelector selector) template = selector.SelectTemplate(item, this);
            var content = template?.CreateContent();
            if (content is BindableObject bindable) bindable.BindingContext = item;
            return content is ViewCell cell ? cell.View : content as View;
        }

        View Row(object item)
        {
            var view = Realise(itemTemplate, item) ?? new Label { Text = item?.ToString() };
            view.BindingContext = item;
            if (ItemSize > 0 && AutoFitMode == AutoFitMode.None) view.HeightRequest = ItemSize;
            var row = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0, BindingContext = item };
            view.HorizontalOptions = LayoutOptions.FillAndExpand;
            row.Children.Add(view);
            row.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => ItemTapped?.Invoke(this, new ItemTappedEventArgs { ItemData = item })) });
            if (AllowSwiping)
            {
                foreach (var direction in new[] { SwipeDirection.Left, SwipeDirection.Right })
                {
                    var swipe = new SwipeGestureRecognizer { Direction = direction == SwipeDirection.Left ? Xamarin.Forms.SwipeDirection.Left : Xamarin.Forms.SwipeDirection.Right };
                    swipe.Swiped += (s, e) => Swipe(item, direction);
                    row.GestureRecognizers.Add(swipe);
                }
                if (Equals(swipedItem, item))
                {
                    // A right swipe uncovers the left template, a left swipe the right one.
                    var template = Realise(swipedDirection == SwipeDirection.Right ? LeftSwipeTemplate : RightSwipeTemplate, item);
                    if (template != null)
                    {
                        template.BindingContext = item;
                        template.WidthRequest = SwipeOffset;
                        if (swipedDirection == SwipeDirection.Right) row.Children.Insert(0, template); else row.Children.Add(template);
                    }
                }
            }
            return row;
        }

        void Swipe(object item, SwipeDirection direction)
        {
            // Both events fire back to back for one recognised swipe, whereas Syncfusion's
            // SfListView raises SwipeStarted when the finger starts moving and SwipeEnded when it
            // lifts.
            SwipeStarted?.Invoke(this, new SwipeStartedEventArgs { ItemData = item, SwipeDirection = direction });
            swipedItem = item;
            swipedDirection = direction;
            SwipeEnded?.Invoke(this, new SwipeEndedEventArgs { ItemData = item, SwipeDirection = direction });
            RefreshView();
        }
    }
}
