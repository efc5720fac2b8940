/*
 * Builds a swipeable carousel of pages once server and session data have loaded. On Android a
 * toolbar button jumps back to the first page. Setup runs in order: check the server version, load
 * the session, write default preferences, load permissions, then read local settings and tile
 * data. The modules page always comes first and the favourites tile menu always comes last. The
 * setting can add one start page between them, so there are two or three children, and the
 * navigation methods pick their index by counting children.
 */
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.ViewModels;
using fenriRen.Views.AddressViews;
using fenriRen.Views.AppointmentViews;
using fenriRen.Views.MessageViews;
using fenriRen.Views.OwnViews;
using fenriRen.Views.SettingViews;
using fenriRen.Views.StoppwatchViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views.TileMenu
{
    public class TabbedTileMenuPage : CarouselPage, IIndexChanger
    {
        /// <summary>
        /// Shared by AsyncConstructor and GetPermissionsFromUser for all server calls.
        /// </summary>
        readonly WebServiceClient client = new WebServiceClient();

        public TabbedTileMenuPage()
        {
            CurrentPageChanged += TabbedTileMenuPage_CurrentPageChanged;

            // Not awaited, so the constructor returns before any child page exists. Failures are
            // caught inside and handed to ExceptionHelper rather than thrown here.
            AsyncConstructor();
        }

        /// <summary>
        /// Keeps the carousel title in step with the visible child. A DefaultListViewPage has its
        /// indicator view shown, and its toolbar is emptied only when it holds exactly one item.
        /// </summary>
        private void TabbedTileMenuPage_CurrentPageChanged(object sender, EventArgs e)
        {
            Title = CurrentPage.Title;

            if (CurrentPage is DefaultListViewPage page)
            {
                page.MyIndicatorView.IsVisible = true;

                if (page.ToolbarItems.Count == 1)
                {
                    page.ToolbarItems.Clear();
                }
            }
        }

        private async void AsyncConstructor()
        {
            try
            {
                if (Device.RuntimePlatform == Device.Android)
                {
                    var toolbarItem = new ToolbarItem { IconImageSource = "menu.png" };
                    // The handler can run before the children have been added, so it checks the
                    // count before jumping to the first child.
                    toolbarItem.Clicked += (sender, e) =>
                    {
                        if (Children.Count > 0)
                        {
                            CurrentPage = Children[0];
                        }
                    };
                    ToolbarItems.Add(toolbarItem);
                }

                WebService.WebServiceModels.ServerInfo serverInfo = await client.GetServerInfo();

                // A non-empty message is shown as an alert, but setup then carries on.
                string message = VersionHelper.CheckServerVersion(serverInfo.Version);

                if (string.IsNullOrEmpty(message) == false)
                {
                    await DisplayAlert("Fehler", message, "OK");
                }

                Session session = await client.GetSessionInfo();


                // Awaited before employeeId is read from preferences, so that read happens after
                // the defaults have been written; it falls back to an empty string.
                await PreferenceHelper.SetDefaultPreferences(session);
                // Can be null; the null is passed on to both the modules page and the tile menu.
                List<PermissionGroupItem> permissionGroupItems = await GetPermissionsFromUser(session);
                string employeeId = PreferenceHelper.GetValue("employeeId", "");

                SqlHelper helper = new SqlHelper();

                Setting setting = helper.GetSetting(1);

                List<TileItemInfo> infos = helper.GetTileItemInfos();

                // When no tile data is stored, the defaults are written back, so the next start
                // finds them locally.
                if (infos == null || infos.Count == 0)
                {
                    infos = UpdateHelper.GetDefaultTileItemInfos();
                    helper.UpdateTileItemInfos(infos);
                }

                List<string> infoIds = infos.Select(x => x.NavigationOid).ToList();

                // Example: Pages.Tickets gives idx 3, and the tile menu also gets 2 as its fourth
                // argument. Pages.TileMenu or Pages.Empty gives idx 2 and 1.
                int idx = (setting.Pages == Pages.TileMenu || setting.Pages == Pages.Empty) ? 2 : 3;

                // Created before the modules page so that its EditTileMenu can be passed in, but
                // it is added as a child only after the switch, which makes it the last page.
                TileMenuPage tileMenu = new TileMenuPage(session, permissionGroupItems, idx, idx == 2 ? 1 : 2) { Title = "Favoriten" };

                // Page Modules
                Children.Add(new ModulesPage(session, infoIds, permissionGroupItems, tileMenu.EditTileMenu, idx, 0, this) { Title = "Alle Module" });

                // Each case adds at most one page at index 1. Pages values with no case add
                // nothing, which leaves two children.
                switch (setting.Pages)
                {
                    // Page Ticket
                    case Pages.Tickets:
                        // Casting the null argument to string or to IReloadPage is what picks
                        // between the two DefaultListViewPage constructor overloads.
                        if (setting.UseTalraraView)
                        {
                            Children.Add(new DefaultListViewPage("e6f0428d-dcf4-4c96-b346-463909158711", "6cb19abb-a100-4b97-8632-410cf090bc31", "Tickets",
                            null, null, false, (string)null));
                        }
                        else
                        {
                            Children.Add(new DefaultListViewPage("e6f0428d-dcf4-4c96-b346-463909158711", "6cb19abb-a100-4b97-8632-410cf090bc31", "Tickets",
                            null, null, false, (IReloadPage)null, false, null, null));
                        }

                        break;

                    // Page Password
                    case Pages.Passwords:
                        Children.Add(new PasswordLoginPage());
                        break;

                    // Page Stoppwatches
                    case Pages.Stoppwatches:
                        Children.Add(new StoppwatchesPage());
                        break;

                    // Page Appointment
                    case Pages.AppointmentsSchedule:
                        Children.Add(new AppointmentsSchedulePage(employeeId, employeeId, AppointmentScheduleView.WeekView, DateTime.Now));
                        break;

                    // Page Absences
                    case Pages.Absences:
                        Children.Add(new AddressYearAccountEditorPage());
                        break;

                    // Page Services
                    case Pages.Services:
                        if (setting.UseTalraraView)
                        {
                            Children.Add(new DefaultListViewPage("45135b63-ba41-4db0-bfe8-c8bfc7bd35e3", "207e9b6e-42e6-41be-994b-d5acc39d2e6f", "Leistungen",
                            null, null, false, (string)null));
                        }
                        else
                        {
                            Children.Add(new DefaultListViewPage("45135b63-ba41-4db0-bfe8-c8bfc7bd35e3", "207e9b6e-42e6-41be-994b-d5acc39d2e6f", "Leistungen",
                            null, null, false, (IReloadPage)null, false, null, null));
                        }

                        break;

                    // Page Addresses
                    case Pages.Addresses:
                        if (setting.UseTalraraView)
                        {
                            Children.Add(new DefaultListViewPage("5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "584e66c5-ede9-41f0-89a5-89ef4bfcf190",
                            "Geschäftspartner", ConnectionHelper.GetFilter("49433e4c-6ef9-408e-8b08-da2a6de511ab",
                            fenriRen.WebService.WebServiceModels.FilterComparisonOperator.Equals, "6"), null, false, (string)null));
                        }
                        else
                        {
                            Children.Add(new DefaultListViewPage("5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "584e66c5-ede9-41f0-89a5-89ef4bfcf190",
                            "Geschäftspartner", ConnectionHelper.GetFilter("49433e4c-6ef9-408e-8b08-da2a6de511ab",
                            fenriRen.WebService.WebServiceModels.FilterComparisonOperator.Equals, "6"), null, false, (IReloadPage)null, false, null, null));
                        }

                        break;

                    // Page Messages
                    case Pages.Messages:
                        // With no stored last folder, the folder overview is shown. Otherwise the
                        // message list is filtered to that folder id and titled with its stored
                        // name.
                        if (string.IsNullOrEmpty(setting.LastFolderId))
                        {
                            Children.Add(new MessageFolderOverviewPage(false));
                        }
                        else
                        {
                            Children.Add(new DefaultListViewPage("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", "4e925859-c2ae-4a8f-b615-413a8adc6ed0", setting.LastFolderName,
                            ConnectionHelper.GetFilter("36fed755-821a-41df-b6a0-f101cc80315b", FilterComparisonOperator.Equals, setting.LastFolderId), null, null, null, false));
                        }

                        break;

                    // Page Projects
                    case Pages.Projects:
                        Children.Add(new DefaultListViewPage("893b6e28-cb59-47be-8f68-0a22b65d3d95", "9f80b0d3-f08a-46bf-853e-4a43a8ca8c55", "Projekte",
                        null, null, false, (IReloadPage)null, false, null, null));
                        break;
                }

                Children.Add(tileMenu);

                // The start page is chosen only after this short wait.
                await Task.Delay(500);

                // With three children, index 1 is the optional start page and gets an explicit
                // appearing call. With two children, index 1 is the tile menu.
                if (Children.Count == 3)
                {
                    CurrentPage = Children[1];
                    CurrentPage.SendAppearing();
                }
                else
                {
                    CurrentPage = Children[1];
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Loads one field of records filtered on both the session's user id and client id. The
        /// value of the second returned element then filters the permission group items, together
        /// with the constant "4".
        /// </summary>
        private async Task<List<PermissionGroupItem>> GetPermissionsFromUser(Session session)
        {
            List<XElement> records = await client.LoadRecords("492c5129-1a89-4b32-b1ba-558a464166b4", new string[] { "040c2b74-f210-4173-b1cb-8270d73a8738" },
            ConnectionHelper.GetFilters(new string[] { "f3b6f2ff-20ad-4906-9988-d19f60af1b1e", "20198b61-8303-4bb9-84f2-e4a06fd7cc35" }, new FilterComparisonOperator[]
                { FilterComparisonOperator.Equals, FilterComparisonOperator.Equals }, new string[] { session.User.Id, session.Client.Id }),
            null, 1, 0, ArchiveFilterType.OnlyCurrent, ReadStateFilterType.All, false);

            // Fewer than two records gives null rather than an empty list.
            if (records != null && records.Count > 1)
            {
                return await new PermissionGroupsItemsModel().GetItems(ConnectionHelper.GetFilters(new string[] { "5c6e520c-813e-4a70-992c-7beb3c119770", "d407035d-4a74-426d-83a1-57da59ffc660" },
                    new FilterComparisonOperator[] { FilterComparisonOperator.Equals, FilterComparisonOperator.Equals }, new string[] { "4", records[1].Value }),
                    null, -1, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);
            }

            return null;
        }

        public void GoToTileMenu()
        {
            // Picks the last child: index 2 when a start page sits in the middle, otherwise index
            // 1.
            CurrentPage = Children.Count == 3 ? Children[2] : Children[1];
        }

        public void GoToModulesPage()
        {
            // The modules page is always added first, so index 0 is always the modules page.
            CurrentPage = Children[0];
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the hardware back press as handled, so it does not leave this
            // page.
            return true;
        }
    }
}
