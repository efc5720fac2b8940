/*
 * Builds a list cell for a sales opportunity entirely in code, binding each label and a status
 * color box to named properties of the row's binding context. The constructor reads a stored
 * "fontSize" preference once. Zero, which is also what an unset key returns, selects a layout with
 * fixed 15-unit rows and an 85-unit block. Any other value is applied to every label and sizes the
 * status marker and its column. Both branches build the same shape: a colored marker column beside
 * four stacked text lines, over a padded description area whose visibility follows
 * "TextIsVisible".
 */
using fenriRen.BaseElements;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    public class SalesOppertunitieViewCell : ViewCell
    {
        public SalesOppertunitieViewCell()
        {
            // The value is captured during construction, so a changed preference only affects
            // cells created after the change.
            var fontSize = Preferences.Get("fontSize", 0);

            // This is the first line of the text stack. In the zero branch it keeps the label's
            // default size, and only the other branch sets its size.
            var customerNameLabel = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold
            };

            var titleLabel = new BaseLabel()
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            var employeeLabel = new BaseLabel()
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            var beginLabel = new BaseLabel()
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            // End alignment pushes the marker to the right edge of its narrow host column. Only
            // the non-zero branch gives it an explicit size; in the zero branch its bounds come
            // from the 15-unit column and row around it.
            var statusColorRect = new BoxView
            {
                HorizontalOptions = LayoutOptions.End,
            };

            var stateTextLabel = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            var probalityLabel = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            // This is the only label without tail truncation, so a long description is not cut to
            // one line with an ellipsis.
            var descriptionLabel = new BaseLabel
            {
                TextColor = Color.Gray,
                FontSize = 12,
            };

            // The bindings are set before the branch so both layouts share them. Each property
            // name is resolved against whatever item the list assigns as the cell's binding
            // context. Note that the second line shows CustomerName, while this first line shows
            // NumberNameDisplayValue.
            customerNameLabel.SetBinding(Label.TextProperty, "NumberNameDisplayValue");
            titleLabel.SetBinding(Label.TextProperty, "CustomerName");
            employeeLabel.SetBinding(Label.TextProperty, "EmployeeName");
            beginLabel.SetBinding(Label.TextProperty, "BeginDisplayValue");
            statusColorRect.SetBinding(VisualElement.BackgroundColorProperty, "StatusColor");
            stateTextLabel.SetBinding(Label.TextProperty, "StatusName");
            probalityLabel.SetBinding(Label.TextProperty, "ChanceRatingDisplayValue");
            descriptionLabel.SetBinding(Label.TextProperty, "Description");

            // This branch uses the fixed-size layout. It applies when no font size was stored, or
            // when zero was stored.
            if (fontSize == 0)
            {
                // The status name and the probability share one 15-unit row, split by a 1-wide
                // black BoxView in a 1-unit column that acts as a vertical divider.
                var leftTopLabel = new Grid
                {
                    RowDefinitions = { new RowDefinition { Height = 15 } },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = 1 },
                        new ColumnDefinition { Width = GridLength.Auto }
                    },
                    Children = {
                        { stateTextLabel, 0, 0 },
                        { new BoxView{WidthRequest = 1, BackgroundColor = Color.Black}, 1, 0 },
                        { probalityLabel, 2, 0 }
                    }
                };

                var leftBottomLabel = new Grid
                {
                    RowDefinitions = { new RowDefinition { Height = 15 } },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = 1 },
                        new ColumnDefinition { Width = GridLength.Auto }
                    },
                    Children = {
                        { beginLabel, 0, 0 },
                        { new BoxView{WidthRequest = 1, BackgroundColor = Color.Black}, 1, 0 },
                        { employeeLabel, 2, 0 }
                    }
                };

                // This is the outer marker-plus-text block. The 15-unit column holds the status
                // marker and the star column gives all remaining width to the text stack.
                // HeightRequest 85 fixes the block height whatever the text length.
                var line_columnDefinations = new Grid()
                {
                    ColumnDefinitions = {
                            new ColumnDefinition{Width=15},
                            new ColumnDefinition{Width=GridLength.Star}
                        },
                    HeightRequest = 85
                };

                var leftLabel = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Children = { customerNameLabel, titleLabel, leftTopLabel, leftBottomLabel }
                };

                // The 1,4,0,4 margin insets the marker from the top and bottom. Together with the
                // 15-unit column, the 15-unit row caps it at 15 by 15.
                var rightLabel = new Grid
                {
                    RowDefinitions = { new RowDefinition { Height = 15 } },
                    Margin = new Thickness(1, 4, 0, 4),
                    Children = {
                        { statusColorRect, 0, 0 }
                    }
                };

                line_columnDefinations.Children.Add(rightLabel, 0, 0);
                line_columnDefinations.Children.Add(leftLabel, 1, 0);


                // Only row 0 is declared here. The description container is later placed in row 1,
                // beyond the declared rows.
                var noteGrid = new Grid
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    RowSpacing = 0,
                    RowDefinitions =
                    {
                        new RowDefinition {Height = GridLength.Auto },
                    }
                };

                var descriptionGrid = new Grid
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    ColumnSpacing = 0,
                    RowSpacing = 0,
                    Padding = new Thickness(20, 0, 20, 0),
                    VerticalOptions = LayoutOptions.FillAndExpand,
                };

                descriptionGrid.Children.Add(descriptionLabel);
                // Visibility is bound on the padded container rather than the label, so the
                // 20-unit side padding is hidden together with the text.
                descriptionGrid.SetBinding(Grid.IsVisibleProperty, "TextIsVisible");

                noteGrid.Children.Add(line_columnDefinations, 0, 0);
                noteGrid.Children.Add(descriptionGrid, 0, 1);

                View = noteGrid;
            }
            else
            {
                // In the non-zero branch, one stored size overrides the 12-point sizes set above
                // on all seven labels. For example, a fontSize of 16 gives 16-point text, an 18 by
                // 18 status box, and a 19-unit marker column and row.
                customerNameLabel.FontSize = fontSize;
                titleLabel.FontSize = fontSize;
                employeeLabel.FontSize = fontSize;
                beginLabel.FontSize = fontSize;
                stateTextLabel.FontSize = fontSize;
                probalityLabel.FontSize = fontSize;
                descriptionLabel.FontSize = fontSize;
                // The marker is kept two units larger than the text so it stays in proportion as
                // the font size grows.
                statusColorRect.WidthRequest = fontSize + 2;
                statusColorRect.HeightRequest = fontSize + 2;

                // The row height is Auto here so larger text is not clipped. The divider still
                // keeps a fixed HeightRequest of 15.
                var leftTopLabel = new Grid
                {
                    RowDefinitions = { new RowDefinition { Height = GridLength.Auto } },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = 1 },
                        new ColumnDefinition { Width = GridLength.Auto }
                    },
                    Children = {
                        { stateTextLabel, 0, 0 },
                        { new BoxView{WidthRequest = 1, BackgroundColor = Color.Black, HeightRequest = 15}, 1, 0 },
                        { probalityLabel, 2, 0 }
                    }
                };

                var leftBottomLabel = new Grid
                {
                    RowDefinitions = { new RowDefinition { Height = GridLength.Auto } },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = 1 },
                        new ColumnDefinition { Width = GridLength.Auto }
                    },
                    Children = {
                        { beginLabel, 0, 0 },
                        { new BoxView{WidthRequest = 1, BackgroundColor = Color.Black, HeightRequest = 15}, 1, 0 },
                        { employeeLabel, 2, 0 }
                    }
                };

                // Despite its name, this grid is the marker-plus-text block, not the description.
                // Its marker column is fontSize + 3 wide, one unit wider than the box, and unlike
                // the 85-unit block in the other branch it has no fixed height.
                var descriptionGrid = new Grid()
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition {Width = fontSize + 3},
                        new ColumnDefinition{Width=GridLength.Star}
                    },
                };

                var leftLabel = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Children = { customerNameLabel, titleLabel, leftTopLabel, leftBottomLabel }
                };

                // The row is fontSize + 3, matching the column width. The top margin is 3 with no
                // bottom margin, so the marker sits near the first text line.
                var rightLabel = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition {Height = fontSize + 3 },
                    },
                    Margin = new Thickness(1, 3, 0, 0),
                    Children = {
                        { statusColorRect, 0, 0 }
                    }
                };

                descriptionGrid.Children.Add(rightLabel, 0, 0);
                descriptionGrid.Children.Add(leftLabel, 1, 0);


                var noteGrid = new Grid
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    RowSpacing = 0,
                    RowDefinitions =
                    {
                        new RowDefinition {Height = GridLength.Auto },
                    }
                };

                // This is the same padded, visibility-bound description container as in the zero
                // branch, built again for this layout.
                var descriptionForFontSize = new Grid
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    ColumnSpacing = 0,
                    RowSpacing = 0,
                    Padding = new Thickness(20, 0, 20, 0),
                    VerticalOptions = LayoutOptions.FillAndExpand,
                };

                descriptionForFontSize.Children.Add(descriptionLabel);
                descriptionForFontSize.SetBinding(Grid.IsVisibleProperty, "TextIsVisible");
                // The marker-plus-text block goes in row 0 and the description container goes in
                // row 1.
                noteGrid.Children.Add(descriptionGrid, 0, 0);
                noteGrid.Children.Add(descriptionForFontSize, 0, 1);

                this.View = noteGrid;
            }
        }
    }
}
