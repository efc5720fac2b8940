// Stand-in for the Xamarin.Essentials package (its net10.0 build only throws): the members the app
// calls, answered by the phone (StandIn.Phone): preferences in prefs.json of the phone's folder,
// connectivity from its settings, launches and the clipboard recorded for the device's screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using StandIn;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly object gate = new object();
        static string FilePath => Path.Combine(Phone.Folder, "prefs.json");

        static Dictionary<string, string> Load() => File.Exists(FilePath)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new Dictionary<string, string>();

        static void Change(Action<Dictionary<string, string>> change)
        {
            lock (gate)
            {
                var values = Load();
                change(values);
                Directory.CreateDirectory(Phone.Folder);
                File.WriteAllText(FilePath, JsonSerializer.Serialize(values, new JsonSerializerOptions { WriteIndented = true }));
            }
        }

        static T Get<T>(string key, T defaultValue, Func<string, T> parse)
        {
            lock (gate)
                return Load().TryGetValue(key, out var value) ? parse(value) : defaultValue;
        }

        public static string Get(string key, string defaultValue) => Get(key, defaultValue, v => v);
        public static bool Get(string key, bool defaultValue) => Get(key, defaultValue, bool.Parse);
        public static int Get(string key, int defaultValue) => Get(key, defaultValue, v => int.Parse(v, CultureInfo.InvariantCulture));

        /// <summary>As on the phone, setting null removes the key.</summary>
        public static void Set(string key, string value) => Change(v => { if (value == null) v.Remove(key); else v[key] = value; });
        public static void Set(string key, bool value) => Change(v => v[key] = value.ToString());
        public static void Set(string key, int value) => Change(v => v[key] = value.ToString(CultureInfo.InvariantCulture));
        public static void Remove(string key) => Change(v => v.Remove(key));
    }

    /// <summary>
    /// Only None and Internet are declared; the library's enum also has Unknown, Local and
    /// ConstrainedInternet, with the same numbers for these two.
    /// </summary>
    public enum NetworkAccess { None = 1, Internet = 4 }

    public enum ConnectionProfile { Unknown = 0, WiFi = 4 }

    /// <summary>Online unless the phone's settings.json says "offline": true.</summary>
    public static class Connectivity
    {
        static bool Offline => Phone.Settings["offline"]?.GetValue<bool>() == true;
        public static NetworkAccess NetworkAccess => Offline ? NetworkAccess.None : NetworkAccess.Internet;
        public static IEnumerable<ConnectionProfile> ConnectionProfiles => Offline ? new ConnectionProfile[0] : new[] { ConnectionProfile.WiFi };
    }

    public enum AppTheme { Unspecified, Light, Dark }

    public static class AppInfo
    {
        /// <summary>
        /// Always Light here, while the library reports the theme the system currently uses.
        /// </summary>
        public static AppTheme RequestedTheme => AppTheme.Light;
    }

    public struct DisplayInfo
    {
        public double Width { get; set; }
        public double Density { get; set; }
    }

    /// <summary>The phone's screen: 1080 pixels wide at density 3, as the device draws it.</summary>
    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo => new DisplayInfo { Width = 1080, Density = 3 };
    }

    public static class FileSystem
    {
        public static string AppDataDirectory => Phone.Dir("files");
        public static string CacheDirectory => Phone.Dir("cache");
    }

    public static class Launcher
    {
        public static Task OpenAsync(string uri)
        {
            // The string is recorded without any check, so null or a malformed URI passes, where
            // the library throws.
            Phone.Record("Öffnen: " + uri);
            return Task.CompletedTask;
        }

        public static Task OpenAsync(Uri uri) => OpenAsync(uri.ToString());
    }

    public static class Clipboard
    {
        public static Task SetTextAsync(string text)
        {
            Phone.Record("Zwischenablage: " + text);
            return Task.CompletedTask;
        }
    }
}
