// Stand-in for SignaturePad.Forms' SignaturePadView: the strokes that the phone's finger draws (AddStroke), IsBlank,
// Clear, and GetImageStreamAsync, which draws the strokes with SkiaSharp into a PNG cut to their bounds.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SkiaSharp;
using Xamarin.Forms;

namespace SignaturePad.Forms
{
    /// <summary>
    /// Only Png exists here, and GetImageStreamAsync ignores its format argument and always encodes
    /// PNG. ClearText, PromptText, CaptionText and BackgroundImage are stored but never drawn,
    /// unlike SignaturePad.Forms, whose view shows its caption, prompt and clear label.
    /// </summary>
    public enum SignatureImageFormat
    {
        Png
    }

    public class SignaturePadView : ContentView
    {
        private readonly List<Point[]> strokes = new List<Point[]>();

        public Color StrokeColor { get; set; } = Color.Black;
        public float StrokeWidth { get; set; } = 2;
        public string ClearText { get; set; }
        public string PromptText { get; set; }
        public string CaptionText { get; set; }
        public ImageSource BackgroundImage { get; set; }

        public bool IsBlank => strokes.Count == 0;

        /// <summary>One stroke of the finger, in the view's coordinates; a disabled pad takes none.</summary>
        public void AddStroke(IEnumerable<Point> points)
        {
            var stroke = points.ToArray();
            if (IsEnabled && stroke.Length > 0) strokes.Add(stroke);
        }

        public void Clear() => strokes.Clear();

        /// <summary>Null while the pad is blank.</summary>
        public Task<Stream> GetImageStreamAsync(SignatureImageFormat format)
        {
            if (IsBlank) return Task.FromResult<Stream>(null);
            var all = strokes.SelectMany(s => s).ToArray();
            float pad = StrokeWidth;
            float left = (float)all.Min(p => p.X) - pad, top = (float)all.Min(p => p.Y) - pad;
            int width = (int)(all.Max(p => p.X) - left + pad) + 1, height = (int)(all.Max(p => p.Y) - top + pad) + 1;

            using (var surface = SKSurface.Create(new SKImageInfo(width, height)))
            using (var paint = new SKPaint { Color = ToSk(StrokeColor), StrokeWidth = StrokeWidth, IsStroke = true, IsAntialias = true, StrokeCap = SKStrokeCap.Round, StrokeJoin = SKStrokeJoin.Round })
            {
                surface.Canvas.Clear(BackgroundColor.IsDefault ? SKColors.Transparent : ToSk(BackgroundColor));
                foreach (var stroke in strokes)
                {
                    using (var path = new SKPath())
                    {
                        path.MoveTo((float)stroke[0].X - left, (float)stroke[0].Y - top);
                        foreach (var p in stroke)
                            path.LineTo((float)p.X - left, (float)p.Y - top);
                        surface.Canvas.DrawPath(path, paint);
                    }
                }
                using (var image = surface.Snapshot())
                using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
                    return Task.FromResult<Stream>(new MemoryStream(data.ToArray()));
            }
        }

        private static SKColor ToSk(Color c) => new SKColor((byte)(c.R * 255), (byte)(c.G * 255), (byte)(c.B * 255), (byte)(c.A * 255));
    }
}
