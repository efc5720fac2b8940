/*
 * Stores and reads app settings through Xamarin.Essentials Preferences under the fixed keys
 * declared here. When a string read comes back empty, GetValue runs SetDefaultPreferences and
 * reads again. That method takes user, client and message-folder ids from a session, fetched
 * through WebServiceClient unless one is passed in, and writes them back. Boolean reads and all
 * writes go straight to Preferences.
 */
using System;
using System.Threading.Tasks;
using fenriRen.Models;
using fenriRen.ViewModels.FilterModels;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Essentials;

namespace fenriRen.Helper
{
    internal static class PreferenceHelper
    {
        #region Definition Preferences

        /// <summary>
        /// Key names under which values are kept; renaming one makes values stored under the old
        /// name unreachable.
        /// </summary>
        public const string SessionId = "sessionId";
        public const string Username = "username";
        public const string Password = "password";
        public const string ClientId = "clientId";
        public const string ClientName = "clientName";
        public const string LocationId = "locationId";
        public const string LocationName = "locationName";
        public const string IpAddress = "ipaddress";
        public const string Port = "port";
        public const string AutoLogin = "autologin";
        public const string InstanceName = "instancename";
        public const string InstanceId = "instanceId";
        public const string EmployeeId = "employeeId";
        public const string UserId = "userId";
        public const string UserLastName = "userLastName";
        public const string UserFirstName = "userFirstName";
        public const string MessageInboxFolderId = "messageInboxFolderId";
        public const string MessageWasteBasketFolderId = "messageWasteBasketFolderId";
        public const string Limit = "limit";
        public const string FontSize = "fontSize";
        public const string DesignType = "designType";
        public const string OverlayIsExtended = "overlayIsExtended";
        public const string NewRecordId = "newRecordId";
        public const string CalendarIndex = "calendarIndex";

        #endregion Definition Preferences

        /// <summary>
        /// An empty value counts as missing. For example, if employeeId was never set, Get returns
        /// "", the session refresh runs and the key is read again. A key the refresh never writes,
        /// such as port, still waits for the refresh and then returns defaultValue.
        /// </summary>
        public static string GetValue(string key, string defaultValue = "")
        {
            var value = Preferences.Get(key, defaultValue);
            if (string.IsNullOrEmpty(value))
            {
                Task task = Task.Run(async () =>
                {
                    await SetDefaultPreferences();
                });
                // Waits at most 2500 ms. If the refresh is slower, the second read still sees the
                // old value while the task keeps running in the background.
                task.Wait(TimeSpan.FromMilliseconds(2500));

                value = Preferences.Get(key, defaultValue);
            }
            return value;
        }

        /// <summary>
        /// Unlike the string overload, a missing boolean simply yields defaultValue with no
        /// refresh.
        /// </summary>
        public static bool GetValue(string key, bool defaultValue)
        {
            return Preferences.Get(key, defaultValue);
        }

        public static void SetValue(string key, string value)
        {
            Preferences.Set(key, value);
        }

        public static void SetValue(string key, bool value)
        {
            Preferences.Set(key, value);
        }

        /// <summary>
        /// Without a session argument, one is fetched from the web service first. The passed or
        /// fetched session then supplies every value written below.
        /// </summary>
        public static async Task SetDefaultPreferences(Session session = null)
        {
            try
            {
                if (session == null)
                {
                    var client = new WebServiceClient();
                    session = await client.GetSessionInfo();
                }

                SetValue(EmployeeId, session.User.EmployeeId);
                SetValue(UserId, session.User.Id);
                SetValue(ClientId, session.Client.Id);
                SetValue(UserLastName, session.User.LastName);
                SetValue(UserFirstName, session.User.FirstName);

                SetValue(MessageInboxFolderId, session.User.MessageInboxFolderId);

                var messageFolderModel = new MessageFolderModel();

                // Fetches the user's current, non-archived message folders with two Equals
                // filters, the first against "6" and the second against the user id.
                var messageFolders = await messageFolderModel.GetItems(
                    ConnectionHelper.GetFilters(new[] { "b70b3d00-ac9e-47a7-9f95-532e902e26ef",
                                                        "9b724f0c-47f0-4fe8-8ed4-6cd8ccd17e0f" },
                                                        new[] { FilterComparisonOperator.Equals, FilterComparisonOperator.Equals},
                                                        new[] { "6", session.User.Id }),
                        null, -1, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);

                // Only the first folder returned is stored as the waste basket folder id.
                SetValue(MessageWasteBasketFolderId, messageFolders[0].Id);
            }
            catch (Exception ex)
            {
                // Any failure above, including the session fetch, goes to
                // ExceptionHelper.ThrowException with the text Systemfehler. Values written before
                // the failure stay set.
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }
    }
}
