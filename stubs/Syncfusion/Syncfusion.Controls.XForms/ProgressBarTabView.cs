// Stands in for Syncfusion.XForms.ProgressBar.SfLinearProgressBar (a ProgressBar whose Progress runs 0…100) and the
// Syncfusion.XForms.TabView namespace (imported by NavigationCategories; no member of it is called).
using Xamarin.Forms;

namespace Syncfusion.XForms.ProgressBar
{
    public class SfLinearProgressBar : Xamarin.Forms.ProgressBar
    {
        /// <summary>Progress in percent.</summary>
        public new double Progress { get => base.Progress * 100; set => base.Progress = value / 100; }
    }
}

namespace Syncfusion.XForms.TabView
{
    internal static class Imported { }
}
