using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews
{
    /// <summary>
    /// List row showing only the item's Name, for plain choice lists.
    /// </summary>
    public class SelectNameViewCell : ViewCell
    {
        public SelectNameViewCell()
        {
            var nameLabel = new BaseLabel
            {
                FontSize = 16,
                Margin = new Thickness(10),
                VerticalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            nameLabel.SetBinding(Label.TextProperty, "Name");

            View = nameLabel;
        }
    }
}
