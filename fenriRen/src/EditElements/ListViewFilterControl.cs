/*
 * A light gray bar with three columns: a filter icon, the current filter name, and a 70-wide
 * button to edit the filter.
 */
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    internal class ListViewFilterControl : Grid
    {
        /// <summary>
        /// Public so the owner can attach the edit action.
        /// </summary>
        public OverlayButton FilterButton;
        /// <summary>
        /// Starts as "[Keiner]", matching the text shown elsewhere when no filter is set.
        /// </summary>
        public FilterButton FilterContent;

        public ListViewFilterControl(bool isDetailView = false)
        {
            FilterButton = new OverlayButton("filter_editor.png");
            FilterContent =  new FilterButton("[Keiner]");

            // The Auto column fits the icon, the Star column gives the name all remaining width,
            // and the fixed 70 column holds the button.
            ColumnDefinitions = new ColumnDefinitionCollection()
            {
                new ColumnDefinition{Width = GridLength.Auto},
                new ColumnDefinition{Width = GridLength.Star},
                new ColumnDefinition{Width = 70},
            };
            ColumnSpacing = 0;
            var leftIcon = new Image()
            {
                Source = "filter_black.png",
                Margin = new Thickness(isDetailView ? 0 : 22.5, 7.5, 0, 7.5),
            };
            FilterButton.Padding = new Thickness(0,0,5,0);
            FilterContent.FilterNameLabel.TextColor = Color.Black;
            FilterContent.FilterNameLabel.FontSize = 18;
            FilterContent.Margin = new Thickness(5,0,0,0);
            HeightRequest = 30;
            BackgroundColor = Color.LightGray;
            // iOS gets an extra 20 of bottom padding. Other platforms get 5 above and below.
            Padding = Device.RuntimePlatform == "iOS" ? new Thickness(0, 5, 0, 20) :  new Thickness(0, 5);
            Children.Add(leftIcon, 0, 0);
            Children.Add(FilterContent, 1, 0);
            Children.Add(FilterButton, 2, 0);
        }
    }
}
