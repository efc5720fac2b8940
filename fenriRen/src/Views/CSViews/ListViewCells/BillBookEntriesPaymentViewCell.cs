/*
 * Builds a list cell for one payment entry: a row 30 high with the date in a fixed 75-wide column
 * and the bold amount filling the rest, both bound by property name to the item in the binding
 * context.
 */
using fenriRen.BaseElements;
using fenriRen.EditElements;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace fenriRen.Views.CSViews.ListViewCells
{
    class BillBookEntriesPaymentViewCell : ViewCell
    {
        public BillBookEntriesPaymentViewCell()
        {
            BaseLabel labelDate = new BaseLabel
            {
                FontSize = 12,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.End
            };
            labelDate.SetBinding(Label.TextProperty, "DateDisplayValue");

            BaseLabel labelValue = new BaseLabel
            {
                FontSize = 12,
                FontAttributes = FontAttributes.Bold,
                VerticalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalTextAlignment = TextAlignment.End
            };
            labelValue.SetBinding(Label.TextProperty, "CompensationAmountDisplayValue");

            // Both labels are right-aligned, so the date ends at the 75 boundary and the amount
            // ends 10 from the cell's right edge; a long amount is cut at its tail rather than
            // wrapped.
            Grid grid = new Grid()
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(75, GridUnitType.Absolute) },
                    new ColumnDefinition { Width = GridLength.Star }
                },
                HeightRequest = 30,
                Margin = new Thickness(5,0,10,0) //Thickness(left, top, right, bottom)
            };
            grid.Children.Add(labelDate, 0, 0);
            grid.Children.Add(labelValue, 1, 0);

            View = grid;
        }
    }
}
