/*
 * Fills the controls from setting record 1 (read from the database) and from device Preferences,
 * then lets the user change them through pickers, switches and a slider. Some handlers write
 * changes into the setting object as soon as they happen: appointments, view, navigation app and
 * design. The home page and four other switches are copied over only in SaveButton_OnClicked.
 * Saving writes the limit, font size and design type to Preferences and the setting object to the
 * database, then asks the user to restart the app.
 */
using System;
using fenriRen.BaseElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.WebService.WebServiceModels;
using System.Collections.Generic;
using fenriRen.Enums;
using Syncfusion.XForms.Buttons;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace fenriRen.Views.SettingViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingPage : ContentPage
    {
        /// <summary>
        /// Loaded from id 1 and may be null; if so, the constructor leaves every control at its
        /// XAML default and saving skips the database write.
        /// </summary>
        private readonly Setting setting;
        private readonly Session session;
        private readonly List<PermissionGroupItem> permissionGroupItems;
        private readonly SqlHelper sqlHelper = new SqlHelper();
        /// <summary>
        /// Home page chosen in PagePicker, held here and copied into setting.Pages only when Save
        /// is pressed.
        /// </summary>
        private Pages page;

        public SettingPage(Session session, List<PermissionGroupItem> permissionGroupItems)
        {
            InitializeComponent();
            this.session = session;
            this.permissionGroupItems = permissionGroupItems;
            SaveButton.IconImageSource = ImageHelper.SaveButtonIcon;

            // Hooked up before IsToggled is set below, so restoring a font size of 0 turns the
            // switch on, which runs the handler and resets the slider to 12.
            DefaultViewCheckBox.Toggled += DefaultViewCheckBox_OnToggled;

            NavigationPicker.Items.Add("Google Maps");
            if (Device.RuntimePlatform == "iOS")
            {
                NavigationPicker.Items.Add("Karten");
            }

            // These labels must match the cases in DesignPicker_OnSelectedIndexChanged exactly, or
            // a selection changes nothing.
            DesignPicker.Items.Add("Vorgabe");
            DesignPicker.Items.Add("Hell");
            DesignPicker.Items.Add("Dunkel");

            setting = sqlHelper.GetSetting(1);
            if (setting != null)
            {
                // A stored size of 0 means "default view", not a real size; the fallback of 0
                // means a first start behaves as the default.
                var fontSize = Preferences.Get("fontSize", 0);

                LimitEntry.Text = Preferences.Get("limit", 50).ToString();
                // Turns the enum name into the German label that PagePicker shows; a name with no
                // mapping gives an empty label.
                HomePageLabel.Text = GetGermanPageName(setting.Pages.ToString());
                page = setting.Pages;

                DefaultViewCheckBox.IsToggled = fontSize == 0;
                ShowDeviceAppointmentsSwitch.IsToggled = setting.ShowDeviceAppointments;
                UseTalraraViewSwitch.IsToggled = setting.UseTalraraView;
                DefaultArticlePriceSettingSwitch.IsToggled = setting.DefaultArticlePriceSettingIgnored;
                UseServiceWithServiceGoods.IsToggled = setting.UseExtendedServiceCreation;
                UseCreationTimeAsEndTime.IsToggled = setting.UseCreationTimeAsEndTime;
                HideWebshopArticlePrices.IsToggled = setting.HideWebshopArticlePrices;

                // Example: a stored size of 16 shows "16" at 16pt and moves the slider to 16. The
                // slider's change handler then sees 16 equal the stored value, so the default
                // switch stays off.
                if (fontSize != 0)
                {
                    SliderValueButton.FontSize = fontSize;
                    SliderValueButton.Text = fontSize.ToString();
                    TextSizeSlider.Value = fontSize;
                }
                else
                {
                    SliderValueButton.Text = "12";
                    SliderValueButton.FontSize = 12;
                    TextSizeSlider.Value = 12;
                }

                if (!string.IsNullOrEmpty(setting.DefaultNavigationApp))
                {
                    DefaultNavigationLabel.Text = setting.DefaultNavigationApp;
                }
                // Any other design value leaves DesignLabel at its XAML text.
                switch (setting.DeviceDesignType)
                {
                    
                    case DeviceDesignType.DefaultFromDevice:

                        DesignLabel.Text = "Vorgabe";
                        break;
                    case DeviceDesignType.Light:
                        DesignLabel.Text = "Hell";
                        break;
                    case DeviceDesignType.Dark:
                        DesignLabel.Text = "Dunkel";
                        break;
                }
            }

        }

        private async void SaveButton_OnClicked(object sender, EventArgs e)
        {
            // Text that is not an int, such as "abc", keeps the limit already stored (50 if none).
            Preferences.Set("limit", int.TryParse(LimitEntry.Text, out var limit) ? limit : Preferences.Get("limit", 50));
            if (setting != null)
            {
                setting.Pages = page;
            }
            // 0 is stored when the default view is on; otherwise the slider's size, read back from
            // the button's FontSize.
            Preferences.Set("fontSize", DefaultViewCheckBox.IsToggled ? 0 : Convert.ToInt32(SliderValueButton.FontSize));
            
            // A null setting falls to the default branch and stores 0, the same as
            // DefaultFromDevice; Light stores 1 and Dark 2.
            switch (setting?.DeviceDesignType)
            {
                case DeviceDesignType.DefaultFromDevice:

                    Preferences.Set("designType", 0);
                    break;
                case DeviceDesignType.Light:
                    Preferences.Set("designType", 1);
                    break;
                case DeviceDesignType.Dark:
                    Preferences.Set("designType", 2);
                    break;
                default:
                    Preferences.Set("designType", 0);
                    break;
            }
            // These four flags are copied only here; the other switches and pickers already wrote
            // to setting in their handlers.
            if (setting != null)
            {
                setting.DefaultArticlePriceSettingIgnored = DefaultArticlePriceSettingSwitch.IsToggled;
                setting.UseExtendedServiceCreation = UseServiceWithServiceGoods.IsToggled;
                setting.UseCreationTimeAsEndTime = UseCreationTimeAsEndTime.IsToggled;
                setting.HideWebshopArticlePrices = HideWebshopArticlePrices.IsToggled;
            }

            if (setting != null)
            {
                sqlHelper.SaveSetting(setting);
            }
            await DisplayAlert("Hinweis","Zur korrekten Verwendung der gewählten Einstellungen starten Sie bitte die fenriRen neu.", "OK");
        }

        private void Button_OnClicked(object sender, EventArgs e)
        {
            // Passes on the session and permission items given to this page's constructor; the
            // push is not awaited.
            Navigation.PushAsync(new EditFavoritePage(session, permissionGroupItems));
        }

        private void NavigationButton_OnClicked(object sender, EventArgs e)
        {
            // Focusing the picker opens its selection list; the button is only the visible
            // trigger.
            NavigationPicker.Focus();

        }

        private void HomePageButton_OnClicked(object sender, EventArgs e)
        {
            PagePicker.Focus();
        }

        private void DesignButton_Clicked(object sender, EventArgs e)
        {
            DesignPicker.Focus();
        }

        private void ShowDeviceAppointmentsSwitch_OnToggled(object sender, ToggledEventArgs e)
        {
            // Changes only the object in memory; it reaches the database only when Save is
            // pressed.
            setting.ShowDeviceAppointments = e.Value;
        }

        private void DefaultViewCheckBox_OnToggled(object sender, ToggledEventArgs e)
        {
            // Only switching on resets the size to 12; switching off leaves the slider where it
            // is.
            if (DefaultViewCheckBox.IsToggled)
            {
                SliderValueButton.Text = "12";
                SliderValueButton.FontSize = 12;
                TextSizeSlider.Value = 12;
            }
        }

        private void UseTalraraSwitchSwitch_OnToggled(object sender, ToggledEventArgs e)
        {
            setting.UseTalraraView = e.Value;
        }

        private void Picker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // The cases must match PagePicker's item texts and the labels from GetGermanPageName.
            // An item with no match leaves page unchanged, yet the label below still shows it.
            switch (PagePicker.SelectedItem.ToString())
            {
                case "Kachel-Menü":
                    page = Pages.TileMenu;
                    break;
                case "Tickets":
                    page = Pages.Tickets;
                    break;
                case "Leistungen":
                    page = Pages.Services;
                    break;
                case "Geschäftspartner":
                    page = Pages.Addresses;
                    break;
                case "E-Mail":
                    page = Pages.Messages;
                    break;
                case "Passwörter":
                    page = Pages.Passwords;
                    break;
                case "Kalender":
                    page = Pages.AppointmentsSchedule;
                    break;
                case "Abwesenheiten":
                    page = Pages.Absences;
                    break;
                case "Stoppuhren":
                    page = Pages.Stoppwatches;
                    break;
                case "Einstellungen":
                    page = Pages.Settings;
                    break;
                case "Allgemein":
                    page = Pages.Empty;
                    break;
            }

            HomePageLabel.Text = PagePicker.SelectedItem.ToString();
        }

        private void NavigationPicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a choice made while the picker has focus is written to the setting; the label
            // follows every selection change.
            if (NavigationPicker.IsFocused)
            {
                setting.DefaultNavigationApp = NavigationPicker.SelectedItem.ToString();
            }

            DefaultNavigationLabel.Text = NavigationPicker.SelectedItem.ToString();
        }

        private void DesignPicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the navigation picker, the label is also updated only while focused.
            if (DesignPicker.IsFocused)
            {
                switch (DesignPicker.SelectedItem)
                {
                    case "Vorgabe":
                        setting.DeviceDesignType = DeviceDesignType.DefaultFromDevice;
                        break;
                    case "Hell":
                        setting.DeviceDesignType = DeviceDesignType.Light;
                        break;
                    case "Dunkel":
                        setting.DeviceDesignType = DeviceDesignType.Dark;
                        break;
                }

                DesignLabel.Text = DesignPicker.SelectedItem.ToString();
            }
        }

        private void TextSizeSlider_OnValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Convert.ToInt32 rounds halves to even: 14.5 becomes 14 and 15.5 becomes 16.
            var roundedValue = Convert.ToInt32(e.NewValue);
            SliderValueButton.FontSize = roundedValue;
            SliderValueButton.Text = roundedValue.ToString();
            // Example: with 0 stored, dragging to 14 turns the default view off. Dragging to 12,
            // or to the stored size, leaves the switch as it is.
            if (roundedValue != Preferences.Get("fontSize", 0) && roundedValue != 12)
            {
                DefaultViewCheckBox.IsToggled = false;
            }
        }

        /// <summary>
        /// Reverse of the mapping in Picker_OnSelectedIndexChanged: it turns a Pages enum name into
        /// the German picker label.
        /// </summary>
        private string GetGermanPageName(string pageName)
        {
            switch (pageName)
            {
                case "Tickets":
                    return "Tickets";
                case "Services":
                    return "Leistungen";
                case "Addresses":
                    return "Geschäftspartner";
                case "Passwords":
                    return "Passwörter";
                case "Messages":
                    return "E-Mail";
                case "AppointmentsSchedule":
                    return "Kalender";
                case "Absences":
                    return "Abwesenheiten";
                case "Settings":
                    return "Einstellungen";
                case "Stoppwatches":
                    return "Stoppuhren";
                case "Empty":
                    return "Allgemein";
                case "TileMenu":
                    return "Kachel-Menü";
                // Names with no German label give an empty string, which the constructor shows as
                // a blank home page.
                default:
                    return "";
            }
        }
    }
}
