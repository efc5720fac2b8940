/*
 * Android entry activity: it registers the gradient stack layout renderer, starts Xamarin.Forms,
 * registers the Android services behind the shared device interfaces, then loads the shared App.
 */
using Android.App;
using Android.OS;
using fenriRen.Droid;
using fenriRen.EditElements;
using fenriRen.Schnittstellen;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(GradientColorStackLayout), typeof(GradientColorStackLayoutRenderer))]

namespace fenriRen.Droid
{
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Forms.Init(this, savedInstanceState);
            // Registered before LoadApplication so that the App's code can resolve them.
            DependencyService.Register<IDeviceService, DeviceAppointmentService>();
            DependencyService.Register<IDevicePictureService, DevicePictureService>();
            LoadApplication(new App());
        }
    }
}
