/*
 * Builds a two-column list row whose labels and icon are bound to properties of the row's binding
 * context. The left column stacks an icon over the captured and stopped time values, each under
 * its own caption; the right column stacks an employee name, a date and Specific line, a
 * description and green internal notes. The constructor first creates and binds all views, then
 * reads the stored "fontSize" preference once to choose one of two layout branches. Both branches
 * place the same views in the same grid cells and differ only in column widths, row heights and
 * font sizes.
 */
using fenriRen.BaseElements;
using Newtonsoft.Json.Linq;
using Plugin.SimpleAudioPlayer;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    /// <summary>
    /// The cell's content is built only in the constructor, so a changed font preference takes
    /// effect only for cells constructed after the change; after that, only bindings update what an
    /// existing cell shows.
    /// </summary>
    public class TicketServiceViewCell : ViewCell
    {
        public TicketServiceViewCell()
        {
            // Preferences.Get returns 0 when the key is absent, so 0 means no custom size and
            // selects the fixed layout below; any non-zero value takes the scaled branch and is
            // used directly as a font size and as grid lengths.
            int fontSize = Preferences.Get("fontSize", 0);

            // Fills the 40-unit first row of the left column; AspectFit scales the bound image to
            // fit that space without cropping.
            Image serviceType = new Image
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(5)
            };
            serviceType.SetBinding(Image.SourceProperty, "ServiceType");

            // The four small time labels keep FontSize 10 in both branches; the scaled branch
            // enlarges only their rows, not their text. NoWrap keeps each value on one line so it
            // fits the single fixed-height row it is given.
            BaseLabel stoppedText = new BaseLabel
            {
                FontSize = 10,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(0, 0, 0, 2),
                LineBreakMode = LineBreakMode.NoWrap,
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            stoppedText.SetBinding(Label.TextProperty, "StoppedTimeDisplayValue");

            BaseLabel createdTReveivedText = new BaseLabel
            {
                FontSize = 10,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(0, 0, 0, 2),
                LineBreakMode = LineBreakMode.NoWrap,
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            createdTReveivedText.SetBinding(Label.TextProperty, "CapturedTimeDisplayValue");

            // Fixed caption with no binding, shown in the row above the captured-time value;
            // unlike the value labels it has no bottom margin.
            BaseLabel createdTReceivedLabel = new BaseLabel
            {
                FontSize = 10,
                TextColor = Color.Gray,
                Text = "Erfasst:",
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(0, 0, 0, 0),
                LineBreakMode = LineBreakMode.NoWrap,
                VerticalOptions = LayoutOptions.StartAndExpand
            };

            BaseLabel stoppedLabel = new BaseLabel
            {
                FontSize = 10,
                TextColor = Color.Gray,
                Text = "Gestoppt:",
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(0, 0, 0, 0),
                LineBreakMode = LineBreakMode.NoWrap,
                VerticalOptions = LayoutOptions.StartAndExpand
            };

            // TailTruncation ends a long name with an ellipsis instead of wrapping onto more
            // lines.
            BaseLabel employeeName = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                FontAttributes = FontAttributes.Bold,

            };
            employeeName.SetBinding(Label.TextProperty, "EmployeeName");

            BaseLabel description = new BaseLabel
            {
                TextColor = Color.Gray,
                FontSize = 12,
                HeightRequest = 70,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            description.SetBinding(Label.TextProperty, "Description");
            description.SetBinding(Label.IsVisibleProperty, "StandardDescription");

            // Shows the same Description text; it is placed inside grid3, whose visibility follows
            // TextIsVisible, so hiding happens on the wrapper grid rather than on this label.
            BaseLabel description2 = new BaseLabel
            {
                TextColor = Color.Gray,
                FontSize = 12
            };
            description2.SetBinding(Label.TextProperty, "Description");

            // Wrapped in its own grid further down so that its visibility can be bound to a
            // separate property.
            BaseLabel internalNote = new BaseLabel
            {
                TextColor = Color.Green,
                FontSize = 12
            };
            internalNote.SetBinding(Label.TextProperty, "InternalNotes");
            BaseLabel dateLabel = new BaseLabel
            {
                FontSize = 12
            };
            dateLabel.SetBinding(Label.TextProperty, "Date");
            BaseLabel specificLabel = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = Color.Gray,
                FontSize = 12
            };
            specificLabel.SetBinding(Label.TextProperty, "Specific");
            BaseLabel onCustomerLabel = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = Color.Gray,
                FontSize = 12
            };
            onCustomerLabel.SetBinding(Label.TextProperty, "CustomerContactName");

            // Declared before the branch because each branch assigns its own new instances.
            Grid grid2;
            Grid rootGrid;
            Grid grid0;
            Grid grid1;
            Grid grid3;

            // Fixed layout: column widths and row heights are constants, and labels keep their
            // default or preset font sizes.
            if (fontSize == 0)
            {
                // The left column is a fixed 51 units and the right takes the remaining width; the
                // single Auto row makes the cell as tall as the taller of the two column stacks.
                rootGrid = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition {Width = 51},
                        new ColumnDefinition {Width = GridLength.Star}
                    },
                    RowDefinitions = new RowDefinitionCollection
                    {
                        new RowDefinition {Height = GridLength.Auto}
                    },
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.StartAndExpand
                };

                // Height of each of the four time rows: 10 units, raised to 15 on Android. On
                // Android grid0 therefore needs 40 + 4 × 15 = 100 units plus its row spacing and
                // top padding.
                int row = 10;
                if (Device.RuntimePlatform == Device.Android)
                {
                    row = 15;
                };
                grid0 = new Grid
                {
                    RowDefinitions = new RowDefinitionCollection
                    {
                        new RowDefinition {Height = 40},
                        new RowDefinition {Height = row},
                        new RowDefinition {Height = row},
                        new RowDefinition {Height = row},
                        new RowDefinition {Height = row}
                    },
                    VerticalOptions = LayoutOptions.StartAndExpand, //serviceType und created etc
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    Padding = new Thickness(5, 5, 0, 0)
                };
                // Children.Add(view, left, top) takes the column first, then the row, so these
                // five views sit in column 0, rows 0 to 4 in order.
                grid0.Children.Add(serviceType, 0, 0);
                grid0.Children.Add(createdTReceivedLabel, 0, 1);
                grid0.Children.Add(createdTReveivedText, 0, 2);
                grid0.Children.Add(stoppedLabel, 0, 3);
                grid0.Children.Add(stoppedText, 0, 4);

                rootGrid.Children.Add(grid0, 0, 0);


                // Date gets a fixed 65-unit column and Specific fills the rest; with no row
                // definitions the grid has one implicit row.
                grid1 = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition {Width = 65},
                        new ColumnDefinition {Width = GridLength.Star}
                    }, //date , specific
                };
                grid1.Children.Add(dateLabel, 0, 0);
                grid1.Children.Add(specificLabel, 1, 0);

                grid3 = new Grid
                {
                    RowDefinitions = new RowDefinitionCollection
                    {
                        new RowDefinition {Height = GridLength.Auto}
                    },
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };

                grid3.Children.Add(description2, 0, 0);
                // TwoWay means that besides following TextIsVisible, any change made to this
                // grid's IsVisible is written back to that source property.
                grid3.SetBinding(Grid.IsVisibleProperty, "TextIsVisible", BindingMode.TwoWay);

                // Row 1, which holds the date and Specific line, is a fixed 15 units; the other
                // rows size to their content.
                grid2 = new Grid
                {
                    RowDefinitions = new RowDefinitionCollection
                    {
                        new RowDefinition {Height = GridLength.Auto},
                        new RowDefinition {Height = 15},
                        new RowDefinition {Height = GridLength.Auto},
                        new RowDefinition {Height = GridLength.Auto}
                    },
                    VerticalOptions = LayoutOptions.StartAndExpand,
                    HorizontalOptions = LayoutOptions.StartAndExpand
                };

                // Exists only to carry the InternalNotesIsVisible binding around the note label,
                // mirroring grid3 for the description.
                Grid internalNoteLabelGrid = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };

                // Added without a position, so the label lands in row 0, column 0 of this
                // single-cell grid.
                internalNoteLabelGrid.Children.Add(internalNote);
                internalNoteLabelGrid.SetBinding(Grid.IsVisibleProperty, "InternalNotesIsVisible", BindingMode.TwoWay);

                grid2.Children.Add(employeeName, 0, 0);
                grid2.Children.Add(grid1, 0, 1);
                grid2.Children.Add(grid3, 0, 2);
                // Notes go in the last row, below the description in row 2 and the date line in
                // row 1.
                grid2.Children.Add(internalNoteLabelGrid, 0, 3);

                rootGrid.Children.Add(grid2, 1, 0);
                View = rootGrid;
            }
            else
            {
                // Scaled branch: the preference value becomes the font size of the right-column
                // labels, while the four small time labels stay at 10.
                employeeName.FontSize = fontSize;
                dateLabel.FontSize = fontSize;
                specificLabel.FontSize = fontSize;
                description.FontSize = fontSize;
                description2.FontSize = fontSize;
                internalNote.FontSize = fontSize;
                onCustomerLabel.FontSize = fontSize;

                // The left column grows with the font size: a fontSize of 14 gives 14 + 38 = 52
                // units, close to the fixed 51 of the other branch.
                rootGrid = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition {Width = fontSize + 38},
                        new ColumnDefinition {Width = GridLength.Star}
                    },
                    RowDefinitions = new RowDefinitionCollection
                    {
                        new RowDefinition {Height = GridLength.Auto}
                    },
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.StartAndExpand
                };
                // Another name for the same rootGrid object, not a copy.
                Grid grid = rootGrid;

                // Each of the four time rows is exactly fontSize tall; with 14 the column needs 40
                // + 4 × 14 = 96 units plus spacing and padding.
                grid0 = new Grid
                {
                    RowDefinitions = new RowDefinitionCollection
                    {
                        new RowDefinition {Height = 40},
                        new RowDefinition {Height = fontSize},
                        new RowDefinition {Height = fontSize},
                        new RowDefinition {Height = fontSize},
                        new RowDefinition {Height = fontSize}
                    },
                    VerticalOptions = LayoutOptions.StartAndExpand, //serviceType und created etc
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    Padding = new Thickness(5, 5, 0, 0)
                };
                grid0.Children.Add(serviceType, 0, 0);
                grid0.Children.Add(createdTReceivedLabel, 0, 1);
                grid0.Children.Add(createdTReveivedText, 0, 2);
                grid0.Children.Add(stoppedLabel, 0, 3);
                grid0.Children.Add(stoppedText, 0, 4);

                grid.Children.Add(grid0, 0, 0);

                // Here the date column is Auto rather than a fixed 65, so it widens to fit the
                // larger date text.
                grid1 = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition {Width = GridLength.Auto},
                        new ColumnDefinition {Width = GridLength.Star}
                    }, //date , specific
                };
                grid1.Children.Add(dateLabel, 0, 0);
                grid1.Children.Add(specificLabel, 1, 0);

                grid3 = new Grid
                {
                    RowDefinitions = new RowDefinitionCollection
                    {
                        new RowDefinition {Height = GridLength.Auto}
                    },
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };

                grid3.Children.Add(description2, 0, 0);
                grid3.SetBinding(Grid.IsVisibleProperty, "TextIsVisible", BindingMode.TwoWay);

                // The date-line row is fontSize + 3 tall, so a fontSize of 14 gives 17 units
                // against the fixed 15 of the other branch.
                grid2 = new Grid
                {
                    RowDefinitions = new RowDefinitionCollection
                    {
                        new RowDefinition {Height = GridLength.Auto},
                        new RowDefinition {Height = fontSize + 3},
                        new RowDefinition {Height = GridLength.Auto},
                        new RowDefinition {Height = GridLength.Auto}
                    },

                    VerticalOptions = LayoutOptions.StartAndExpand,
                    HorizontalOptions = LayoutOptions.StartAndExpand
                };

                Grid internalNoteLabelGrid = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };

                internalNoteLabelGrid.Children.Add(internalNote);
                internalNoteLabelGrid.SetBinding(Grid.IsVisibleProperty, "InternalNotesIsVisible", BindingMode.TwoWay);

                grid2.Children.Add(employeeName, 0, 0);
                grid2.Children.Add(grid1, 0, 1);
                grid2.Children.Add(grid3, 0, 2);
                grid2.Children.Add(internalNoteLabelGrid, 0, 3);

                grid.Children.Add(grid2, 1, 0);
                // Same tree shape as the fixed branch, with only the sizes differing.
                View = grid;
            }
        }
    }
}
