/*
 * Builds a list row that shows a colored status square beside one horizontal line of bold
 * number-name, address, status and employee text, with an optional gray description beneath. The
 * constructor reads the "fontSize" preference once. Zero keeps the fixed 12-point layout, and any
 * other value rescales the text and the square. Every label and the square are bound by property
 * path to the row's BindingContext, so the row fills itself when the ListView assigns an item.
 * Both branches build the same tree and must be edited together.
 */
using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    public class ContactNoteViewCell : ViewCell
    {
        public ContactNoteViewCell()
        {
            // Read once per cell, so cells already created keep their size after the preference
            // changes; 0, which is also the default when the key is absent, selects the fixed
            // layout.
            int FontSize = Xamarin.Essentials.Preferences.Get("fontSize", 0);
            BaseLabel NumberNameDisplayValue = new BaseLabel()
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold
            };
            BaseLabel AddressName = new BaseLabel()
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            BaseLabel BeginEmployeeDisplayValue = new BaseLabel()
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            // No size is requested here: the scaled branch sets it from FontSize, and the zero
            // branch leaves it to the 15-unit grid cell it is placed in.
            BoxView BoxView = new BoxView()
            {
                HorizontalOptions = LayoutOptions.End,
            };
            BaseLabel StatusName = new BaseLabel()
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            BaseLabel TextRTF = new BaseLabel()
            {
                TextColor = Color.Gray,
                FontSize = 12
            };
            // Paths are resolved against the list item at runtime, so each must match a property
            // of that item's type; the square's background comes from StatusColor.
            NumberNameDisplayValue.SetBinding(Label.TextProperty, "NumberNameDisplayValue");
            AddressName.SetBinding(Label.TextProperty, "AddressName");
            // Description goes to the gray label, which sets no LineBreakMode, so unlike the
            // truncated labels it is not cut off at the end.
            TextRTF.SetBinding(Label.TextProperty, "Description");
            BeginEmployeeDisplayValue.SetBinding(Label.TextProperty, "BeginEmployeeDisplayValue");
            BoxView.SetBinding(BoxView.BackgroundColorProperty, "StatusColor");
            StatusName.SetBinding(Label.TextProperty, "StatusName");
            // Zero means no stored size: widths and heights stay at the fixed 15 units and the
            // labels keep the sizes set above.
            if (FontSize == 0)
            {
                // Column 0 holds the status square and column 1 takes the remaining width for the
                // text stack.
                Grid Layout = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition {Width = 15},
                new ColumnDefinition {Width = new GridLength(1,GridUnitType.Star)},

            },
                };
                StackLayout StackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { NumberNameDisplayValue, AddressName, StatusName, BeginEmployeeDisplayValue }
                };
                // Wraps the square in a single 15-high row with a 1-unit left and 3-unit top
                // margin.
                Grid BoxLayout = new Grid
                {
                    RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition {Height = 15},
            },
                    Margin = new Thickness(1, 3, 0, 0),
                    Children = { { BoxView, 0, 0 } },
                };

                Layout.Children.Add(BoxLayout, 0, 0);
                Layout.Children.Add(StackLayout, 1, 0);

                // Row 0 gets the header, and the description grid goes in row 1, which has no
                // explicit RowDefinition.
                Grid General = new Grid
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    RowSpacing = 0,

                    RowDefinitions = new RowDefinitionCollection
                 {
                    new RowDefinition{Height=GridLength.Auto},
            
                    },

                };

                // The 20-unit side padding indents the description relative to the header; the
                // whole grid is hidden whenever the item's TextIsVisible is false.
                Grid TextRTFLayout = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Padding = new Thickness(20, 0, 20, 0),
                    VerticalOptions = LayoutOptions.FillAndExpand,
                };
                TextRTFLayout.Children.Add(TextRTF);
                TextRTFLayout.SetBinding(Grid.IsVisibleProperty, "TextIsVisible");
                General.Children.Add(Layout, 0, 0);
                General.Children.Add(TextRTFLayout, 0, 1);

                View = General;
            }

            else
            {
                // Overrides the 12 set at creation and the bold label's default size, so all text
                // shares one size.
                NumberNameDisplayValue.FontSize = FontSize;
                AddressName.FontSize = FontSize;
                StatusName.FontSize = FontSize;
                TextRTF.FontSize = FontSize;
                BeginEmployeeDisplayValue.FontSize = FontSize;
                // The square is 2 larger than the font, and its column and row are 3 larger. For
                // example, fontSize 16 gives an 18 by 18 square in a 19-wide column and a 19-high
                // row.
                BoxView.HeightRequest = FontSize + 2;
                BoxView.WidthRequest = FontSize + 2;
                Grid Layout = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition {Width = FontSize + 3},
                new ColumnDefinition {Width = new GridLength(1,GridUnitType.Star)},

            },
                };
                StackLayout StackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { NumberNameDisplayValue, AddressName, StatusName, BeginEmployeeDisplayValue }
                };
                Grid BoxLayout = new Grid
                {
                    RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition {Height = FontSize + 3},
            },
                    Margin = new Thickness(1, 3, 0, 0),
                    Children = { { BoxView, 0, 0 } },
                };

                Layout.Children.Add(BoxLayout, 0, 0);
                Layout.Children.Add(StackLayout, 1, 0);

                Grid General = new Grid
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    RowSpacing = 0,

                    RowDefinitions = new RowDefinitionCollection
                 {
                    new RowDefinition{Height=GridLength.Auto},

                    },

                };

                Grid TextRTFLayout = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Padding = new Thickness(20, 0, 20, 0),
                    VerticalOptions = LayoutOptions.FillAndExpand,
                };
                TextRTFLayout.Children.Add(TextRTF);
                TextRTFLayout.SetBinding(Grid.IsVisibleProperty, "TextIsVisible");
                General.Children.Add(Layout, 0, 0);
                General.Children.Add(TextRTFLayout, 0, 1);

                View = General;
            }
        }
    }
}
