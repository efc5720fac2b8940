/*
 * Serves as the main master-detail page, with both constructors binding the page to itself,
 * building the XAML and showing a StoppwatchesPage wrapped by BaseNavigationPage as the detail.
 * The constructor that takes a session id also starts an unawaited startup sequence: it checks the
 * server version, loads the session, stores default preferences from it, queries the user's
 * permission groups and reads tile items from SqlHelper. The session must be loaded before the
 * preference and permission steps because both take it as input. Any exception in that sequence is
 * passed to ExceptionHelper with the caption "Systemfehler".
 */
using fenriRen.BaseElements;
using fenriRen.Helper;
using fenriRen.ViewModels;
using fenriRen.Views.StoppwatchViews;
using fenriRen.WebService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using WebServiceModels = fenriRen.WebService.WebServiceModels;

namespace fenriRen.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : MasterDetailPage
    {
        private readonly WebServiceClient client = new WebServiceClient();

        /// <summary>
        /// return nav to view
        /// </summary>
        public MenuPage()
        {
            // The binding context is set before InitializeComponent so bindings created while the
            // XAML loads resolve against this page.
            BindingContext = this;
            InitializeComponent();

            Detail = new BaseNavigationPage().GetBaseNavigationPage(new StoppwatchesPage());
            // Keeps the master pane closed so the detail page is what appears first.
            IsPresented = false;
        }

        /// <summary>
        /// For login over finger scan call this method
        /// </summary>
        public MenuPage(string sessionId)
        {
            BindingContext = this;
            InitializeComponent();
            Detail = new BaseNavigationPage().GetBaseNavigationPage(new StoppwatchesPage());
            // Not awaited, so the constructor returns before the startup work finishes; as an
            // async void method it handles its own exceptions in its try/catch.
            AsyncConstructor();
        }

        private async void AsyncConstructor()
        {
            try
            {
                //Checking version of Client and Webservice
                var serverInfo = await client.GetServerInfo();
                // A non-empty message means the versions do not fit; the alert is shown, but the
                // sequence still continues afterwards.
                string checkVersionErrorMessage = VersionHelper.CheckServerVersion(serverInfo.Version);

                if (!string.IsNullOrEmpty(checkVersionErrorMessage))
                {
                    await DisplayAlert("Fehler", checkVersionErrorMessage, "OK");
                }

                WebServiceModels.Session session = await client.GetSessionInfo();

                await PreferenceHelper.SetDefaultPreferences(session);

                //Get PermissionGroup from user to check if he is admin
                await GetPermissionsFromUser(session);

                SqlHelper sqlHelper = new SqlHelper();
                //Get all tileItem Navigation Elements
                List<Models.TileItemInfo> TileItemInfoList = sqlHelper.GetTileItemInfos();
                List<string> NavigationElementsInUse = new List<string>();


                // The nested checks leave the list empty both when the helper returns null and
                // when it returns no items.
                if (TileItemInfoList != null)
                {
                    if (TileItemInfoList.Count > 0)
                    {
                        NavigationElementsInUse = TileItemInfoList.Select(x => x.NavigationOid).ToList();
                    }
                }

                IsPresented = false;
            }
            catch (Exception ex)
            {
                // Catching here matters because an exception escaping an async void method cannot
                // be caught by the caller.
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Builds a filter with two Equals conditions, one matched against the session user id and
        /// one against the session client id, loads matching records as XElements, and then uses
        /// them to query permission group items; it returns null when no usable record data comes
        /// back.
        /// </summary>
        private async Task<List<Models.PermissionGroupItem>> GetPermissionsFromUser(WebServiceModels.Session session)
        {
            PermissionGroupsItemsModel permissionGroupsItemsModel = new PermissionGroupsItemsModel();
            WebServiceModels.RecordFilter filter = ConnectionHelper.GetFilters(
                new[] { "f3b6f2ff-20ad-4906-9988-d19f60af1b1e", "20198b61-8303-4bb9-84f2-e4a06fd7cc35" },
                new[] { WebServiceModels.FilterComparisonOperator.Equals, WebServiceModels.FilterComparisonOperator.Equals },
                new[] { session.User.Id, session.Client.Id });

            //Get the personalrecord for user
            List<XElement> xlistPersonalRecords = await client.LoadRecords("492c5129-1a89-4b32-b1ba-558a464166b4", new[] { "040c2b74-f210-4173-b1cb-8270d73a8738" },
                filter, null, 1, 0, ArchiveFilterType.OnlyCurrent, ReadStateFilterType.All, false);



            if (xlistPersonalRecords != null)
            {
                // Index 1 is read below, so the second query runs only when at least two elements
                // were returned; with zero or one element the method falls through to return null.
                if (xlistPersonalRecords.Count > 1)
                {
                    //filter if users are in group admin
                    WebServiceModels.RecordFilter permFilter = ConnectionHelper.GetFilters(
                    new[] { "5c6e520c-813e-4a70-992c-7beb3c119770", "d407035d-4a74-426d-83a1-57da59ffc660" },
                    new[] { WebServiceModels.FilterComparisonOperator.Equals, WebServiceModels.FilterComparisonOperator.Equals },
                    new[] { "4", xlistPersonalRecords[1].Value });


                    // The second element's value is the comparison value of the second filter
                    // condition, and the first condition compares against the fixed value "4".
                    return await permissionGroupsItemsModel.GetItems(permFilter, null, -1, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);
                }
            }

            return null;
        }
    }
}
