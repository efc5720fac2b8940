/*
 * Builds a grid template column whose cells show a square colour swatch beside a one-line,
 * tail-truncated label. The column maps to the text property, and the swatch background binds to a
 * separate colour property. The swatch's width and height requests both equal the height argument.
 * Each cell is a two-column Grid with the swatch in the first column and the label in an
 * auto-sized second one.
 */
using fenriRen.BaseElements;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.XForms.Border;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultGridView.ViewElements
{
    public class GridColorTextColumn
    {
        public readonly GridTemplateColumn GridTemplateColumn;

        public GridColorTextColumn(string colorBindingName, string textBindingName, double height)
        {
            GridTemplateColumn = new GridTemplateColumn();
            GridTemplateColumn.MappingName = textBindingName;
            GridTemplateColumn.CellTemplate = new DataTemplate(() =>
            {
                var border = new SfBorder
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    Margin = new Thickness(5, 5, 0, 5),
                    BorderWidth = 1,
                    WidthRequest = height,
                    HeightRequest = height
                };
                
                border.SetBinding(SfBorder.BackgroundColorProperty, colorBindingName);

                var label = new BaseLabel()
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    HorizontalTextAlignment = TextAlignment.Start,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    FontSize = 12
                };

                label.SetBinding(Label.TextProperty, textBindingName);
                // Replaces the FontSize of 12 set above with the column's cell text size, read
                // each time the template creates a cell.
                label.FontSize = GridTemplateColumn.CellTextSize;

                // The first column is the swatch size plus 5, which covers the swatch's left
                // margin. For example, a height of 20 gives a column 25 wide.
                var stackLayout = new Grid()
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition(){Width = height + 5},
                        new ColumnDefinition(){Width = GridLength.Auto},
                    }
                };

                stackLayout.Children.Add(border, 0, 0);
                stackLayout.Children.Add(label, 1, 0);

                return stackLayout;
            });
        }
    }
}
