/*
 * Builds the login form and fills server, port, user name and the auto-login switch from
 * Preferences. Once address and port are known, it loads the selectable clients and locations from
 * the server. LoadClientLocations runs from OnAppearing or from a Completed event and fills
 * clientLocations and the client picker. A client change fills the location picker through
 * FillLocations, and Login then looks up the chosen row, gets a session and replaces the main
 * page. In the shared clientLocations, null means nothing is loaded or the last load failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.Views.TileMenu;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen
{
    /// <summary>
    /// Start page: server address and port, client and location, user name and password. Logs in
    /// through WebServiceClient and opens the home page. autoLogin 1 (app start) lets a stored
    /// automatic login run; 0 (after logging out) never logs in by itself.
    /// </summary>
    public class MainPage : BaseContentPage
    {
        private readonly int autoLogin;
        /// <summary>
        /// Field initializers run before the constructor and read EntryStyle from
        /// Application.Current, so the application resources must be in place before a MainPage is
        /// created.
        /// </summary>
        private readonly BorderlessEntry serverEntry = Field("Serveradresse");
        private readonly BorderlessEntry portEntry = Field("Port");
        private readonly Picker clientPicker = new Picker { Title = "Mandant" };
        private readonly Picker locationPicker = new Picker { Title = "Standort" };
        private readonly BorderlessEntry userEntry = Field("Benutzername");
        private readonly BorderlessEntry passwordEntry = Field("Passwort");
        private readonly Switch autoLoginSwitch = new Switch();
        private readonly ActivityIndicator indicator = new ActivityIndicator { Color = Color.White };

        /// <summary>The locations of GetClientLocationsForLogin, each with its client.</summary>
        private List<Location> clientLocations;

        public MainPage(int autoLogin)
        {
            this.autoLogin = autoLogin;
            Title = "Anmeldung";
            portEntry.Keyboard = Keyboard.Numeric;
            passwordEntry.IsPassword = true;

            // The password field is not filled here; it stays empty unless OnAppearing fills it
            // for the automatic login.
            serverEntry.Text = Preferences.Get(PreferenceHelper.IpAddress, string.Empty);
            portEntry.Text = Preferences.Get(PreferenceHelper.Port, string.Empty);
            userEntry.Text = Preferences.Get(PreferenceHelper.Username, string.Empty);
            autoLoginSwitch.IsToggled = Preferences.Get(PreferenceHelper.AutoLogin, false);

            // Each Completed event starts a new load, so pressing Enter in both fields runs two
            // loads, each overwriting clientLocations and the client picker.
            serverEntry.Completed += async (sender, e) => await LoadClientLocations();
            portEntry.Completed += async (sender, e) => await LoadClientLocations();
            clientPicker.SelectedIndexChanged += (sender, e) => FillLocations();

            var loginButton = new Button
            {
                Text = "Anmelden",
                TextColor = Color.White,
                BackgroundColor = ColorHelper.GetTalraraColor,
                CornerRadius = 20,
                Margin = new Thickness(15, 20, 15, 0)
            };
            loginButton.Clicked += async (sender, e) => await Login();

            var labelStyle = (Style)Application.Current.Resources["LabelStyle"];
            Content = new ScrollView
            {
                Content = new GradientColorStackLayout
                {
                    StartColor = (Color)Application.Current.Resources["GradientStartColor"],
                    EndColor = (Color)Application.Current.Resources["GradientEndColor"],
                    Orientation = StackOrientation.Vertical,
                    Padding = new Thickness(20, 40),
                    Children =
                    {
                        new Label { Text = "fenriRen", FontSize = 28, Style = labelStyle, HorizontalOptions = LayoutOptions.Center },
                        serverEntry,
                        portEntry,
                        clientPicker,
                        locationPicker,
                        userEntry,
                        passwordEntry,
                        new StackLayout
                        {
                            Orientation = StackOrientation.Horizontal,
                            Children = { new Label { Text = "Automatisch anmelden", Style = labelStyle, VerticalOptions = LayoutOptions.Center }, autoLoginSwitch }
                        },
                        loginButton,
                        indicator
                    }
                }
            };
        }

        private static BorderlessEntry Field(string placeholder)
        {
            return new BorderlessEntry { Placeholder = placeholder, Style = (Style)Application.Current.Resources["EntryStyle"] };
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Returns early when locations are already loaded, so coming back to this page neither
            // reloads them nor repeats the automatic login; with server or port empty the user
            // must enter them first.
            if (clientLocations != null || string.IsNullOrEmpty(serverEntry.Text) || string.IsNullOrEmpty(portEntry.Text))
            {
                return;
            }

            // A failed load ends here, so no automatic login is tried without a client list.
            if (!await LoadClientLocations())
            {
                return;
            }

            // The stored password is only used for the automatic login at app start.
            if (autoLogin == 1 && Preferences.Get(PreferenceHelper.AutoLogin, false))
            {
                passwordEntry.Text = Preferences.Get(PreferenceHelper.Password, string.Empty);
                await Login();
            }
        }

        /// <summary>
        /// Stores the server address, checks the server's API version and loads the clients and
        /// locations a user can log in to.
        /// </summary>
        private async Task<bool> LoadClientLocations()
        {
            // Both values are needed before anything is stored or requested; otherwise the method
            // returns false without touching clientLocations.
            if (string.IsNullOrEmpty(serverEntry.Text) || string.IsNullOrEmpty(portEntry.Text))
            {
                return false;
            }

            indicator.IsRunning = true;
            try
            {
                // Address and port are saved trimmed before the calls, so they stay saved even if
                // the server can't be reached.
                PreferenceHelper.SetValue(PreferenceHelper.IpAddress, serverEntry.Text.Trim());
                PreferenceHelper.SetValue(PreferenceHelper.Port, portEntry.Text.Trim());

                var client = new WebServiceClient();
                var table = await client.GetClientLocationsForLogin();
                // A non-empty result of the version check is only shown; loading still goes on
                // afterwards.
                string message = VersionHelper.CheckApiVersion(await client.GetApiVersion());
                if (!string.IsNullOrEmpty(message))
                {
                    await DisplayAlert("Hinweis", message, "Ok");
                }

                clientLocations = new ClientLocationsModel().ConvertTableToLocations(table);

                // Distinct gives one picker entry per client name even when a client has several
                // locations.
                var clientNames = clientLocations.Select(x => x.ClientName).Distinct().ToList();
                clientPicker.ItemsSource = clientNames;
                // Choice order: the stored client id if it is in the list, else the only client if
                // there is exactly one, else no selection. Example: with clients A and B and a
                // stored id that belongs to a B row, the index is 1; a single client C with no
                // match gives index 0.
                var storedClient = clientLocations.FirstOrDefault(x => x.ClientId == Preferences.Get(PreferenceHelper.ClientId, string.Empty));
                clientPicker.SelectedIndex = storedClient != null ? clientNames.IndexOf(storedClient.ClientName) : (clientNames.Count == 1 ? 0 : -1);
                return true;
            }
            catch (Exception ex)
            {
                // Reset to null so that the next OnAppearing loads again and Login finds no row.
                clientLocations = null;
                ExceptionHelper.ThrowException(ex, "Verbindungsfehler");
                return false;
            }
            finally
            {
                indicator.IsRunning = false;
            }
        }

        private void FillLocations()
        {
            // With no loaded locations the query runs on an empty list and the picker is cleared;
            // locations are matched by the selected client's name.
            var locations = (clientLocations ?? new List<Location>()).Where(x => x.ClientName == (string)clientPicker.SelectedItem)
                .Select(x => x.Name).ToList();
            locationPicker.ItemsSource = locations;
            // Same choice order as for the client, but by stored location name: the stored name if
            // found, else the single location, else none.
            var stored = locations.IndexOf(Preferences.Get(PreferenceHelper.LocationName, string.Empty));
            locationPicker.SelectedIndex = stored >= 0 ? stored : (locations.Count == 1 ? 0 : -1);
        }

        private async Task Login()
        {
            // Both pickers must have a selection that matches one loaded row; a null
            // clientLocations or an empty selection leaves row null.
            var row = clientLocations?.FirstOrDefault(x => x.ClientName == (string)clientPicker.SelectedItem
                                                           && x.Name == (string)locationPicker.SelectedItem);

            if (row == null || string.IsNullOrEmpty(userEntry.Text) || string.IsNullOrEmpty(passwordEntry.Text))
            {
                await DisplayAlert("Hinweis", "Bitte Server, Mandant, Standort, Benutzername und Passwort angeben.", "Ok");
                return;
            }

            indicator.IsRunning = true;
            try
            {
                var client = new WebServiceClient();
                VersionHelper.CheckApiVersion(await client.GetApiVersion());
                string sessionId = await client.LoginUser2(userEntry.Text, passwordEntry.Text, row.ClientId, row.Id);

                // Everything is stored only after LoginUser2 returns, so a failed login leaves the
                // earlier session and credentials in Preferences untouched.
                PreferenceHelper.SetValue(PreferenceHelper.SessionId, sessionId);
                PreferenceHelper.SetValue(PreferenceHelper.Username, userEntry.Text);
                PreferenceHelper.SetValue(PreferenceHelper.Password, passwordEntry.Text);
                PreferenceHelper.SetValue(PreferenceHelper.ClientId, row.ClientId);
                PreferenceHelper.SetValue(PreferenceHelper.ClientName, row.ClientName);
                PreferenceHelper.SetValue(PreferenceHelper.LocationId, row.Id);
                PreferenceHelper.SetValue(PreferenceHelper.LocationName, row.Name);
                // The switch state is saved on every successful login, so turning it off and
                // logging in stops later automatic logins.
                PreferenceHelper.SetValue(PreferenceHelper.AutoLogin, autoLoginSwitch.IsToggled);

                // Replacing MainPage drops this login page and its state.
                Application.Current.MainPage = new BaseNavigationPage().GetBaseNavigationPage(new TabbedTileMenuPage());
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Anmeldung fehlgeschlagen");
            }
            finally
            {
                indicator.IsRunning = false;
            }
        }
    }
}
