/*
 * A two-column row that shows a bold caption on the left and its value on the right, in the app's
 * tapped color. The caller's margin is applied as inner padding.
 */
using fenriRen.BaseElements;
using fenriRen.Helper;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    internal class LookupGrid : Grid
    {
        /// <summary>
        /// heightRequest defaults to 50. margin becomes Padding, so it insets the content inside
        /// the grid rather than outside it.
        /// </summary>
        public LookupGrid(string caption, string value, Thickness margin, int heightRequest = 50)
        {
            Padding = margin;
            HeightRequest = heightRequest;
            var columnDefinitionCollection = new ColumnDefinitionCollection();
            // The Auto column sizes to the caption, and the Star column gives the value all
            // remaining width.
            columnDefinitionCollection.Add(new ColumnDefinition()
            {
                Width = GridLength.Auto
            });
            columnDefinitionCollection.Add(new ColumnDefinition()
            {
                Width = GridLength.Star
            });
            ColumnDefinitions = columnDefinitionCollection;
            var captionLabel = new BaseLabel()
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = caption,
                FontAttributes = FontAttributes.Bold,
                FontSize = 14
            };
            // EndAndExpand right-aligns the value within its column. Tail truncation keeps a long
            // value on one line.
            var valueLabel = new BaseLabel()
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = ColorHelper.GetTappedColor,
                Text = value,
            };
            Children.Add(captionLabel, 0, 0);
            Children.Add(valueLabel, 1, 0);
        }
    }
}
