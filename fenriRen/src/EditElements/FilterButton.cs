using fenriRen.BaseElements;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    /// <summary>
    /// A transparent button whose whole content is a label showing the filter name.
    /// </summary>
    internal class FilterButton : SfButton
    {
        /// <summary>
        /// Public so owners can restyle it or change its text. Tail truncation shortens long names,
        /// and a minimum width of 300 is requested.
        /// </summary>
        public readonly BaseLabel FilterNameLabel = new BaseLabel()
        {
            VerticalTextAlignment = TextAlignment.Center,
            FontSize = 12,
            LineBreakMode = LineBreakMode.TailTruncation,
            MinimumWidthRequest = 300
        };
        public FilterButton(string value)
        {
            BackgroundColor = Color.Transparent;
            FilterNameLabel.Text = value;
            Content = FilterNameLabel;
        }
    }
}
