using System;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    /// <summary>
    /// Scroll view whose content can also be zoomed with two fingers, between 1x and 4x.
    /// </summary>
    public class ZoomScrollView : ScrollView
    {
        public ZoomScrollView()
        {
            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += (sender, e) =>
            {
                if (Content != null && e.Status == GestureStatus.Running)
                {
                    Content.AnchorX = 0;
                    Content.AnchorY = 0;
                    Content.Scale = Math.Max(1, Math.Min(4, Content.Scale * e.Scale));
                }
            };
            GestureRecognizers.Add(pinch);
        }
    }
}
