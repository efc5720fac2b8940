/*
 * Builds a 50-unit-high horizontal row with a type icon beside a text value, both bound to the row
 * item's TypeIcon and Data properties.
 */
using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
	class AddressCommunicationViewCell: ViewCell
	{
        public AddressCommunicationViewCell()
        {
            // A 10-unit margin on all sides inside the 50-unit row leaves about 30 units for the
            // image, which AspectFit scales without distortion.
            var icon = new Image
                {
                    Aspect = Aspect.AspectFit,
                    Margin = new Thickness(10)
                };
                icon.SetBinding(Image.SourceProperty, "TypeIcon");
                // Centring the label vertically lines the text up with the centre of the icon.
                var value = new BaseLabel
                {
                    VerticalOptions = LayoutOptions.Center
                };
                value.SetBinding(Label.TextProperty, "Data");
                View = new StackLayout
                {
                    VerticalOptions= LayoutOptions.Center,
                    Orientation = StackOrientation.Horizontal,
                    HeightRequest = 50,
                    Children =
                        {
                            icon,
                            value
                        }
                    
                };
            }
           
	}
}
