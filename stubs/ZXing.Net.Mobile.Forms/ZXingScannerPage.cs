// Stand-in for ZXing.Net.Mobile.Forms' ZXingScannerPage: the phone's camera page. Each time the page appears (and at
// each AutoFocus) the camera looks at the next picture file of $FENRIREN_DEVICE/Camera, in name order; the picture
// is read with SkiaSharp and decoded with ZXing.Net on a worker thread, and OnScanResult is raised with the result.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SkiaSharp;
using Xamarin.Forms;
using ZXing;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerPage : ContentPage
    {
        private static readonly string CameraFolder = Path.Combine(Path.GetFullPath(
            string.IsNullOrEmpty(Environment.GetEnvironmentVariable("FENRIREN_DEVICE")) ? "device-data" : Environment.GetEnvironmentVariable("FENRIREN_DEVICE")), "Camera");
        private static int seen;
        private readonly Label view = new Label();

        public ZXingScannerPage()
        {
            Content = view;
        }

        public event Action<Result> OnScanResult;

        public bool IsScanning { get; set; }
        public bool IsAnalyzing { get; set; }
        public bool IsTorchOn { get; set; }

        public void AutoFocus() => Scan();

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Scan();
        }

        private void Scan()
        {
            if (!IsScanning || !IsAnalyzing) return;
            var pictures = Directory.Exists(CameraFolder) ? Directory.GetFiles(CameraFolder).OrderBy(f => f, StringComparer.Ordinal).ToArray() : new string[0];
            if (pictures.Length == 0) return;
            var picture = pictures[seen++ % pictures.Length];
            view.Text = Path.GetFileName(picture);
            Task.Run(() =>
            {
                var result = Decode(picture);
                if (result != null) OnScanResult?.Invoke(result);
            });
        }

        private static Result Decode(string file)
        {
            using (var bitmap = SKBitmap.Decode(file))
            {
                if (bitmap == null) return null;
                var luminance = bitmap.Pixels.Select(c => (byte)((c.Red * 299 + c.Green * 587 + c.Blue * 114) / 1000)).ToArray();
                var reader = new BarcodeReaderGeneric { AutoRotate = true };
                reader.Options.TryHarder = true;
                return reader.Decode(new RGBLuminanceSource(luminance, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.Gray8));
            }
        }
    }
}
