/*
 * Builds a list cell for one appointment as a three-column row: begin and end times on the left, a
 * narrow coloured strip in the middle, and the appointment name above the address name on the
 * right. Every value is bound by property name to the item set as binding context, so the cell
 * keeps no state of its own. The strip stacks a category colour over a status colour, and a red
 * fixed-text label shows beside the address name only while the item's IsNow is true.
 */
using fenriRen.BaseElements;
using fenriRen.EditElements;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace fenriRen.Views.CSViews.ListViewCells
{
    class AppointmentViewCell : ViewCell
    {
        public AppointmentViewCell()
        {
            // The times are right-aligned with a 5 right margin so they sit close to the colour
            // strip in the next column.
            BaseLabel labelBeginDisplayValue = new BaseLabel
            {
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.End,
                Margin = new Thickness(0,0,5,0)
            };
            labelBeginDisplayValue.SetBinding(Label.TextProperty, "BeginDisplayValue");

            BaseLabel labelEndDisplayValue = new BaseLabel
            {
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.End,
                Margin = new Thickness(0, 0, 5, 0)
            };
            labelEndDisplayValue.SetBinding(Label.TextProperty, "EndDisplayValue");

            BaseLabel labelName = new BaseLabel
            {
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Start,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            labelName.SetBinding(Label.TextProperty, "Name");

            BaseLabel labelAddressName = new BaseLabel
            {
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Start,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            labelAddressName.SetBinding(Label.TextProperty, "AddressName");

            // The text is fixed; only visibility follows IsNow through the IsVisibleProperty
            // binding.
            BaseLabel labelNowIndicator = new BaseLabel
            {
                TextColor = Color.Red,
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.End,
                Text = "Jetzt"
            };
            labelNowIndicator.SetBinding(Label.IsVisibleProperty, "IsNow");

            // FillAndExpand lets each box take the full height of its grid row, and with
            // RowSpacing 0 the two colours meet without a gap.
            BoxView boxViewCategory = new BoxView { WidthRequest= 5, VerticalOptions = LayoutOptions.FillAndExpand };
            boxViewCategory.SetBinding(BoxView.ColorProperty, "CategoryColor");

            BoxView boxViewStatus = new BoxView { WidthRequest = 5, VerticalOptions = LayoutOptions.FillAndExpand };
            boxViewStatus.SetBinding(BoxView.ColorProperty, "StatusColor");

            // Column widths are 75 for the times, 5 for the colour strip and the rest for the
            // texts; the 5 matches the WidthRequest of both boxes.
            Grid grid = new Grid()
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(75, GridUnitType.Absolute) },
                    new ColumnDefinition { Width = new GridLength(5, GridUnitType.Absolute) },
                    new ColumnDefinition { Width = GridLength.Star }
                },
                Margin = new Thickness(0, 5, 0, 5) //Thickness(left, top, right, bottom)
            };

            StackLayout timeStackLayout = new StackLayout() { Orientation = StackOrientation.Vertical, Children = { labelBeginDisplayValue, labelEndDisplayValue }, Margin = new Thickness(10, 0,0,0)};

            // The address name takes the star column and the indicator an auto column sized to its
            // own text, so a long address name truncates before the indicator instead of running
            // under it.
            Grid nameGrid = new Grid()
            {
                ColumnDefinitions =
                {
                   new ColumnDefinition { Width = GridLength.Star },
                   new ColumnDefinition { Width = GridLength.Auto }
                }
            };
            nameGrid.Children.Add(labelAddressName, 0, 0);
            nameGrid.Children.Add(labelNowIndicator, 1, 0);

            StackLayout nameAccountStackLayout = new StackLayout() { Orientation = StackOrientation.Vertical, Children = { labelName, nameGrid } };

            // With a height of 40 and no row spacing, the 0.7 and 0.3 stars give 28 for the
            // category box and 12 for the status box.
            Grid categoryStateGrid = new Grid()
            {
                HeightRequest = 40,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(0.7, GridUnitType.Star) },
                    new RowDefinition{ Height = new GridLength(0.3, GridUnitType.Star) } //Ratio is 0.7/0.3 so it will always look the same
                },
                RowSpacing = 0
            };
            categoryStateGrid.Children.Add(boxViewCategory, 0, 0);
            categoryStateGrid.Children.Add(boxViewStatus, 0, 1);

            grid.Children.Add(timeStackLayout, 0, 0);
            grid.Children.Add(categoryStateGrid, 1, 0);
            grid.Children.Add(nameAccountStackLayout, 2, 0);

            View = grid;
        }
    }
}
