/*
 * A ZXing scanner page that starts scanning with the torch on and refocuses on a tap. On its first
 * result it removes itself from navigation and passes the scanned text to the given IScanner.
 */
using Xamarin.Forms;

namespace fenriRen.Views.ScannerViews
{
    internal class ScannerPage : ZXing.Net.Mobile.Forms.ZXingScannerPage
    {
        /// <summary>
        /// Set on the main thread at the first result, so any later results queued before analysis
        /// stopped are ignored.
        /// </summary>
        private bool resultHandled;
        public ScannerPage(IScanner scanner)
        {
            //Analyzing and Scanning
            IsAnalyzing = true;
            IsScanning = true;
            IsTorchOn = true;

            #region Adding TapGestureRecognizer for AutoFocus.
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) =>
            {
                //Manual Autofocus.
                AutoFocus();
            };
            Content.GestureRecognizers.Add(tap);
            #endregion

            //Listen for Scan Results.
            OnScanResult += (result) =>
            {
                IsAnalyzing = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (resultHandled)
                        return;
                    resultHandled = true;
                    Navigation.RemovePage(this);
                    scanner.SetValue(result.Text);
                });
            };
        }
    }
}
