/*
 * Groups editor cells under a section, with an optional headline cell and a grouping flag.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace fenriRen.Views.SimpleEditorView
{
    public class DefaultTableSection : TableSectionBase
    {
        public List<DefaultEditorViewCell> Fields { get; set; }
        public DefaultEditorViewCell MainViewCell { get; set; }
        public bool IsGrouping { get; set; }
    }
}
