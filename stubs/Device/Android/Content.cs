// Stand-in for Android.App / Android.Content / Android.Database / Android.Net / Android.Provider /
// AndroidX.Core.Content / Android.Content.PM: contexts, intents, permissions and the calendar provider,
// answered from the phone's folder (calendar.json, settings.json) and the app's manifest.
using System;
using System.Collections.Generic;
using System.Linq;
using StandIn;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string ReadCalendar = "android.permission.READ_CALENDAR";
        }
    }
}

namespace Android.Content.PM
{
    public enum Permission { Denied = -1, Granted = 0 }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        /// <summary>Granted when the manifest declares it and the phone's settings did not revoke it.</summary>
        public static Android.Content.PM.Permission CheckSelfPermission(Android.Content.Context context, string permission)
        {
            var revoked = Phone.Settings["revoked"]?.AsArray().Select(n => (string)n) ?? Enumerable.Empty<string>();
            return Phone.Declared().Contains(permission) && !revoked.Contains(permission)
                ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied;
        }
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string text;
        Uri(string text) { this.text = text; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);
        public override string ToString() => text;
    }
}

namespace Android.Provider
{
    public static class CalendarContract
    {
        public static class Events
        {
            public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse("content://com.android.calendar/events");
        }
    }
}

namespace Android.Database
{
    public interface ICursor
    {
        int Count { get; }
        bool MoveToFirst();
        bool MoveToNext();
        string GetString(int columnIndex);
    }
}

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { NewTask = 0x10000000 }

    public class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE";
        public string Action { get; }
        public Android.Net.Uri Data { get; private set; }
        public ActivityFlags Flags { get; private set; }
        public Intent(string action) { Action = action; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public override string ToString() => Action + " " + Data;
    }

    public static class ContentUris
    {
        public static Android.Net.Uri WithAppendedId(Android.Net.Uri contentUri, long id) => Android.Net.Uri.Parse(contentUri + "/" + id);
    }

    public class Context
    {
        public ContentResolver ContentResolver { get; } = new ContentResolver();
        /// <summary>
        /// In this stub, StartActivity and SendBroadcast only record the intent's action and data.
        /// On Android they start the activity or deliver the broadcast.
        /// </summary>
        public virtual void StartActivity(Intent intent) => Phone.Record("Aktivität gestartet: " + intent);
        public virtual void SendBroadcast(Intent intent) => Phone.Record("Rundruf: " + intent);
    }

    /// <summary>Answers content://com.android.calendar/events from the phone's calendar.json (a list of events).</summary>
    public class ContentResolver
    {
        /// <summary>
        /// This stub ignores selection, selectionArgs and sortOrder, so every event in
        /// calendar.json comes back in file order. Android's content resolver filters and sorts by
        /// them.
        /// </summary>
        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            if (uri.ToString() != "content://com.android.calendar/events")
                throw new ArgumentException("Unknown URI " + uri);
            var events = Phone.Read("calendar.json")?.AsArray() ?? new System.Text.Json.Nodes.JsonArray();
            var rows = events.Select(e => projection.Select(c => e[c]?.ToString()).ToArray()).ToList();
            return new Cursor(rows);
        }

        class Cursor : Android.Database.ICursor
        {
            readonly List<string[]> rows;
            int position = -1;
            public Cursor(List<string[]> rows) { this.rows = rows; }
            public int Count => rows.Count;
            public bool MoveToFirst() { position = 0; return rows.Count > 0; }
            public bool MoveToNext() { position++; return position < rows.Count; }
            public string GetString(int columnIndex) => rows[position][columnIndex];
        }
    }
}

namespace Android.App
{
    public class Activity : Android.Content.Context
    {
        /// <summary>
        /// OnCreate runs only when PerformCreate is called. In this stub no lifecycle drives it,
        /// unlike Android.
        /// </summary>
        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }

        /// <summary>What the system calls to start the activity (the device program here).</summary>
        public void PerformCreate(Android.OS.Bundle savedInstanceState) => OnCreate(savedInstanceState);
    }

    public class Application : Android.Content.Context
    {
        public static Android.Content.Context Context { get; } = new Application();
    }
}

namespace Android.OS
{
    public class Bundle { }

    public static class Environment
    {
        public const string DirectoryDcim = "DCIM";
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => new Java.IO.File(Phone.Dir(type));
    }
}

namespace Java.IO
{
    public class File
    {
        public File(string pathname) { AbsolutePath = System.IO.Path.GetFullPath(pathname); }
        public string AbsolutePath { get; }
    }
}

namespace Java.Lang
{
    public static class Long
    {
        public static long ParseLong(string s) => long.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
    }
}

namespace Android.Runtime
{
    /// <summary>Only here so that the head's `using Android.Runtime;` resolves.</summary>
    public static class NamespaceAnchor { }
}

namespace Android.Widget
{
    /// <summary>Only here so that the head's `using Android.Widget;` resolves.</summary>
    public static class NamespaceAnchor { }
}
