/*
 * Builds a list row for a project phase. It shows the bound Name in bold, then the main employee
 * in charge and the status name, side by side on one line in a horizontal stack indented 20 units
 * from the left.
 */
using Xamarin.Forms;
using fenriRen.BaseElements;

namespace fenriRen.Views.CSViews.ListViewCells
{
    class ProjectPhaseViewCell : ViewCell
    {
        public ProjectPhaseViewCell()
        {
            BaseLabel lblName = new BaseLabel
            {
                FontSize = 16,
                FontAttributes = FontAttributes.Bold,
            };

            BaseLabel lblMainEmployeeInChargeName = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            BaseLabel lblStatusName = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            lblName.SetBinding(Label.TextProperty, "Name");
            lblMainEmployeeInChargeName.SetBinding(Label.TextProperty, "MainEmployeeInChargeName");
            lblStatusName.SetBinding(Label.TextProperty, "StatusName");

            // A horizontal stack puts the three labels on one line. Tail truncation on the two
            // 12-size labels cuts long text at the end instead of wrapping it.
            StackLayout topstack = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal
            };
            topstack.Margin = new Thickness(20, 0, 0, 0);
            topstack.Children.Add(lblName);
            topstack.Children.Add(lblMainEmployeeInChargeName);
            topstack.Children.Add(lblStatusName);

            View = topstack;
        }
    }
}
