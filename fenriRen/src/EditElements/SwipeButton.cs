/*
 * A 75-wide button that fills the space it is given and shows a 30-wide icon on the caller's
 * background color.
 */
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    internal class SwipeButton : SfButton
    {
        public SwipeButton(string source, Color backgroundColor)
        {
            // The image is created per button and sized to 30 wide with a margin of 5 inside the
            // 75-wide button.
            var image = new Image()
            {
                Aspect = Aspect.AspectFit,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Source = source,
                Margin = new Thickness(5),
                WidthRequest = 30,
            };
            // FillAndExpand lets the button stretch to its container's height, while WidthRequest
            // asks for 75 across.
            VerticalOptions = LayoutOptions.FillAndExpand;
            HorizontalOptions = LayoutOptions.FillAndExpand;
            WidthRequest = 75;
            Content = image;
            BackgroundColor = backgroundColor;
        }
    }
}
