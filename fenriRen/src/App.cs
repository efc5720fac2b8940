using fenriRen.Helper;
using Xamarin.Forms;

namespace fenriRen
{
    public class App : Application
    {
        public App()
        {
            Resources.MergedDictionaries.Add(new Styles());
            UpdateHelper.CreateCheckOrUpdateSettings();

            // At app start a stored automatic login may run (see MainPage).
            MainPage = new MainPage(1);
        }
    }
}
