/*
 * Grid whose background is set transparent, so whatever lies behind it shows.
 */
using Xamarin.Forms;

namespace fenriRen.BaseElements
{
    public class BaseGrid: Grid
    {
        public BaseGrid()
        {
            BackgroundColor = Color.Transparent;
        }
    }
}
