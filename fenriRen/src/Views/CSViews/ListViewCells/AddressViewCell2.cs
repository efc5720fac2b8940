/*
 * Builds a list cell that shows an address in four one-line rows: company or last name in bold,
 * name addition or first name, street, and postal code with city, each bound by property name to
 * the item the list sets as binding context. The stored "fontSize" preference is read once, when
 * the cell is constructed, and picks between a fixed-height grid and a stack whose rows size to
 * their text, so a later change to the preference only reaches cells built afterward. In both
 * layouts the background colour comes from the item's BackgroundColor property.
 */
using Xamarin.Forms;
using fenriRen.BaseElements;
using fenriRen.EditElements;
using Xamarin.Essentials;

namespace fenriRen.Views.CSViews.ListViewCells
{
    public class AddressViewCell2 : ViewCell
    {
        public AddressViewCell2()
        {
            // Preferences.Get returns the default 0 when no size was ever stored, so without a
            // stored size the grid layout is used.
            int selectedFontSize = Preferences.Get("fontSize", 0);

            // The 2.5 top margin here and the 2.5 bottom margin on label5 are why the first and
            // last grid rows are 20 high while the middle rows are 17.5 (17.5 + 2.5 = 20).
            BaseLabel label1 = new BaseLabel
            {
                FontSize = 16,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Start,
                LineBreakMode = LineBreakMode.TailTruncation,
                Margin = new Thickness(0, 2.5, 0, 0)
            };
            label1.SetBinding(Label.TextProperty, "CompanyLastName");

            BaseLabel label2 = new BaseLabel
            {
                FontSize = 16,
                HorizontalOptions = LayoutOptions.Fill,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.StartAndExpand,
                VerticalTextAlignment = TextAlignment.Start,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            label2.SetBinding(Label.TextProperty, "NameAdditionFirstName");

            BaseLabel label3 = new BaseLabel
            {
                FontSize = 16,
                HorizontalOptions = LayoutOptions.Fill,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.StartAndExpand,
                VerticalTextAlignment = TextAlignment.Start,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            label3.SetBinding(Label.TextProperty, "Street");

            BaseLabel label5 = new BaseLabel
            {
                FontSize = 16,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Start,
                LineBreakMode = LineBreakMode.TailTruncation,
                Margin = new Thickness(0, 0, 0, 2.5)
            };
            label5.SetBinding(Label.TextProperty, "PostalCodeCity");

            // The default font size gets the fixed grid below; any other stored size gets the same
            // four lines in that size, stacked so that each row grows with its text.
            if(selectedFontSize == 0)
            {
                // The rows add up to 75 (20 + 17.5 + 17.5 + 20); with no column definitions all
                // four labels share one column that spans the width minus the 10 side margins.
                Grid grid = new Grid
                {
                    RowDefinitions =
                    {
						new RowDefinition { Height = 20 },
						new RowDefinition { Height = 17.5 },
						new RowDefinition { Height = 17.5 },
						new RowDefinition { Height = 20 }
                    },
                    Margin = new Thickness(10, 0, 10, 0)
                };
                grid.SetBinding(Grid.BackgroundColorProperty, "BackgroundColor");

                grid.Children.Add(label1, 0, 0);
                grid.Children.Add(label2, 0, 1);
                grid.Children.Add(label3, 0, 2);
                grid.Children.Add(label5, 0, 3);


                View = grid;
            }
            else
            {
                // This replaces the 16 set in each initializer; the edge margins on label1 and
                // label5 stay in place.
                label1.FontSize = label2.FontSize = label3.FontSize = label5.FontSize = selectedFontSize;
                View = new StackLayout { Margin = new Thickness(10, 0, 10, 0), Children = { label1, label2, label3, label5 } };
                // The binding goes on the stack layout just assigned to View, so View must be set
                // first.
                View.SetBinding(VisualElement.BackgroundColorProperty, "BackgroundColor");
            }
        }
    }
}
