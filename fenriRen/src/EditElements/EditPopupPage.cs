/*
 * A popup page that shows a white busy spinner, with an optional message above it, in the middle
 * of the screen.
 */
using fenriRen.BaseElements;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    public class EditPopupPage : PopupPage
    {
        /// <summary>
        /// Shows only the spinner, 70 by 70. IsRunning is set to true, so it animates from the
        /// start.
        /// </summary>
        public EditPopupPage()
        {
            Content = new ActivityIndicator()
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                IsRunning = true,
                HeightRequest = 70,
                WidthRequest = 70,
                Color = Color.White
            };
        }

        /// <summary>
        /// Stacks a white 14-point message above the same 70 by 70 spinner. Both are centered, so
        /// the pair sits in the middle of the popup.
        /// </summary>
        public EditPopupPage(string message)
        {
            var stackLayout = new StackLayout() { Orientation = StackOrientation.Vertical, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
            stackLayout.Children.Add(new BaseLabel()
            {
                Text = message,
                TextColor = Color.White,
                FontSize = 14,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            });
            stackLayout.Children.Add(new ActivityIndicator()
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                IsRunning = true,
                HeightRequest = 70,
                WidthRequest = 70,
                Color = Color.White
            });

            // Replaces any content with the stack, so the message and spinner are the popup's only
            // visual.
            Content = stackLayout;
        }
    }
}
