/*
 * Builds a grid template column whose cells show a centred, read-only check box bound to the given
 * property. The box is drawn white in the dark theme and black otherwise.
 */
using Xamarin.Forms;
using Syncfusion.SfDataGrid.XForms;
using fenriRen.Helper;

namespace fenriRen.Views.DefaultGridView.ViewElements
{
    public class GridCheckBoxColumn
    {
        public readonly GridTemplateColumn GridTemplateColumn;
        
        public GridCheckBoxColumn(string bindingName)
        {
            GridTemplateColumn = new GridTemplateColumn();
            GridTemplateColumn.MappingName = bindingName;

            GridTemplateColumn.CellTemplate = new DataTemplate(() =>
            {
                var image = new CheckBox();

                image.VerticalOptions = LayoutOptions.Center;
                image.HorizontalOptions = LayoutOptions.Center;

                image.Color = DesignHelper.GetTheme() == Xamarin.Essentials.AppTheme.Dark ? Color.White : Color.Black;

                // Disabling the box means it only shows the bound value, and a tap cannot toggle
                // it.
                image.IsEnabled = false;

                image.SetBinding(CheckBox.IsCheckedProperty, bindingName);

                return image;
            });
        }
    }
}
