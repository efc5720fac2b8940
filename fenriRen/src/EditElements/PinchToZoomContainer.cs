using System;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    /// <summary>
    /// Lets the user zoom its content (an image) with two fingers, between 1x and 4x, around the
    /// point between the fingers.
    /// </summary>
    public class PinchToZoomContainer : ContentView
    {
        private double startScale = 1;

        public PinchToZoomContainer()
        {
            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += OnPinchUpdated;
            GestureRecognizers.Add(pinch);
        }

        private void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            if (Content == null)
            {
                return;
            }

            switch (e.Status)
            {
                case GestureStatus.Started:
                    startScale = Content.Scale;
                    Content.AnchorX = e.ScaleOrigin.X;
                    Content.AnchorY = e.ScaleOrigin.Y;
                    break;
                case GestureStatus.Running:
                    startScale = Math.Max(1, Math.Min(4, startScale * e.Scale));
                    Content.Scale = startScale;
                    break;
            }
        }
    }
}
