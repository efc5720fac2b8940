/*
 * Builds a list row for an inventory item: one horizontal line of bold number-name, customer and
 * type text, with an optional gray description beneath and no status square. The "fontSize"
 * preference, read once per cell, picks either a fixed layout at 0 or one whose text size and
 * indent come from the stored value. Labels are bound by property path to the row's
 * BindingContext. A TextIsVisible property on the item shows or hides the description block.
 */
using fenriRen.BaseElements;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    internal class CustomerItInventoryViewCell: ViewCell
    {
        public CustomerItInventoryViewCell()
        {
            int FontSize = Preferences.Get("fontSize", 0);
            BaseLabel NumberName = new BaseLabel()
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold
            };
            // This label and TypeName start at 12 and keep that size only when no font size is
            // stored.
            BaseLabel CustomerName = new BaseLabel()
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            BaseLabel TypeName = new BaseLabel()
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            // The description is gray and sets no LineBreakMode, so it is not truncated like the
            // labels above.
            BaseLabel Description = new BaseLabel()
            {
                TextColor = Color.Gray,
                FontSize = 12
            };
          

            // The paths must match properties of the item assigned as BindingContext; a mismatched
            // name leaves that label empty.
            NumberName.SetBinding(Label.TextProperty, "NumberName");
            CustomerName.SetBinding(Label.TextProperty, "CustomerName");
            TypeName.SetBinding(Label.TextProperty, "TypeName");
            Description.SetBinding(Label.TextProperty, "Description");
            if (FontSize == 0)
            {
                // Column 0 gets no child, so the text starts after an empty 15-unit column.
                // HeightRequest 70 is set only here, not in the scaled branch.
                Grid Layout = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition {Width = 15},
                new ColumnDefinition {Width = new GridLength(1,GridUnitType.Star)},

            },
                    HeightRequest = 70
                };
                StackLayout StackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { NumberName, CustomerName, TypeName }
                };


                Layout.Children.Add(StackLayout, 1, 0);


                // Row 0 holds the header grid, and row 1, which has no explicit definition, holds
                // the description.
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

                // The 20-unit side padding indents the description, which is this grid's only
                // child.
                Grid DescriptionLayout = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Padding = new Thickness(20, 0, 20, 0),
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Children = { Description }
                };
                // When the item's TextIsVisible is false, the description block is hidden.
                DescriptionLayout.SetBinding(Grid.IsVisibleProperty, "TextIsVisible");
                General.Children.Add(Layout, 0, 0);
                General.Children.Add(DescriptionLayout, 0, 1);

                View = General;
            }
            else
            {
                // Replaces the 12 and the bold label's default size with the stored size.
                NumberName.FontSize = FontSize;
                CustomerName.FontSize = FontSize;
                TypeName.FontSize = FontSize;
                Description.FontSize = FontSize;
                // The empty indent column grows with the text: fontSize 18 gives a width of 21. No
                // HeightRequest is set, so the row height is not fixed at 70.
                Grid Layout = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition {Width = FontSize+3},
                new ColumnDefinition {Width = new GridLength(1,GridUnitType.Star)},

            },
                };
                StackLayout StackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { NumberName, CustomerName, TypeName }
                };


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

                Grid DescriptionLayout = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Padding = new Thickness(20, 0, 20, 0),
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Children = { Description }
                };
                DescriptionLayout.SetBinding(Grid.IsVisibleProperty, "TextIsVisible");
                General.Children.Add(Layout, 0, 0);
                General.Children.Add(DescriptionLayout, 0, 1);

                View = General;
            }
        }

    }
}
