/*
 * Builds a list row for a contract: a colored status square on the left and, to its right, one
 * horizontal line of bold number-name, address, BeginEndDisplayValue and status text. There is no
 * description line, and the two-column grid itself becomes the cell's View. The "fontSize"
 * preference, read once in the constructor, chooses between a fixed layout at 0 and one scaled
 * from the stored size.
 */
using fenriRen.BaseElements;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    internal class ContractViewCell : ViewCell
    {
        public ContractViewCell()
        {
            int FontSize = Preferences.Get("fontSize", 0);
            // This is the only label without TailTruncation, so a long number-name is not cut with
            // an ellipsis.
            BaseLabel NumberNameDisplayValue = new BaseLabel()
            {
                FontAttributes = FontAttributes.Bold
            };
            BaseLabel ContractAddressName = new BaseLabel()
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            BaseLabel BeginEndDisplayValue = new BaseLabel()
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            // The 14 by 11 request and the 1-unit top margin take full effect only at fontSize 0;
            // the scaled branch replaces both sizes.
            BoxView BoxView = new BoxView()
            {
                HorizontalOptions = LayoutOptions.End,
                HeightRequest = 11,
                WidthRequest = 14,
                Margin = new Thickness(0, 1, 0, 0)
            };
            BaseLabel StatusName = new BaseLabel()
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            // Each path must match a property of the contract item set as BindingContext;
            // StatusColor feeds the square's background.
            NumberNameDisplayValue.SetBinding(Label.TextProperty, "NumberNameDisplayValue");
            ContractAddressName.SetBinding(Label.TextProperty, "ContractAddressName");
            BeginEndDisplayValue.SetBinding(Label.TextProperty, "BeginEndDisplayValue");
            BoxView.SetBinding(BoxView.BackgroundColorProperty, "StatusColor");
            StatusName.SetBinding(Label.TextProperty, "StatusName");
            if (FontSize == 0)
            {
                Grid Layout = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = 15 },
                new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star)},
            },
                    RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition {Height=GridLength.Auto}
            }
                };
                StackLayout StackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { NumberNameDisplayValue, ContractAddressName, BeginEndDisplayValue, StatusName }
                };
                Grid BoxLayout = new Grid
                {
                    RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition {Height = 15},
            },
                    Margin = new Thickness(1, 3, 0, 0),
                    Children = { { BoxView, 0, 0 } },
                };

                // BoxLayout goes in column 0 and the text stack in column 1, both in the single
                // Auto row.
                Layout.Children.Add(BoxLayout, 0, 0);
                Layout.Children.Add(StackLayout, 1, 0);

                View = Layout;
                // The root's margin is set to zero explicitly, so the row has no outer spacing.
                View.Margin = new Thickness(0, 0, 0, 0);
            }
            else
            {
                NumberNameDisplayValue.FontSize = FontSize;
                ContractAddressName.FontSize = FontSize;
                BeginEndDisplayValue.FontSize = FontSize;
                StatusName.FontSize = FontSize;
                // The 14 by 11 default becomes a square. With fontSize 14 it is 16 by 16, while
                // Height and Width below become 17.
                BoxView.HeightRequest = FontSize + 2;
                BoxView.WidthRequest = FontSize + 2;
                int Height = FontSize + 3;
                int Width = FontSize + 3;
                // The column is created at 15 and then overwritten, so only FontSize + 3 takes
                // effect.
                ColumnDefinition First = new ColumnDefinition { Width = 15 };
                First.Width = Width;
                Grid Layout = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
            {
               First,
                new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star)},
            },
                    RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition {Height=GridLength.Auto}
            }
                };
                StackLayout StackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { NumberNameDisplayValue, ContractAddressName, BeginEndDisplayValue, StatusName }
                };
                RowDefinition rowDefinition = new RowDefinition();
                rowDefinition.Height = Height;
                // Unlike the zero branch, this grid has a second Auto row under the square and a
                // top margin of 1 instead of 3.
                Grid BoxLayout = new Grid
                {
                    RowDefinitions = new RowDefinitionCollection
            {
               rowDefinition,new RowDefinition{Height=GridLength.Auto}
            },
                    Margin = new Thickness(1, 1, 0, 0),
                    Children = { { BoxView, 0, 0 } },
                };

                Layout.Children.Add(BoxLayout, 0, 0);
                Layout.Children.Add(StackLayout, 1, 0);

                View = Layout;
                View.Margin = new Thickness(0, 0, 0, 0);
            }
        }
    }
}
