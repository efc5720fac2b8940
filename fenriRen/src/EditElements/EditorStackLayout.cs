/*
 * Wraps a single 14-point Editor in a vertical stack padded 20 on the left and right, with a
 * requested height of 100.
 */
using fenriRen.Helper;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    internal class EditorStackLayout : StackLayout
    {
        /// <summary>
        /// Public so callers can read the typed text and attach their own handlers.
        /// </summary>
        public Editor Editor;

        public EditorStackLayout()
        {
            Editor = new Editor()
            {
                FontSize = 14,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };

            Padding = new Thickness(20, 0, 20, 0);
            VerticalOptions = LayoutOptions.FillAndExpand;
            // The request of 100 is a starting height. FillAndExpand on both the stack and the
            // editor lets them grow into spare space.
            HeightRequest = 100;
            HorizontalOptions = LayoutOptions.FillAndExpand;
            Orientation = StackOrientation.Vertical;
            Children.Add(Editor);
        }
    }
}
