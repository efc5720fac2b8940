/*
 * Supplies the grid's header and record colours for the dark theme by overriding DataGridStyle:
 * white text on a black header and white text on dark record rows.
 */
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultGridView.GridStyles
{
    /// <summary>
    /// Grid colours of the dark app theme.
    /// </summary>
    public class DarkGridStyle : DataGridStyle
    {
        public override Color GetHeaderBackgroundColor() => Color.Black;

        public override Color GetHeaderForegroundColor() => Color.White;

        public override Color GetRecordBackgroundColor() => Color.FromHex("#3D3D3D");

        public override Color GetRecordForegroundColor() => Color.White;
    }
}
