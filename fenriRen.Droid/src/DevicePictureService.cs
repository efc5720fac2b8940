/*
 * Writes JPEG bytes into the public DCIM folder under a timestamped name, then broadcasts a
 * media-scan request so gallery apps list the file. Write and broadcast errors are only printed to
 * the console.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using fenriRen.Schnittstellen;
using Java.IO;

namespace fenriRen.Droid
{
    class DevicePictureService : IDevicePictureService
    {
        public void SavePictureToGalery(string filename, byte[] bytes)
        {
            Java.IO.File file = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDcim);
            string root = file.AbsolutePath;
            // The suffix runs from year to millisecond, for example "scan" plus 17 digits plus
            // ".jpg", so saves of the same name a millisecond apart get distinct files.
            string localPath = filename + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg";
            string saveLocation = System.IO.Path.Combine(root, localPath);
            try
            {
                System.IO.File.WriteAllBytes(saveLocation, bytes);
                var mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
                mediaScanIntent.SetData(Android.Net.Uri.FromFile(new Java.IO.File(saveLocation)));
                Xamarin.Forms.Forms.Context.SendBroadcast(mediaScanIntent);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("" + ex);
            }
        }
    }
}
