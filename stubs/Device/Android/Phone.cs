// Stand-in for the phone itself (no Android counterpart): its data folder and the list of what
// the apps asked the phone to do (intents, launches), which the device program shows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace StandIn
{
    public static class Phone
    {
        /// <summary>The phone's storage: env FENRIREN_DEVICE, else device-data in the current directory.</summary>
        public static string Folder =>
            System.Environment.GetEnvironmentVariable("FENRIREN_DEVICE") is string s && s != ""
                ? Path.GetFullPath(s) : Path.Combine(Directory.GetCurrentDirectory(), "device-data");

        public static readonly List<string> Requests = new List<string>();

        public static void Record(string request)
        {
            lock (Requests) Requests.Add(request);
        }

        /// <summary>A folder of the phone, created when missing.</summary>
        public static string Dir(string name)
        {
            var dir = Path.Combine(Folder, name);
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>A JSON file of the phone, or null when it does not exist.</summary>
        public static JsonNode Read(string file)
        {
            var path = Path.Combine(Folder, file);
            return File.Exists(path) ? JsonNode.Parse(File.ReadAllText(path)) : null;
        }

        /// <summary>settings.json: "revoked" (permissions taken back), "offline" (no network).</summary>
        public static JsonNode Settings => Read("settings.json") ?? new JsonObject();

        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        /// <summary>The installed app's manifest (copied beside the program as Properties/AndroidManifest.xml).</summary>
        static XDocument Manifest()
        {
            var path = Path.Combine(AppContext.BaseDirectory, "Properties", "AndroidManifest.xml");
            return File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("manifest"));
        }

        public static IEnumerable<string> Declared() =>
            Manifest().Descendants("uses-permission").Select(e => (string)e.Attribute(android + "name")).ToList();

        /// <summary>The activity the manifest marks as launcher (action MAIN).</summary>
        public static string LauncherActivity() =>
            Manifest().Descendants("activity").Where(a => a.Descendants("action")
                .Any(x => (string)x.Attribute(android + "name") == "android.intent.action.MAIN"))
                .Select(a => (string)a.Attribute(android + "name")).FirstOrDefault();
    }
}
