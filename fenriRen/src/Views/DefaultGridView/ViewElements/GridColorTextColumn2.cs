/*
 * Builds a grid cell of the same shape as the square swatch column: a colour swatch beside a
 * one-line, tail-truncated label. The only difference is that this swatch has a corner radius of
 * 15. The column maps to the text property and binds the swatch background to the colour property.
 * The swatch is height by height, inside a Grid whose first column is height plus 5 wide, and the
 * label sits in an auto-sized second column.
 */
using fenriRen.BaseElements;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.XForms.Border;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultGridView.ViewElements
{
    public class GridColorTextColumn2
    {
        public readonly GridTemplateColumn GridTemplateColumn;

        public GridColorTextColumn2(string colorBindingName, string textBindingName, double height)
        {
            GridTemplateColumn = new GridTemplateColumn();
            GridTemplateColumn.MappingName = textBindingName;
            GridTemplateColumn.CellTemplate = new DataTemplate(() =>
            {
                // The corner radius is fixed at 15. With a height of 30 that is half the side, so
                // the swatch is a circle, while larger heights give a rounded square.
                var border = new SfBorder
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    Margin = new Thickness(5, 5, 0, 5),
                    BorderWidth = 1,
                    WidthRequest = height,
                    HeightRequest = height,
                    CornerRadius = 15,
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
                // Replaces the FontSize of 12 from the initializer with the column's cell text
                // size, read when each cell is created.
                label.FontSize = GridTemplateColumn.CellTextSize;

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
