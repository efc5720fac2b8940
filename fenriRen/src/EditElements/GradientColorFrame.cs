/*
 * A Frame carrying start and end colors and an orientation as plain auto-properties.
 */
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    public class GradientColorFrame : Frame
    {
        /// <summary>
        /// Plain auto-properties raise no property change when set.
        /// </summary>
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public StackOrientation Orientation { get; set; }

        public GradientColorFrame()
        {
        }
    }
}
