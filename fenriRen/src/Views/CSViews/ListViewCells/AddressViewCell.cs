/*
 * Builds an address row of four bound labels (name, department, address, position) stacked
 * vertically in column 1 of a two-column grid. Column 0 is left empty as a fixed indent. A
 * "fontSize" preference, read once when the cell is built, picks the sizing. With 0, the 15-unit
 * indent, 12-size detail labels and a 90-unit requested height are kept. Otherwise every label
 * takes that size and the indent widens to fontSize + 3.
 */
using fenriRen.BaseElements;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
	public class AddressViewCell : ViewCell
	{
        public AddressViewCell()
        {
            // The preference returns 0 when nothing is stored, so the default is the base layout.
            var fontSize = Preferences.Get("fontSize", 0);
            var name = new BaseLabel
            {
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            var address = new BaseLabel
            {
                FontSize = 12,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            // Position has no LineBreakMode, so it wraps instead of being truncated like the other
            // labels.
            var position = new BaseLabel
            {
                FontSize = 12,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            var department = new BaseLabel
            {
                FontSize = 12,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            name.SetBinding(Label.TextProperty, "Name");
            address.SetBinding(Label.TextProperty, "AddressDisplayName");
            // The bound paths, not the variable names, decide what appears: the label named
            // position shows Journey, and the label named department shows FullName.
            position.SetBinding(Label.TextProperty, "Journey");
            department.SetBinding(Label.TextProperty, "FullName");
            // Both branches stack the labels in the same order: name, department, address,
            // position.
            if (fontSize == 0)
            {
                var nameStr = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Children =
                    {
                        name,
                        department,
                        address,
                        position
                    }
                };
                   
                // Only column 1 is filled, so the 15-unit column 0 acts as a left indent;
                // HeightRequest 90 fixes the row height.
                View = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition {Width = new GridLength(15)},
                        new ColumnDefinition {Width = GridLength.Star}
                    },
                    HeightRequest = 90,
                    Children = {{nameStr, 1, 0}}
                };
            }
            else
            {
                // For example, 16 sets every label to 16, including the bold name and the three
                // labels that were 12.
                name.FontSize = fontSize;
                address.FontSize = fontSize;
                position.FontSize = fontSize;
                department.FontSize = fontSize;
                var nameStr = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Children =
                    {
                        name,
                        department,
                        address,
                        position
                    }
                };
                // No HeightRequest is set here, so the height follows the content; with 16 the
                // indent column is 19 units.
                View = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition {Width = new GridLength(fontSize + 3)},
                        new ColumnDefinition {Width = GridLength.Star}
                    },
                    Children = {{nameStr, 1, 0}}
                };
            }
        }
	}
}
