using fenriRen.BaseElements;
using fenriRen.Helper;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// A tappable row naming a detail data function, such as adding a participant.
    /// </summary>
    public class DetailDataFunctionField : ContentView
    {
        public DetailDataFunctionField(string caption)
        {
            Padding = new Thickness(10, 0, 10, 0);
            HeightRequest = 50;
            Content = new BaseLabel { Text = "+ " + caption, FontSize = 14, VerticalOptions = LayoutOptions.Center, TextColor = ColorHelper.GetTappedColor };
        }
    }
}
