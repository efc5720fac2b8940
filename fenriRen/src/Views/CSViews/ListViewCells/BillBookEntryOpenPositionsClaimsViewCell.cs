/*
 * Builds a list cell for one open invoice position as a single row 30 high: voucher number,
 * voucher date, billing address name, open amount and a small round payment-status dot. Each
 * label's text and colour, the dot's colour and the row background are bound by property name to
 * the item in the binding context, so the item decides how the whole row is coloured.
 */
using Xamarin.Forms;
using Xamarin.Essentials;
using fenriRen.BaseElements;
using Syncfusion.XForms.Border;
using fenriRen.EditElements;

namespace fenriRen.Views.CSViews.ListViewCells
{
    class BillBookEntryOpenPositionsClaimsViewCell : ViewCell
    {
        public BillBookEntryOpenPositionsClaimsViewCell()
        {
            // A 12 by 12 box with corner radius 12 sits inside an SfBorder of the same size and
            // radius with a black border 1 wide, which rounds it into an outlined dot whose fill
            // is bound to PaymentStatusColor.
            EditBoxView boxView = new EditBoxView { CornerRadius = 12, WidthRequest = 12, HeightRequest = 12, BackgroundColor = Color.DodgerBlue };
            boxView.SetBinding(EditBoxView.BackgroundColorProperty, "PaymentStatusColor");
            SfBorder sfBorder = new SfBorder { Content = boxView, BorderColor = Color.Black, BorderWidth = 1, CornerRadius = new Thickness(12), WidthRequest = 12, HeightRequest = 12, VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.Center };

            BaseLabel labelVoucherNumber = new BaseLabel
            {
                FontSize = 12,
                VerticalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalTextAlignment = TextAlignment.End

            };
            labelVoucherNumber.SetBinding(Label.TextProperty, "VoucherNumber");
            // All four labels bind TextColor to the same TextColor property, so the item recolours
            // the text of the whole row at once.
            labelVoucherNumber.SetBinding(Label.TextColorProperty, "TextColor");

            BaseLabel labelDate = new BaseLabel
            {
                FontSize = 12,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.End
            };
            labelDate.SetBinding(Label.TextProperty, "VoucherDateDisplayValue");
            labelDate.SetBinding(Label.TextColorProperty, "TextColor");


            BaseLabel labelValue = new BaseLabel
            {
                FontSize = 12,
                FontAttributes = FontAttributes.Bold,
                VerticalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalTextAlignment = TextAlignment.End

            };
            // The amount column is only 60 wide; longer amounts lose their end to tail truncation
            // rather than wrapping.
            labelValue.SetBinding(Label.TextProperty, "OpenBookingAmountDisplayValue");
            labelValue.SetBinding(Label.TextColorProperty, "TextColor");

            BaseLabel labelBillingAddressName = new BaseLabel
            {
                FontSize = 12,
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalOptions = LayoutOptions.Center
            };
            labelBillingAddressName.SetBinding(Label.TextProperty, "BillingAddressName");
            labelBillingAddressName.SetBinding(Label.TextColorProperty, "TextColor");

            // Only the address column stretches, so on narrow screens it is the one that shrinks
            // and truncates while the other columns keep their widths.
            Grid grid = new Grid()
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(75, GridUnitType.Absolute) }, //Column for vocher number
                    new ColumnDefinition { Width = new GridLength(75, GridUnitType.Absolute) }, //Column for voucher date
                    new ColumnDefinition { Width = GridLength.Star }, //Column for the address name
                    new ColumnDefinition { Width = new GridLength(60, GridUnitType.Absolute) }, //Column for the open booking amount
                    new ColumnDefinition { Width = new GridLength(15, GridUnitType.Absolute) }, //Column for the payment status of the invoice
                },
                HeightRequest = 30,
                Margin = new Thickness(5,0,10,0) //Thickness(left, top, right, bottom)
            };
            grid.Children.Add(labelVoucherNumber, 0, 0);
            grid.Children.Add(labelDate, 1, 0);
            grid.Children.Add(labelBillingAddressName, 2, 0);
            grid.Children.Add(labelValue, 3, 0);
            // The 15-wide last column leaves room around the 12-wide dot, which is centred both
            // ways.
            grid.Children.Add(sfBorder, 4, 0);
            grid.SetBinding(Grid.BackgroundColorProperty, "BackgroundColor");

            View = grid;
        }
    }
}
