/*
 * Serves as the button base for every tile type. It builds a small, round, red remove button with
 * a minus sign, which starts hidden. Each subclass constructor places this button in its own grid.
 * The TileItemInfo property is left unset here.
 */
using fenriRen.BaseElements;
using fenriRen.Models;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using static fenriRen.Helper.ColorHelper;

namespace fenriRen.Views.TileMenu.TileItems
{
    public class BaseTileItem : SfButton
    {
        /// <summary>
        /// It is created in this constructor, which runs before any subclass constructor body. So
        /// subclasses can rely on it being non-null when they add it to their grids.
        /// </summary>
        public SfButton RemoveButton;

        public TileItemInfo TileItemInfo { get; set; }

        public BaseTileItem()
        {
            // Remove button
            var labelDelete = new BaseLabel
            {
                FontSize = 14,
                TextColor = Color.White,
                FontAttributes = FontAttributes.Bold,
                BackgroundColor = Color.Transparent,
                Text = "-",
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center,
            };

            var btnDelete = new SfButton
            {
                BackgroundColor = Color.Red,
                Margin = new Thickness(5),
                Content = labelDelete,
                HeightRequest = 25,
                WidthRequest = 25,
                CornerRadius = 15,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                IsVisible = false
            };

            RemoveButton = btnDelete;
        }
    }
}
