// Stand-in for Android.Icu.Text.SimpleDateFormat, Android.Icu.Util.Calendar, Java.Util.Date and Locale:
// epoch milliseconds shown in the phone's time zone with an ICU date pattern.
using System;
using System.Globalization;
using System.Text;

namespace Java.Util
{
    public class Date
    {
        public Date(long milliseconds) { Time = milliseconds; }
        public long Time { get; }
    }

    public class Locale
    {
        public static Locale Us { get; } = new Locale();
    }
}

namespace Android.Icu.Util
{
    public class Calendar
    {
        public static Calendar Instance => new Calendar { TimeInMillis = DateTimeOffset.Now.ToUnixTimeMilliseconds() };
        public long TimeInMillis { get; set; }
        public Java.Util.Date Time => new Java.Util.Date(TimeInMillis);
    }
}

namespace Android.Icu.Text
{
    public class SimpleDateFormat
    {
        readonly string format;

        /// <summary>Turns the ICU pattern into a .NET one: letters d M y h H m s keep their meaning,
        /// 'a' is the AM/PM marker, everything else is literal.</summary>
        public SimpleDateFormat(string pattern)
        {
            var sb = new StringBuilder();
            foreach (var c in pattern)
            {
                if (c == 'a') sb.Append("tt");
                else if ("dMyhHms".IndexOf(c) >= 0) sb.Append(c);
                else sb.Append('\\').Append(c);
            }
            format = sb.ToString();
        }

        /// <summary>The pattern's text is always written in the invariant culture, as for Locale.Us.</summary>
        public SimpleDateFormat(string pattern, Java.Util.Locale locale) : this(pattern) { }

        public string Format(Java.Util.Date date) =>
            DateTimeOffset.FromUnixTimeMilliseconds(date.Time).ToLocalTime().DateTime.ToString(format, CultureInfo.InvariantCulture);
    }
}
