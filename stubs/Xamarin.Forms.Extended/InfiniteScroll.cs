// Stand-in for Xamarin.Forms.Extended's infinite scrolling: InfiniteScrollCollection<T> loads more items through
// OnLoadMore while OnCanLoadMore allows it; InfiniteScrollBehavior asks for more when a ListView's last item appears.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Xamarin.Forms.Extended
{
    internal interface IInfiniteScrollLoader
    {
        bool CanLoadMore { get; }
        Task LoadMoreAsync();
    }

    /// <summary>
    /// The library's collection also has OnBeforeLoadMore, OnAfterLoadMore, OnError and a public
    /// IsLoadingMore, but this stub keeps only OnLoadMore and OnCanLoadMore.
    /// </summary>
    public class InfiniteScrollCollection<T> : ObservableCollection<T>, IInfiniteScrollLoader
    {
        private bool isLoadingMore;

        public Func<Task<IEnumerable<T>>> OnLoadMore { get; set; }

        public Func<bool> OnCanLoadMore { get; set; }

        bool IInfiniteScrollLoader.CanLoadMore => !isLoadingMore && (OnCanLoadMore?.Invoke() ?? true);

        async Task IInfiniteScrollLoader.LoadMoreAsync()
        {
            if (isLoadingMore || OnLoadMore == null) return;
            isLoadingMore = true;
            try
            {
                AddRange(await OnLoadMore());
            }
            finally
            {
                isLoadingMore = false;
            }
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
                Add(item);
        }
    }

    public class InfiniteScrollBehavior : Behavior<ListView>
    {
        protected override void OnAttachedTo(ListView bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.ItemAppearing += OnItemAppearing;
        }

        protected override void OnDetachingFrom(ListView bindable)
        {
            bindable.ItemAppearing -= OnItemAppearing;
            base.OnDetachingFrom(bindable);
        }

        private async void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            if (((ListView)sender).ItemsSource is IList items && items is IInfiniteScrollLoader loader
                && items.Count > 0 && Equals(e.Item, items[items.Count - 1]) && loader.CanLoadMore)
                await loader.LoadMoreAsync();
        }
    }
}
