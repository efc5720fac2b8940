/*
 * A list cell showing a fixed "Bearbeiter:" caption followed by a blue label with the current
 * employee filter name in brackets.
 */
using fenriRen.BaseElements;
using fenriRen.Helper;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    internal class EmployeeFilterViewCell : ViewCell
    {
        /// <summary>
        /// Public so the owner can update the shown name later. Tail truncation keeps a long name
        /// on one line.
        /// </summary>
        public readonly BaseLabel Namelabel = new BaseLabel()
        {
            VerticalOptions = LayoutOptions.Center,
            TextColor = Color.FromHex("#45A0FF"),
            LineBreakMode = LineBreakMode.TailTruncation
        };
        public EmployeeFilterViewCell(string employeeFilterName)
        {
            // A null or empty name shows "[Keiner]". Otherwise the name is bracketed, so "Team A"
            // becomes "[Team A]".
            Namelabel.Text = string.IsNullOrEmpty(employeeFilterName) ? "[Keiner]" : "[" + employeeFilterName + "]";
            var stackLayout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(20, 0, 20, 0)

            };
            stackLayout.Children.Add(new BaseLabel()
            {
                VerticalOptions = LayoutOptions.Center,
                Text = "Bearbeiter:"
            });
            stackLayout.Children.Add(Namelabel);
            View = stackLayout;
        }
    }
}
