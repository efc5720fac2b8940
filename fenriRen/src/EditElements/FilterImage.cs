/*
 * An image that shows "filter.png", scaled to fit without distortion.
 */
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    internal class FilterImage : Image
    {
        public FilterImage()
        {
            Aspect = Aspect.AspectFit;
            Source = "filter.png";
        }
    }
}
