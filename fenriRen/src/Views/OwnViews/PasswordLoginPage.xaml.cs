/*
 * Gates a list page behind a password kept in local preferences. When the button is clicked, the
 * entered text is compared with the "password" preference. On a match, a DefaultListViewPage is
 * pushed with an optional record filter, and this page is then taken off the navigation stack. The
 * filter comes from the constructor, either built from an address id or passed in ready-made. Any
 * exception is handed to ExceptionHelper.
 */
using System;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms.Xaml;

namespace fenriRen.Views.OwnViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PasswordLoginPage
    {
        private readonly string addressId;
        private readonly RecordFilter defaultFilter;
        private readonly SqlHelper sqlHelper = new SqlHelper();

        public PasswordLoginPage(string addressId = null, RecordFilter filter = null)
        {
            InitializeComponent();
            // The text colour follows the app theme, white when it is dark and black otherwise.
            PasswordEntry.TextColor = DesignHelper.GetTheme() == Xamarin.Essentials.AppTheme.Dark ? Xamarin.Forms.Color.White : Xamarin.Forms.Color.Black;
            this.addressId = addressId;
            defaultFilter = filter;
        }

        private async void LoginButton_OnClicked(object sender, EventArgs e)
        {
            try
            {
                // An empty entry never passes. Without this check, a missing preference would
                // match through its "" default.
                if (!string.IsNullOrEmpty(PasswordEntry.Text) && PasswordEntry.Text == PreferenceHelper.GetValue("password", ""))
                {
                    RecordFilter recordFilter = null;

                    // An address id takes precedence over the passed filter. With neither,
                    // recordFilter stays null.
                    if (!string.IsNullOrEmpty(addressId))
                    {
                        recordFilter = ConnectionHelper.GetFilter("7a58cb3d-6253-4882-a82f-021bab4c2fcd", FilterComparisonOperator.Equals, addressId);
                    }
                    else if (defaultFilter != null)
                    {
                        recordFilter = defaultFilter;
                    }

                    // Both branches push the same page with the same arguments. Setting 1 decides
                    // which constructor overload is used, and the casts on the null arguments
                    // select it.
                    if (sqlHelper.GetSetting(1).UseTalraraView)
                        await Navigation.PushAsync(new DefaultListViewPage("0a99b7e8-c29f-4d7a-b992-8f5f0c6131b0",
                            "61255f5b-3eb8-44d8-b78e-7e1c117c9669", "Passwörter",
                            recordFilter, null, false, (string)null));
                    else
                        await Navigation.PushAsync(new DefaultListViewPage("0a99b7e8-c29f-4d7a-b992-8f5f0c6131b0",
                            "61255f5b-3eb8-44d8-b78e-7e1c117c9669", "Passwörter",
                            recordFilter, null, false, (IReloadPage)null, false, (MyExtendedListControl)null, (IRecordHelper)null));
                    // The page is removed only after the push, so going back does not return to
                    // the password prompt.
                    Navigation.RemovePage(this);
                    return;
                }

                await DisplayAlert("Hinweis", "Passwort ist ungültig.", "Ok");
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }
    }
}
