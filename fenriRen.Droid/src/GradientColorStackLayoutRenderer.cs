/*
 * Android renderer that paints a two-color linear gradient behind a StackLayout's children.
 * OnElementChanged copies the start color, end color and orientation from a
 * GradientColorStackLayout element. DispatchDraw then uses those values on every draw.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.OS;
using fenriRen.Droid;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using fenriRen.EditElements;

namespace fenriRen.Droid
{
    class GradientColorStackLayoutRenderer : VisualElementRenderer<StackLayout>
    {
        private Xamarin.Forms.Color StartColor { get; set; }
        private Xamarin.Forms.Color EndColor { get; set; }
        private StackOrientation Orientation { get; set; }
        public GradientColorStackLayoutRenderer(Context context)
            : base(context)
        {
        }

        protected override void DispatchDraw(Android.Graphics.Canvas canvas)
        {
            LinearGradient gradient;
            // Vertical runs from top to bottom across Height; any other orientation runs from left
            // to right across Width.
            if (Orientation == StackOrientation.Vertical)
            {
                gradient = new LinearGradient(0, 0, 0, Height,
                            StartColor.ToAndroid(), EndColor.ToAndroid(),
                            Shader.TileMode.Mirror);
            }
            else
            {
                gradient = new LinearGradient(0, 0, Width, 0,
                            StartColor.ToAndroid(), EndColor.ToAndroid(),
                            Shader.TileMode.Mirror);
            }

            Paint paint = new Paint()
            {
                Dither = true,
            };
            paint.SetShader(gradient);
            // The gradient fills the canvas before base.DispatchDraw draws the children, so the
            // children appear on top. Reversing these two calls would cover them.
            canvas.DrawPaint(paint);
            base.DispatchDraw(canvas);
        }
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.StackLayout> e)
        {

            base.OnElementChanged(e);
            // Values are copied only on first attachment. A later element swap returns here and
            // keeps the colors already stored.
            if (e.OldElement != null || this.Element == null)
            {
                return;
            }

            try
            {
                var slAndroid = e.NewElement as GradientColorStackLayout;
                // For a plain StackLayout the cast yields null and the properties keep their
                // defaults.
                if (slAndroid != null)
                {
                    this.StartColor = slAndroid.StartColor;
                    this.EndColor = slAndroid.EndColor;
                    Orientation = slAndroid.Orientation;
                }
            }
            catch (System.Exception)
            { }
        }
    }
}
