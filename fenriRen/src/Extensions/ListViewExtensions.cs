using System.Collections;
using System.Linq;
using fenriRen.Models;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;

namespace fenriRen.Extensions
{
    /// <summary>
    /// The swipe menu's "MultipleSelection" action: switches the selection boxes of a message list
    /// on or off and chooses the message at the given index (counted over the list's messages).
    /// </summary>
    public static class ListViewExtensions
    {
        public static void ToggleSwipeActionItem(this SfListView listView, int index, string action) => Toggle(listView.ItemsSource, index, action);

        public static void ToggleSwipeActionItem(this ListView listView, int index, string action) => Toggle(listView.ItemsSource, index, action);

        private static void Toggle(IEnumerable source, int index, string action)
        {
            if (action != "MultipleSelection" || source == null)
            {
                return;
            }
            // A grouped list holds groups of items.
            var items = source.Cast<object>().SelectMany(x => x is BaseItem ? new[] { x } : (x as IEnumerable)?.Cast<object>() ?? new object[0]).OfType<BaseItem>().ToList();
            foreach (var item in items)
            {
                item.ShowMultiSelect = !item.ShowMultiSelect;
            }
            var messages = items.OfType<Messages>().ToList();
            if (index < messages.Count)
            {
                messages[index].IsSelected = messages[index].ShowMultiSelect;
            }
        }
    }
}
