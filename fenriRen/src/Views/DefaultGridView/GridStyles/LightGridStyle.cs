/*
 * Supplies the grid's header and record colours for the light theme by overriding DataGridStyle:
 * black text on a light header and black text on white rows.
 */
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultGridView.GridStyles
{
    /// <summary>
    /// Grid colours of the light app theme.
    /// </summary>
    public class LightGridStyle : DataGridStyle
    {
        public override Color GetHeaderBackgroundColor() => Color.FromHex("#E9E9E9");

        public override Color GetHeaderForegroundColor() => Color.Black;

        public override Color GetRecordBackgroundColor() => Color.White;

        public override Color GetRecordForegroundColor() => Color.Black;
    }
}
