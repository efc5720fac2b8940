/*
 * Builds a list row for a transaction: a 15-unit left column holds a small box coloured by
 * BookingStatusColor, and the right column stacks the bold NumberName, the AddressName, a net |
 * gross amount line and a voucher date | transfer status line. All values are read by property
 * name from the cell's BindingContext. Both paired lines use the same three-column pattern: an
 * Auto text column, a 1-unit black bar and a second Auto text column, in a 15-unit row.
 */
using Xamarin.Forms;
using fenriRen.BaseElements;
using fenriRen.EditElements;

namespace fenriRen.Views.CSViews.ListViewCells
{
    internal class TransactionViewCell : ViewCell
    {
        public TransactionViewCell()
        {
            // A 12 by 12 rounded box, right-aligned and inset 2 units from the left and 3 from the
            // top; its colour is set only by the BookingStatusColor binding.
            var bookingStatusColorElement = new EditBoxView
            {
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(2, 3, 0, 0),
                CornerRadius = 12,
                WidthRequest = 12,
                HeightRequest = 12
            };

            // Only the id line is bold and keeps the default line breaking; the other five labels
            // are smaller and are cut off with an ellipsis when they are too long.
            var idLabel = new BaseLabel { FontAttributes = FontAttributes.Bold };
            var addressNameLabel = new BaseLabel { LineBreakMode = LineBreakMode.TailTruncation, FontSize = 12 };
            var netAmountLabel = new BaseLabel { LineBreakMode = LineBreakMode.TailTruncation, FontSize = 12 };
            var grossAmountLabel = new BaseLabel { LineBreakMode = LineBreakMode.TailTruncation, FontSize = 12 };
            var voucherDateLabel = new BaseLabel { LineBreakMode = LineBreakMode.TailTruncation, FontSize = 12 };
            var transferStatusNameLabel = new BaseLabel { LineBreakMode = LineBreakMode.TailTruncation, FontSize = 12 };

            idLabel.SetBinding(Label.TextProperty, "NumberName");
            addressNameLabel.SetBinding(Label.TextProperty, "AddressName");
            netAmountLabel.SetBinding(Label.TextProperty, "NetAmountDisplayValue");
            grossAmountLabel.SetBinding(Label.TextProperty, "GrossAmountDisplayValue");
            voucherDateLabel.SetBinding(Label.TextProperty, "VoucherDateDisplayValue");
            transferStatusNameLabel.SetBinding(Label.TextProperty, "TransferStatusName");
            bookingStatusColorElement.SetBinding(BoxView.BackgroundColorProperty, "BookingStatusColor");

            // Each paired line gets its own black bar, which sits in the 1-unit middle column of
            // that line's grid.
            var boxView1 = new BoxView
            {
                WidthRequest  = 1,
                BackgroundColor = Color.Black
            };
            var boxview2 = new BoxView
            {
                WidthRequest  = 1,
                BackgroundColor = Color.Black
            };

            // Net amount, bar and gross amount sit side by side; the Auto columns take the width
            // of each text, and the middle column and the single row are fixed at 1 and 15 units.
            var topGrid = new Grid();
            topGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            topGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = 1 });
            topGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            topGrid.RowDefinitions.Add(new RowDefinition { Height = 15 });
            topGrid.Children.Add(netAmountLabel, 0, 0);
            topGrid.Children.Add(boxView1, 1, 0);
            topGrid.Children.Add(grossAmountLabel, 2, 0);

            // Same layout as above, for the voucher date and the transfer status.
            var dateAndTransferStatusGrid = new Grid();
            dateAndTransferStatusGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            dateAndTransferStatusGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = 1 });
            dateAndTransferStatusGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            dateAndTransferStatusGrid.RowDefinitions.Add(new RowDefinition { Height = 15 });
            dateAndTransferStatusGrid.Children.Add(voucherDateLabel, 0, 0);
            dateAndTransferStatusGrid.Children.Add(boxview2, 1, 0);
            dateAndTransferStatusGrid.Children.Add(transferStatusNameLabel, 2, 0);

            var idAndStatusStackLayout = new StackLayout { Orientation = StackOrientation.Vertical };
            idAndStatusStackLayout.Children.Add(bookingStatusColorElement);

            // The outer grid gives 15 units to the status box and the star column to the text
            // stack; its one Auto row makes the row height follow the stacked text.
            var secondGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition {Width = 15},
                    new ColumnDefinition {Width = GridLength.Star}
                },
                RowDefinitions =
                {
                    new RowDefinition {Height = GridLength.Auto}
                }
            };
            var customerAndPriceStackLayout = new StackLayout { Orientation = StackOrientation.Vertical };
            customerAndPriceStackLayout.Children.Add(idLabel);
            customerAndPriceStackLayout.Children.Add(addressNameLabel);
            customerAndPriceStackLayout.Children.Add(topGrid);
            customerAndPriceStackLayout.Children.Add(dateAndTransferStatusGrid);

            secondGrid.Children.Add(idAndStatusStackLayout, 0, 0);
            secondGrid.Children.Add(customerAndPriceStackLayout, 1, 0);

            View = secondGrid;
            // Sets the root view's margin to zero on every side.
            View.Margin = new Thickness(0);
        }
    }
}
