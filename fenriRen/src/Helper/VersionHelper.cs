/*
 * Compares versions reported by the server with fixed Version constants and returns a warning text
 * or an empty string, or throws when the client cannot work with the server. System.Version
 * compares each component as a number, so 20.9 is lower than 20.15. A private helper fetches the
 * latest published app version for the current platform as JSON over HTTP.
 */
using System;
using System.Net;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Helper
{
    public static class VersionHelper
    {
        /// <summary>
        /// The API check uses Major for compatibility and the full version for the outdated
        /// warning.
        /// </summary>
        private static readonly Version CurrentApiVersion = new Version("2.1");
        public static readonly Version CurrentTalraraVersion = new Version("22.17");
        private static readonly Version MinimumTalraraVersion = new Version("20.15");
        public static readonly Version MinimumServiceTimeAndTimeInrementClientSettingVersion = new Version("22.07");
        public static readonly Version NewTimeTrackingVersion = new Version("22.35");
        public static readonly Version CurrentAppVersion = new Version("0.9.1");

        /// <summary>
        /// Null, empty or "0" input throws with a license message before any parsing; other text
        /// that Version cannot parse throws from its constructor.
        /// </summary>
        public static string CheckApiVersion(string apiVersion)
        {
            if (string.IsNullOrEmpty(apiVersion) || apiVersion == "0")
            {
                throw new Exception("Sie besitzen keine Mobile-Benutzer-Lizenz. Bitte kontaktieren Sie ihr talrara Team,um die fenriRen weiterhin einsetzen zu können.");
            }
            // Version needs at least a major and a minor part, so "2" becomes "2.0" before
            // parsing.
            if (!apiVersion.Contains("."))
            {
                apiVersion += ".0";
            }
            Version apiVersionChecked = new Version(apiVersion);
            if (apiVersionChecked == CurrentApiVersion)
            {
                return string.Empty;
            }
            // A different major version throws, for example "3.0" or "1.4" against 2.1.
            if (apiVersionChecked.Major != CurrentApiVersion.Major)
            {
                throw new Exception($"Die Api-Version der fenriRen '{CurrentApiVersion}' " +
                        $"ist nicht mit der aktuellen Server-Version '{apiVersionChecked}' kompatibel.");
            }
            // The same major with a lower version, such as "2" read as 2.0 against 2.1, returns
            // the outdated warning naming CurrentTalraraVersion; a higher version such as 2.5
            // falls through to the empty string.
            if (apiVersionChecked < CurrentApiVersion)
            {
                return "Die talrara Business Software ist veraltet. Es können möglicherweise nicht alle Funktionen korrekt ausgeführt werden. Bitte aktualisieren Sie Ihre talrara Business Software.\n" +
                        $"Empfohlene Version: '{CurrentTalraraVersion}'";
            }
            return string.Empty;
        }

        public static string CheckServerVersion(string version)
        {
            // This method has no input guard, so null or malformed text throws from the Version
            // constructor. Anything below 20.15, such as "20.9", yields the incompatibility text;
            // any other version yields an empty string.
            var checkedVersion = new Version(version);
            var message = "";
            if (checkedVersion < MinimumTalraraVersion)
            {
                message = "Die talrara Business Software ist nicht mit der fenriRen kompatibel.";
            }
            return message;
        }

        private static string GetAppVersion()
        {
            string appVersion;
            string url;
            string result;
            try
            {
                url = null;
                // The URL is chosen by platform; on any other platform it stays null,
                // WebRequest.Create then throws, and the error surfaces through the catch below.
                switch (Device.RuntimePlatform)
                {
                    case Device.Android:
                        url = "http://api.vendor.example/wp-json/vendor/v2/app?platform=android";
                        break;
                    case Device.iOS:
                        url = "http://api.vendor.example/wp-json/vendor/v2/app?platform=ios";
                        break;
                    case Device.UWP:
                        url = "http://api.vendor.example/wp-json/vendor/v2/app?platform=uwp";
                        break;
                }
                using (HttpWebResponse response = (HttpWebResponse)((HttpWebRequest)WebRequest.Create(url)).GetResponse())
                {
                    using (var stream = response.GetResponseStream())
                    {
                        using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                        {
                            appVersion = reader.ReadToEnd();
                        }
                    }
                }
                // The body must be JSON with a version property; Json.NET matches names
                // case-insensitively by default, so it fills AppVersion.Version.
                var appVersionObject = Newtonsoft.Json.JsonConvert.DeserializeObject<AppVersion>(appVersion);
                result = appVersionObject.Version;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries only the original
                // message, so callers cannot tell network, parse and null-URL errors apart by
                // type.
                throw new Exception(ex.Message);
            }
            return result;
        }
    }

    /// <summary>
    /// Deserialization target for the app-version response; only its Version text is read.
    /// </summary>
    public class AppVersion
    {
        private string version;

        public string Version { get => version; set => version = value; }
    }
}
