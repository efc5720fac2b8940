/*
 * Builds a small rounded panel holding one settings button and pins it to the bottom-right corner
 * when it is placed in an AbsoluteLayout. The owning page reaches the button through EditButton.
 */
using fenriRen.Helper;
using Syncfusion.XForms.Border;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    public class BasicOverlay : Grid
    {
        /// <summary>
        /// Public so the owning page can attach its Clicked handler.
        /// </summary>
        public readonly OverlayButton EditButton = new OverlayButton(ImageHelper.SettingButtonIcon)
        {
            IsVisible = true,
            Margin = new Thickness(5,5,5,5)
        };

        private readonly Grid childGrid = new Grid();

        public BasicOverlay()
        {
            childGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            childGrid.Children.Add(EditButton);
            VerticalOptions = LayoutOptions.EndAndExpand;
            HorizontalOptions = LayoutOptions.EndAndExpand;
            // The background follows the theme read once here: black in dark mode, light gray
            // otherwise. A later theme switch does not repaint it.
            var border = new SfBorder()
            {
                BackgroundColor = DesignHelper.GetTheme() == AppTheme.Dark ? Color.Black : Color.FromHex("#EFEFF4"),
                CornerRadius = 15,
                Content = childGrid,
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(0, 0, 10, 15),
            };
            Children.Add(border);
            AbsoluteLayout.SetLayoutFlags(this, AbsoluteLayoutFlags.PositionProportional);
            // A proportional position of (1,1) puts the overlay at the bottom-right corner, and -1
            // for width and height lets it size to its content.
            AbsoluteLayout.SetLayoutBounds(this, new Rectangle(1, 1, -1, -1));
        }
    }
}
