/*
 * Builds a list cell that stacks a small number label above a bold, tail-truncated name label,
 * with no spacing between them.
 */
using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews
{
    /// <summary>
    /// List row with the item's Number above its Name.
    /// </summary>
    public class SelectNumberNameViewCell : ViewCell
    {
        public SelectNumberNameViewCell()
        {
            var numberLabel = new BaseLabel { FontSize = 10, VerticalTextAlignment = TextAlignment.Center };
            var nameLabel = new BaseLabel { FontSize = 14, FontAttributes = FontAttributes.Bold, VerticalTextAlignment = TextAlignment.Center, LineBreakMode = LineBreakMode.TailTruncation };
            // Both bindings resolve against the item the list assigns to the cell, so an item
            // without Number or Name properties leaves that label empty.
            numberLabel.SetBinding(Label.TextProperty, "Number");
            nameLabel.SetBinding(Label.TextProperty, "Name");

            View = new StackLayout { Margin = new Thickness(10, 5), Spacing = 0, Children = { numberLabel, nameLabel } };
        }
    }
}
