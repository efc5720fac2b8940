/*
 * Checks the barcode scan. A helper renders an EAN-13 code into a PNG in the phone's Camera
 * folder, and the scan that follows finds exactly one product and opens it.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using SkiaSharp;
using Xunit;

namespace fenriRen.Tests
{
    public class ScannerTests
    {
        /// <summary>The picture the phone's camera sees next: the EAN-13 code of the seeded product Router X1.</summary>
        internal static void PutRouterEanBeforeTheCamera(Phone phone)
        {
            // ZXing renders the code as raw pixels 300 wide and 120 high; they are copied
            // unchanged into a bitmap of the same size so SkiaSharp can encode it as PNG.
            var pixels = new ZXing.BarcodeWriterPixelData { Format = ZXing.BarcodeFormat.EAN_13, Options = new ZXing.Common.EncodingOptions { Width = 300, Height = 120 } }.Write("4006381333931");
            using var bitmap = new SKBitmap(new SKImageInfo(pixels.Width, pixels.Height, SKColorType.Bgra8888));
            Marshal.Copy(pixels.Pixels, 0, bitmap.GetPixels(), pixels.Pixels.Length);
            Directory.CreateDirectory(Path.Combine(phone.Folder, "Camera"));
            // The file must exist before Run is called, since the camera picks up whatever lies in
            // this folder on the next scan.
            File.WriteAllBytes(Path.Combine(phone.Folder, "Camera", "ean.png"), bitmap.Encode(SKEncodedImageFormat.Png, 100).ToArray());
        }

        [Fact]
        public async Task ScannedEanFindsTheProduct()
        {
            await using var phone = new Phone();
            PutRouterEanBeforeTheCamera(phone);

            var output = await phone.Run(Phone.Login + "tap 2\ntap 43\nwait\ntap 1\nwait\n");

            var found = Phone.After(output, "wait");
            // One hit opens the product itself.
            Assert.Contains("==== Artikel ====", found);
            Assert.Contains("Router X1", found);
        }
    }
}
