/*
 * Saved state of one column, matched to a grid field through Field.
 */
namespace fenriRen.Views.DefaultGridView.Models
{
    public class ListViewFieldSetting
    {
        public double Width { get; set; }
        public int Position { get; set; }
        public string Field { get; set; }
        public bool IsGrouping { get; set; }
    }
}
