/*
 * A 40 by 40 transparent button that shows one centered image, with a way to swap the image later.
 */
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    public class OverlayButton : SfButton
    {
        /// <summary>
        /// Kept as a field so ChangeIconImageSource can reach the same image after construction.
        /// </summary>
        private readonly Image image = new Image()
        {
            Aspect = Aspect.AspectFit,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center
        };

        public OverlayButton(string source)
        {
            image.Source = source;
            // On Android the image is inset by 5 on every side inside the 40 by 40 button.
            if (Device.RuntimePlatform == "Android")
            {
                image.Margin = new Thickness(5);
            }
            HeightRequest = 40;
            WidthRequest = 40;
            Margin = new Thickness(5, 0, 5, 0);
            VerticalOptions = LayoutOptions.Center;
            HorizontalOptions = LayoutOptions.Center;
            Content = image;
            BackgroundColor = Color.Transparent;
        }

        /// <summary>
        /// Swaps only the image source, so the button, its handlers and its place in the layout
        /// stay as they are.
        /// </summary>
        public void ChangeIconImageSource(string source)
        {
            image.Source = source;
        }
    }
}
