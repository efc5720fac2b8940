/*
 * Builds a ticket row for a list entirely in code, binding each label, icon and marker to a
 * property of the row's binding context. The constructor reads a stored font size once: zero
 * selects a compact layout with fixed sizes, and any other value selects a layout whose text,
 * icons and indents scale with it. Both layouts reuse the same bound controls. Each arranges a
 * narrow marker column beside a stack of number, customer, status/stack and start/employee lines,
 * followed by description and note rows whose visibility is bound. Because the size is read only
 * here, existing cells keep their layout until they are recreated.
 */
using fenriRen.BaseElements;
using fenriRen.EditElements;
using Plugin.Media;
using Syncfusion.SfListView.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace fenriRen.Views.CSViews.ListViewCells
{
    /// <summary>
    /// List cell whose whole visual tree is created in the constructor; it holds no fields, so all
    /// per-ticket data arrives through bindings.
    /// </summary>
    public class TicketViewCell : ViewCell
    {
        /// <summary>
        /// Creates the controls and their bindings first and then picks a layout, so both branches
        /// share one set of bound controls.
        /// </summary>
        public TicketViewCell()
        {
            // Preferences.Get returns the default 0 when no font size has been stored, so a fresh
            // install gets the compact layout.
            int fs = Xamarin.Essentials.Preferences.Get("fontSize", 0);
            // Small blue marker whose visibility follows ShowReadState; it is placed only in the
            // compact layout's marker column.
            EditBoxView unreadCircle = new EditBoxView
            {
                BackgroundColor = Color.FromHex("#1E90FF"),
                CornerRadius = 12,
                WidthRequest = 12,
                HeightRequest = 12,
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(2, 3, 0, 0)
            };
            // The binding path is resolved against each item's BindingContext, so the item type
            // must expose ShowReadState as a bool-compatible value.
            unreadCircle.SetBinding(EditBoxView.IsVisibleProperty, "ShowReadState");
            BaseLabel numberLabel = new BaseLabel() { FontAttributes = FontAttributes.Bold };
            numberLabel.SetBinding(BaseLabel.TextProperty, "NumberNameDisplayValue");
            BaseLabel customerLabel = new BaseLabel{LineBreakMode = LineBreakMode.TailTruncation, FontSize = 12};
            customerLabel.SetBinding(BaseLabel.TextProperty, "CustomerName");
            BaseLabel employeeLabel = new BaseLabel{ LineBreakMode = LineBreakMode.TailTruncation, FontSize = 12 };
            employeeLabel.SetBinding(BaseLabel.TextProperty, "EmployeeName");
            BaseLabel stackLabel = new BaseLabel{ LineBreakMode = LineBreakMode.TailTruncation, FontSize = 12 };
            stackLabel.SetBinding(BaseLabel.TextProperty, "ProcessingStackName");
            BaseLabel startLabel = new BaseLabel{LineBreakMode = LineBreakMode.TailTruncation, FontSize = 12}; 
            startLabel.SetBinding(BaseLabel.TextProperty, "StartDisplayValue");
            // Coloured status marker; its colour comes from the StatusColor binding, and the
            // scaled layout overrides the 14x11 size set here.
            BoxView statusCircle = new BoxView
            {
                HorizontalOptions = LayoutOptions.End,
                HeightRequest = 11,
                WidthRequest = 14,
                Margin = new Thickness(0, 1, 0, 0)
            };
            statusCircle.SetBinding(BoxView.BackgroundColorProperty, "StatusColor");
            BaseLabel statusLabel = new BaseLabel { LineBreakMode = LineBreakMode.TailTruncation, FontSize = 12 };
            statusLabel.SetBinding(BaseLabel.TextProperty, "Status");
            // The priority icon is top-left aligned so it stays in the first row of the number
            // grid when its height request changes.
            Image priorityIcon = new Image { Aspect = Aspect.AspectFit, HorizontalOptions = LayoutOptions.Start, VerticalOptions=LayoutOptions.Start, HeightRequest = 15 };
            priorityIcon.SetBinding(Image.SourceProperty, "PriorityIcon");
            Image numberIcon = new Image { Aspect = Aspect.AspectFit, HorizontalOptions = LayoutOptions.Start,  Margin = new Thickness(1, 3, 0, 0) };
            numberIcon.SetBinding(Image.SourceProperty, "NumberIcon");
            BaseLabel noteLabel = new BaseLabel { TextColor = Color.Green, FontSize = 12 };
            noteLabel.SetBinding(BaseLabel.TextProperty, "InternalNotes");
            BaseLabel descriptionLabel = new BaseLabel { TextColor = Color.Gray, FontSize = 12 };
            descriptionLabel.SetBinding(BaseLabel.TextProperty, "Description");
            // Zero means no custom size: labels keep the sizes set above (12 for the detail
            // lines), and this branch returns before any scaling code runs.
            if (fs == 0)
            {
                // One-unit black boxes used as vertical separators between the two labels sharing
                // a line.
                BoxView bv1 = new BoxView { WidthRequest = 1, BackgroundColor = Color.Black};
                BoxView bv2 = new BoxView { WidthRequest = 1, BackgroundColor = Color.Black };
                // Only the first three columns receive children: label, one-unit separator column,
                // label. The row is fixed at 15 units, so taller text is clipped to that height.
                var lowerGrid = new Grid()
                {
                    ColumnDefinitions = {
                        new ColumnDefinition{ Width = GridLength.Auto }, 

                        new ColumnDefinition{ Width =1 },
                        new ColumnDefinition{ Width = GridLength.Auto },
                        new ColumnDefinition{ Width = 1 },

                        new ColumnDefinition{ Width = 15 },
                        new ColumnDefinition{ Width = 1 },
                        new ColumnDefinition{ Width = 15 },
                    },
                    RowDefinitions = {
                        new RowDefinition { Height = 15 }
                    }
                };
                var upperGrid = new Grid
                {
                    ColumnDefinitions = {
                        new ColumnDefinition{ Width = GridLength.Auto },
                        new ColumnDefinition{ Width =1 },
                        new ColumnDefinition{ Width = GridLength.Auto }
                    },
                    RowDefinitions = {
                        new RowDefinition { Height = 15 }
                    }
                };
                // Status and processing stack share the third line of the text stack, split by
                // bv2.
                upperGrid.Children.Add(statusLabel, 0, 0);
                upperGrid.Children.Add(bv2, 1, 0);
                upperGrid.Children.Add(stackLabel, 2, 0);
                lowerGrid.Children.Add(startLabel, 0, 0);
                lowerGrid.Children.Add(bv1, 1, 0);
                lowerGrid.Children.Add(employeeLabel, 2, 0);

                // The fixed 15-unit first column holds the markers, and the star column gives the
                // rest of the width to the text stack.
                var bottomGrid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition{ Width = 15 },
                        new ColumnDefinition { Width = GridLength.Star }
                    },
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto }
                    }
                };
                // Vertical order of the text block: ticket number, customer, status|stack line,
                // start|employee line.
                var stackContent = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Children = { numberLabel, customerLabel, upperGrid, lowerGrid }
                };
                // Two 15-unit rows stack the priority icon above the status marker in the marker
                // column.
                Grid numberGrid = new Grid
                {
                    RowDefinitions = {
                    new RowDefinition() {Height=15},
                    new RowDefinition() {Height=15}
                },
                    Margin = new Thickness(1, 3, 0, 0)
                };

                numberGrid.Children.Add(priorityIcon, 0, 0);
                numberGrid.Children.Add(statusCircle, 0, 1);

                // The unread marker sits above the priority/status grid, so an item with
                // ShowReadState false shifts both of them up.
                var allContent = new StackLayout { Orientation = StackOrientation.Vertical, Children = { unreadCircle, numberGrid } };
                bottomGrid.Children.Add(allContent, 0, 0);
                bottomGrid.Children.Add(stackContent, 1, 0);

                // RowSpacing 0 keeps the description and note rows directly under the main block
                // with no gap.
                var mainGrid = new Grid
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    RowSpacing = 0,
                    RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto}

                }
                };
                // Wrapper that indents the description by 20 units on each side and lets its
                // visibility be bound.
                var stackGrid = new Grid
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Padding = new Thickness(20, 0, 20, 0),
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    ColumnSpacing = 0,
                    RowSpacing = 0
                };
                stackGrid.Children.Add(descriptionLabel);
                // TwoWay means that a change to this grid's IsVisible is also written back to
                // TextIsVisible on the item.
                stackGrid.SetBinding(Grid.IsVisibleProperty, "TextIsVisible", BindingMode.TwoWay);
                var noteGrid = new Grid
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Padding = new Thickness(20, 0, 20, 0),
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    ColumnSpacing = 0,
                    RowSpacing = 0
                };
                noteGrid.Children.Add(noteLabel);
                noteGrid.SetBinding(Grid.IsVisibleProperty, "InternalNotesIsVisible", BindingMode.TwoWay);
                // Rows 0–2: main block, description, internal notes.
                mainGrid.Children.Add(bottomGrid, 0, 0);
                mainGrid.Children.Add(stackGrid, 0, 1);
                mainGrid.Children.Add(noteGrid, 0, 2);
                // The row's root becomes mainGrid, and its margin is zeroed so the content reaches
                // the cell edges.
                View = mainGrid;
                View.Margin = new Thickness(0);
                // Returning here keeps the controls already parented in the compact grids from
                // being added to the scaled grids below, and stops View from being replaced.
                return;
            }
            // From here on every text label uses the stored size, including the bold number label
            // and the lines that were set to 12.
            numberLabel.FontSize = fs;
            customerLabel.FontSize = fs;
            employeeLabel.FontSize = fs;
            stackLabel.FontSize = fs;
            startLabel.FontSize = fs;
            statusLabel.FontSize = fs;
            descriptionLabel.FontSize = fs;
            noteLabel.FontSize = fs;
            // Icons are 3 units taller than the text and the status marker 2 units. For example,
            // fs = 16 gives 19-unit icons and an 18x18 marker.
            numberIcon.HeightRequest = fs + 3;
            priorityIcon.HeightRequest = fs + 3;
            statusCircle.HeightRequest = fs + 2;
            statusCircle.WidthRequest = fs + 2;
            // These separators keep a fixed 15-unit height while the rows around them size to
            // their content.
            BoxView bv3 = new BoxView { WidthRequest = 1, BackgroundColor = Color.Black, HeightRequest = 15 };
            BoxView bv4 = new BoxView { WidthRequest = 1, BackgroundColor = Color.Black, HeightRequest = 15 };
            // Auto rows let each line grow with the font size instead of being clipped as in the
            // compact layout.
            var upperGrid1 = new Grid
            {
                ColumnDefinitions = {
                        new ColumnDefinition{ Width = GridLength.Auto },
                        new ColumnDefinition{ Width =1 },
                        new ColumnDefinition{ Width = GridLength.Auto }
                    },
                RowDefinitions = {
                        new RowDefinition { Height = GridLength.Auto }
                    }
            };
            var lowerGrid1 = new Grid
            {
                ColumnDefinitions = {
                        new ColumnDefinition{ Width = GridLength.Auto },
                        new ColumnDefinition{ Width =1 },
                        new ColumnDefinition{ Width = GridLength.Auto }
                    },
                RowDefinitions = {
                        new RowDefinition { Height = GridLength.Auto }
                    }
            };
            // The names are swapped against the compact branch, but stackContent1 lists lowerGrid1
            // first, so status|stack still appears above start|employee.
            lowerGrid1.Children.Add(statusLabel, 0, 0);
            lowerGrid1.Children.Add(bv4, 1, 0);
            lowerGrid1.Children.Add(stackLabel, 2, 0);
            upperGrid1.Children.Add(startLabel, 0, 0);
            upperGrid1.Children.Add(bv3, 1, 0);
            upperGrid1.Children.Add(employeeLabel, 2, 0);

            // The marker column is fs + 3 wide to match the icon height; fs = 14 gives a 17-unit
            // column.
            var bottomGrid1 = new Grid
            {
                ColumnDefinitions =
                    {
                        new ColumnDefinition{ Width = fs+3 },
                        new ColumnDefinition { Width = GridLength.Star }
                    },
                RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto }
                    }
            };
            // Uses the same line order as the compact stack: number, customer, status|stack,
            // start|employee.
            var stackContent1 = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Children = { numberLabel, customerLabel, lowerGrid1, upperGrid1 }
            };
            
            // The first row matches the priority icon's height (fs + 3), and the Auto row fits the
            // status marker at fs + 2.
            Grid numberGrid1 = new Grid
            {
                RowDefinitions = {
                    new RowDefinition() {Height=fs+3},
                    new RowDefinition() {Height=GridLength.Auto}
                },
                Margin = new Thickness(1, 1, 0, 0)
            };

            numberGrid1.Children.Add(priorityIcon, 0, 0);
            numberGrid1.Children.Add(statusCircle, 0, 1);
            // Here the number icon, rather than the unread marker, heads the marker column above
            // the priority/status grid.
            var allContent1 = new StackLayout { Orientation = StackOrientation.Vertical, Children = { numberIcon, numberGrid1 } };
            bottomGrid1.Children.Add(allContent1, 0, 0);
            bottomGrid1.Children.Add(stackContent1, 1, 0);
            var mainGrid1 = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto},
                    new RowDefinition {Height = GridLength.Auto }

                }
            };
            // The padding set in this initializer is replaced a few lines below.
            var stackGrid1 = new Grid
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(20, 0, 20, 0),
                VerticalOptions = LayoutOptions.FillAndExpand,
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            // A left indent of fs + 8 lines the description up just past the marker column. For fs
            // = 16 the indent is 24 units, with 5 on the right.
            stackGrid1.Padding = new Thickness(fs + 8, 0, 5, 0);
            stackGrid1.Children.Add(descriptionLabel);
            // Visibility is bound TwoWay just as in the compact layout, so both layouts hide or
            // show the description the same way.
            stackGrid1.SetBinding(Grid.IsVisibleProperty, "TextIsVisible", BindingMode.TwoWay);
            var noteGrid1 = new Grid
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(20, 0, 20, 0),
                VerticalOptions = LayoutOptions.FillAndExpand,
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            noteGrid1.Children.Add(noteLabel);
            noteGrid1.SetBinding(Grid.IsVisibleProperty, "InternalNotesIsVisible", BindingMode.TwoWay);
            // The notes get the same fs + 8 left indent as the description, replacing the 20-unit
            // padding from the initializer.
            noteGrid1.Padding = new Thickness(fs + 8, 0, 5, 0);
            mainGrid1.Children.Add(bottomGrid1, 0, 0);
            mainGrid1.Children.Add(stackGrid1, 0, 1);
            mainGrid1.Children.Add(noteGrid1, 0, 2);
            // The scaled grid becomes the root with zero margin, as in the compact branch.
            View = mainGrid1;
            View.Margin = new Thickness(0);
        }
    }
}
