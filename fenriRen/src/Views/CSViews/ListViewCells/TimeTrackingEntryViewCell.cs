/*
 * Builds a list row for a time-tracking entry: a 15-unit left column holds a small box coloured by
 * StatusColor, and the right column stacks the caption, the status name, the date and a begin |
 * end time line. Every label and the box read their values by property name from the cell's
 * BindingContext, which the ListView sets to the item being shown. The item therefore needs
 * Caption, StatusColor, StatusName, DateDisplayValue, BeginTimeDisplayValue and
 * EndTimeDisplayValue properties.
 */
using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    internal class TimeTrackingEntryViewCell : ViewCell
    {
        public TimeTrackingEntryViewCell()
        {
            // The caption is bold and cut off with an ellipsis at its end, so a long caption stays
            // on one line.
            var captionLabel = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold
            };

            captionLabel.SetBinding(Label.TextProperty, "Caption");

            // A 12 by 12 rounded box pushed to the right edge of its column; its colour is set
            // only by the StatusColor binding below.
            var statusColorBox = new BoxView
            {
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(1, 5, 0, 0),
                CornerRadius = 12,
                WidthRequest = 12,
                HeightRequest = 12
            };

            statusColorBox.SetBinding(BoxView.BackgroundColorProperty, "StatusColor");

            var statusLabel = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            // A 1-unit black bar that separates the begin and end times.
            var divider = new BoxView
            {
                WidthRequest  = 1,
                BackgroundColor = Color.Black
            };
            var dateLabel = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            var beginTimeLabel = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            var endTimeLabel = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            dateLabel.SetBinding(Label.TextProperty, "DateDisplayValue");
            beginTimeLabel.SetBinding(Label.TextProperty, "BeginTimeDisplayValue");
            endTimeLabel.SetBinding(Label.TextProperty, "EndTimeDisplayValue");
            statusLabel.SetBinding(Label.TextProperty, "StatusName");

            //Upper Grid
            var layout = new Grid();
            // The left column is fixed at 15 units for the status box, and the star column gives
            // the text stack all the remaining width; the whole row asks for 90 units of height.
            layout.ColumnDefinitions.Add(new ColumnDefinition {Width= 15});
            layout.ColumnDefinitions.Add(new ColumnDefinition {Width=GridLength.Star});
            layout.HeightRequest = 90;

            var colorGridLayout = new Grid();
            colorGridLayout.RowDefinitions.Add(new RowDefinition { Height = 15 });
            colorGridLayout.RowDefinitions.Add(new RowDefinition { Height = 15 });
            colorGridLayout.Margin = new Thickness(1, 3, 0, 0);
            colorGridLayout.Children.Add(statusColorBox, 0, 0);

            // Putting the status box in a vertical stack keeps it at the top of the left column.
            var colorStackLayout = new StackLayout{Orientation = StackOrientation.Vertical};
            colorStackLayout.Children.Add(statusColorBox);

            var beginAndEndTimeGrid = new Grid();
            beginAndEndTimeGrid.ColumnDefinitions.Add(new ColumnDefinition{ Width = GridLength.Auto});
            // The middle column is exactly 1 unit wide to fit the divider, while the Auto columns
            // size to the begin and end texts; the single row is fixed at 15 units.
            beginAndEndTimeGrid.ColumnDefinitions.Add(new ColumnDefinition{ Width = 1 });
            beginAndEndTimeGrid.ColumnDefinitions.Add(new ColumnDefinition{ Width = GridLength.Auto });
            beginAndEndTimeGrid.RowDefinitions.Add(new RowDefinition{ Height = 15 });
            beginAndEndTimeGrid.Children.Add(beginTimeLabel, 0, 0);
            beginAndEndTimeGrid.Children.Add(divider, 1, 0);
            beginAndEndTimeGrid.Children.Add(endTimeLabel, 2, 0);

            var bottomStackLayout = new StackLayout { Orientation = StackOrientation.Vertical };
            bottomStackLayout.Children.Add(captionLabel);
            bottomStackLayout.Children.Add(statusLabel);
            bottomStackLayout.Children.Add(dateLabel);
            bottomStackLayout.Children.Add(beginAndEndTimeGrid);

            layout.Children.Add(colorStackLayout, 0, 0);
            layout.Children.Add(bottomStackLayout, 1, 0);
            View = layout;

        }

    }
}
