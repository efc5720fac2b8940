/*
 * Builds the list row for one stored password entry: a colored category marker in a narrow left
 * column and four stacked text lines bound to the item. The stored "fontSize" preference picks
 * between fixed sizes, when it is 0 or not set, and a layout where the text, the marker and its
 * column are all derived from that value.
 */
using fenriRen.BaseElements;
using fenriRen.EditElements;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    public class PasswordViewCell : ViewCell
    {
        public PasswordViewCell()
        {
            // Read once when the cell is built. A missing key yields 0 and selects the fixed-size
            // layout.
            int fontSize = Preferences.Get("fontSize", 0);

            BaseLabel nameLabel = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold
            };

            BaseLabel addressLabel = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            BaseLabel typeLabel = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            // In the default layout the marker is a 14 by 11 rectangle. The scaled layout replaces
            // this with a square of fontSize + 2.
            BoxView categorycircle = new BoxView
            {
                HorizontalOptions = LayoutOptions.End,
                HeightRequest = 11,
                WidthRequest = 14,
                Margin = new Thickness(0, 1, 0, 0)
            };

            BaseLabel categoryNameLabel = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            //bindings

            nameLabel.SetBinding(Label.TextProperty, "NumberNameDisplayValue");
            // The four text bindings and the color binding are all one-way, from the item to the
            // labels and the marker.
            addressLabel.SetBinding(Label.TextProperty, "AddressName");
            typeLabel.SetBinding(Label.TextProperty, "PasswordType");
            categorycircle.SetBinding(VisualElement.BackgroundColorProperty, "CategoryColor");
            categoryNameLabel.SetBinding(Label.TextProperty, "CategoryName");


            if (fontSize == 0)
            {
                // The text lines stack in the order name, address, category name, type, whatever
                // the font setting.
                StackLayout dot = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Children =
                {
                    nameLabel,
                    addressLabel,
                    categoryNameLabel,
                    typeLabel
                }
                };

                // A single 15-unit row with a small top margin holds the marker near the first
                // text line, not centred on the whole stack.
                Grid dot1 = new Grid
                {
                    RowDefinitions =
                {
                     new RowDefinition {Height = new GridLength(15)}
                },
                    Margin = new Thickness(1, 3, 0, 0)
                };
                dot1.Children.Add(categorycircle, 0, 0);

                // The 15-unit first column is one unit wider than the 14-unit marker.
                Grid cellContent = new Grid
                {
                    ColumnDefinitions =
                {
                    new ColumnDefinition {Width = new GridLength(15)},
                    new ColumnDefinition {Width = GridLength.Star}
                }
                };

                cellContent.Children.Add(dot1, 0, 0);
                cellContent.Children.Add(dot, 1, 0);

                View = cellContent;
            }
            else
            {
                // Example: with fontSize 16, all four labels use 16 and the marker becomes an 18
                // by 18 square.
                nameLabel.FontSize = fontSize;
                addressLabel.FontSize = fontSize;
                typeLabel.FontSize = fontSize;
                categoryNameLabel.FontSize = fontSize;

                categorycircle.HeightRequest = fontSize + 2;
                categorycircle.WidthRequest = fontSize + 2;

                StackLayout dot = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Children =
                {
                    nameLabel,
                    addressLabel,
                    categoryNameLabel,
                    typeLabel
                }
                };


                // The marker row is fontSize + 3 high, so for 16 an 18-unit marker sits in a
                // 19-unit row.
                Grid dot1 = new Grid
                {
                    RowDefinitions =
                {
                     new RowDefinition {Height = new GridLength(fontSize+3)}
                },
                    Margin = new Thickness(1, 3, 0, 0)
                };
                dot1.Children.Add(categorycircle, 0, 0);

                // The column width uses the same fontSize + 3 as the row, giving the marker a
                // square cell one unit larger than itself on each axis.
                var firstColgRow = new ColumnDefinition
                {
                    Width = fontSize + 3
                };


                Grid cellContent = new Grid
                {
                    ColumnDefinitions =
                {
                    firstColgRow,
                    new ColumnDefinition {Width = GridLength.Star}
                }
                };

                cellContent.Children.Add(dot1, 0, 0);
                cellContent.Children.Add(dot, 1, 0);

                View = cellContent;
            }
        }
    }
}
