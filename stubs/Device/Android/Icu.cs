// Stand-in for Android.Icu.Text.SimpleDateFormat, Android.Icu.Util.Calendar and Java.Util.Date:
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

        public string Format(Java.Util.Date date) =>
            DateTimeOffset.FromUnixTimeMilliseconds(date.Time).ToLocalTime().DateTime.ToString(format, CultureInfo.InvariantCulture);
    }
}
