/*
 * Builds a list row for a transaction position that shows the bound VoucherDateDisplayValue above
 * the bound Name in smaller text, both read from the cell's BindingContext.
 */
using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    internal class TransactionPosition2ViewCell : ViewCell
    {
        public TransactionPosition2ViewCell()
        {
            var voucherDateLabel = new BaseLabel();
            var nameLabel = new BaseLabel {FontSize = 12};
  
            voucherDateLabel.SetBinding(Label.TextProperty, "VoucherDateDisplayValue");
            nameLabel.SetBinding(Label.TextProperty, "Name");

            var layout = new Grid();
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = 20 });
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var infoStackLayout = new StackLayout { Orientation = StackOrientation.Vertical, Margin = new Thickness(5, 5, 5, 0) };
            infoStackLayout.Children.Add(voucherDateLabel);
            infoStackLayout.Children.Add(nameLabel);

            // Only column 1 gets content, so column 0 stays empty and the text starts after a
            // 20-unit gap plus the stack's 5-unit left margin.
            layout.Children.Add(infoStackLayout, 1, 0);
            View = layout;
        }
    }
}
