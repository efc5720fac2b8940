/*
 * Fills the version labels when the page is built, then starts a server version check that runs
 * only with an internet connection and passes any error to the exception helper.
 */
using System;
using Xamarin.Forms.Xaml;

namespace fenriRen.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppInfoPage : global::fenriRen.BaseElements.BaseContentPage
    {
        public AppInfoPage()
        {
            InitializeComponent();
            AppVersionLabel.Text = Helper.VersionHelper.CurrentAppVersion.ToString();
            FrontendVersionLabel.Text = Helper.VersionHelper.CurrentTalraraVersion.ToString();
            // Not awaited, so the constructor returns before the server replies.
            CheckServerVersion();
        }

        private async void CheckServerVersion()
        {
            try
            {
                if (!Helper.NetworkConnectionHelper.IsInternet)
                    return;

                WebService.WebServiceClient client = new WebService.WebServiceClient();
                var serverInfo = await client.GetServerInfo();
                Helper.VersionHelper.CheckServerVersion(serverInfo.Version);
            }
            catch (Exception ex)
            {
                Helper.ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the back button does not leave
            // this page.
            return true;
        }
    }
}
