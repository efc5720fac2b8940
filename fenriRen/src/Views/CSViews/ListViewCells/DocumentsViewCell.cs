/*
 * Builds a list row for a document, with a layout that depends on a font size the user stored in
 * preferences. When no size is stored it uses fixed 12-unit text and a 15-unit status column.
 * Otherwise the text, the status square and its column all scale with the stored value. Both paths
 * put a status color square on the left, a stack of name, status with date, extension with size,
 * and folder in the middle, and a file-type icon in a 50-unit column on the right. Every value is
 * bound to the row item.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    public class DocumentsViewCell : ViewCell
    {
        public DocumentsViewCell ()
        {
            // Preferences.Get returns the default 0 when the key has never been set, so 0 means
            // "no custom size" and selects the fixed layout below. The value is read once when the
            // cell is constructed, so a change only affects cells built after it.
            int fontSize = Preferences.Get("fontSize", 0);

            var name = new BaseElements.BaseLabel {
                FontAttributes = FontAttributes.Bold,
                LineBreakMode = LineBreakMode.TailTruncation,
            };

            var statusName = new BaseElements.BaseLabel {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            var status = new BoxView {
                HorizontalOptions = LayoutOptions.End,
                HeightRequest = 11,
                WidthRequest = 14,
                Margin = new Thickness (0, 1, 0, 0),
            };


            var documentDate = new BaseElements.BaseLabel () {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            var folder = new BaseElements.BaseLabel () {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            var type = new BaseElements.BaseLabel {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            var size = new BaseElements.BaseLabel {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            var extensionAndSize = new BaseElements.BaseLabel {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            var statusAndDate = new BaseElements.BaseLabel {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            // EndAndExpand and StartAndExpand push the icon to the top right of its column, and
            // AspectFit scales the image to fit without cropping.
            var extensionIcon = new Image()
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(5),
                Aspect = Aspect.AspectFit
            };

            // Binding paths are resolved against the row item set as the cell's BindingContext.
            // The combined properties StatusAndDate and FileExtensionAndSize are the ones placed
            // in the visible stack.
            name.SetBinding(Label.TextProperty, "Name");
            statusName.SetBinding(Label.TextProperty, "StatusName");
            status.SetBinding(BoxView.BackgroundColorProperty, "StatusColor");
            documentDate.SetBinding(Label.TextProperty, "DocumentDateDisplayValue");
            folder.SetBinding(Label.TextProperty, "FolderName");
            type.SetBinding(Label.TextProperty, "FileExtension");
            size.SetBinding(Label.TextProperty, "FileSize");
            extensionAndSize.SetBinding(Label.TextProperty, "FileExtensionAndSize");
            statusAndDate.SetBinding(Label.TextProperty, "StatusAndDate");
            extensionIcon.SetBinding(Image.SourceProperty, "FileExtensionIcon");

            // A zero value keeps the built-in sizes: 12-unit secondary text and the 14 by 11
            // status square.
            if (fontSize == 0)
            {

                // A single 15-high row holds the status square, and the top margin of 3 moves it
                // down by that much.
                var bigGrid = new Grid
                {
                    RowDefinitions = new RowDefinitionCollection
                    {
                        new RowDefinition
                        {
                            Height = 15
                        }
                    },
                    Margin = new Thickness(0,3,0,0)
                };
                bigGrid.Children.Add(status, 0, 0);

                var grid1 = new Grid
                {
                    RowDefinitions = new RowDefinitionCollection
                    {
                        new RowDefinition
                        {
                            Height = 15
                        },
                        new RowDefinition
                        {
                            Height = 15
                        },
                        new RowDefinition
                        {
                            Height = 15
                        },
                        new RowDefinition
                        {
                            Height = 15
                        }
                    },
                };
                grid1.Children.Add(name, 0, 0);
                grid1.Children.Add(statusAndDate, 0, 1);
                grid1.Children.Add(extensionAndSize, 0, 2);
                grid1.Children.Add(folder, 0, 3);

                var stackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Children = { name, statusAndDate, extensionAndSize, folder }
                };

                var grid2 = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition
                        {
                            Width = 15
                        },
                        new ColumnDefinition
                        {
                            Width = GridLength.Star
                        },
                        new ColumnDefinition
                        {
                            Width = 50
                        }
                    },
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.StartAndExpand
                };

                // The columns are 15 for the status grid, the remaining width for the text stack,
                // and 50 for the icon. The grid fills the row width and sits at the top.
                grid2.Children.Add(bigGrid, 0, 0);
                grid2.Children.Add(stackLayout, 1, 0);
                grid2.Children.Add(extensionIcon, 2, 0);
                View = grid2;
                // Returning here stops the scaled layout below from also being built and replacing
                // View.
                return;
            }

            // Every label gets the stored size, including the name, which had no explicit size in
            // the default path.
            name.FontSize = fontSize;
            statusName.FontSize = fontSize;
            documentDate.FontSize = fontSize;
            folder.FontSize = fontSize;
            type.FontSize = fontSize;
            size.FontSize = fontSize;
            extensionAndSize.FontSize = fontSize;
            statusAndDate.FontSize = fontSize;
            // The square grows with the text. For a stored size of 16 it becomes 18 by 18, its row
            // is 19 high and the first column is 19 wide, which leaves one unit of room each way.
            status.HeightRequest = (fontSize) + 2;
            status.WidthRequest = (fontSize) +2;

            var bigGrid1 = new Grid
            {
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition
                    {
                        Height = (fontSize) + 3
                    }
                },
            };
            bigGrid1.Children.Add(status, 0, 0);

            var stackLayout2 = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Children = { name, statusAndDate, extensionAndSize, folder }
            };

            var grid3 = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition
                    {
                        Width = (fontSize) + 3
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Star
                    },
                    new ColumnDefinition
                    {
                        Width = 50
                    }
                },
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand
            };

            // This is the same three-column arrangement as the default path, except that the
            // status column is fontSize + 3 wide.
            grid3.Children.Add(bigGrid1, 0, 0);
            grid3.Children.Add(stackLayout2, 1, 0);
            grid3.Children.Add(extensionIcon, 2, 0);
            View = grid3;
        }
    }
}
