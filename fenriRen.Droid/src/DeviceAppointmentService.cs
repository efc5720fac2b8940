/*
 * Reads the device's calendar events into Appointment objects and opens a chosen event in the
 * system calendar app. GetAppointments checks calendar read permission and queries the events
 * provider. Each row's epoch-millisecond start and end pass through GetDate as text, which
 * DateTime.ParseExact then reads back. The row _id goes into DisplayValue and Url, and
 * OpenAppointment turns such an id back into an event URI. GetCursortValue turns column read
 * failures into empty strings.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Xamarin.Forms;
using AndroidX.Core.Content;
using Android;
using Android.Provider;
using Android.Content.PM;
using Android.Content;
using Android.App;
using Android.Database;
using fenriRen.Models;
using Android.Net;
using Android.Icu.Util;
using Android.Icu.Text;

namespace fenriRen.Droid
{

    public class DeviceAppointmentService : fenriRen.Schnittstellen.IDeviceService
    {
        /// <summary>
        /// Without granted read permission the result is an empty list, and no permission request
        /// is made here.
        /// </summary>
        public async Task<List<Appointment>> GetAppointments()
        {
            // Declared before the try so the catch can return the rows built before a failure.
            List<Appointment> devices = new List<Appointment>();
            try
            {
                Permission code = ContextCompat.CheckSelfPermission(Android.App.Application.Context, Manifest.Permission.ReadCalendar);
                if (code != Permission.Granted)
                {
                }
                else
                {
                    // Projection order fixes the column indexes read below: 0 calendar_id, 1
                    // title, 2 description, 3 dtstart, 4 dtend, 6 _id; eventLocation is fetched but never
                    // read.
                    ICursor cursor = Android.App.Application.Context.ContentResolver.Query(Android.Net.Uri.Parse("content://com.android.calendar/events"), new String[] { "calendar_id", "title", "description", "dtstart", "dtend", "eventLocation", "_id" }, null, null, null);
                    // The loop runs cursor.Count times, so an empty result gives no rows. A null
                    // cursor throws here, and the catch then returns the empty list.
                    cursor.MoveToFirst();
                    for (int i = 0; i < cursor.Count; i++)
                    {
                        // A missing dtend falls back to dtstart; any other parse failure
                        // jumps to the catch and returns only the rows added so far.
                        devices.Add(new Appointment()
                            {
                                IsLocal = true,
                                Name = GetCursortValue(cursor, 1),
                                Begin = DateTime.ParseExact(GetDate(Java.Lang.Long.ParseLong(GetCursortValue(cursor, 3))), "dd/MM/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture),
                                End = DateTime.ParseExact(GetDate(Java.Lang.Long.ParseLong(string.IsNullOrEmpty(GetCursortValue(cursor, 4)) ? GetCursortValue(cursor, 3) : GetCursortValue(cursor, 4))), "dd/MM/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture),
                                Description = GetCursortValue(cursor, 2),
                                DisplayValue = GetCursortValue(cursor, 6),
                                Url = GetCursortValue(cursor, 6),
                            }
                                );
                        cursor.MoveToNext();
                    }
                    return devices;
                }
            }
            catch (Exception)
            {
                return devices;
            }
            // Reached only when permission is not granted.
            return new List<Appointment>();
        }
        /// <summary>
        /// A null column comes back as null rather than "", which the End fallback treats as empty;
        /// any exception becomes "".
        /// </summary>
        private string GetCursortValue(ICursor cursor, int index)
        { try { return cursor.GetString(index); } catch { return ""; } }

        /// <summary>
        /// Convert.ToInt64 accepts the _id string stored in DisplayValue or Url as well as a
        /// number. Any failure, including a bad id, is shown as an alert on the current main page.
        /// </summary>
        public void OpenAppointment(object id)
        {
            try
            {
                Android.Net.Uri eventUri = ContentUris.WithAppendedId(CalendarContract.Events.ContentUri, Convert.ToInt64(id));
                Intent intent = new Intent(Intent.ActionView).SetData(eventUri);
                // NewTask is set because the activity is started from the application context, not
                // from an activity.
                intent.SetFlags(ActivityFlags.NewTask);
                Android.App.Application.Context.StartActivity(intent);
            }
            catch (Exception ex)
            { Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Systemfehler", ex.Message, "Ok"); }
        }
        /// <summary>
        /// Formats epoch milliseconds as day/month/year with a 12-hour clock and AM/PM marker, for
        /// example "05/03/2021 02:30:00 PM"; DateTime.ParseExact parses this with the invariant
        /// culture.
        /// </summary>
        private string GetDate(long milliSeconds)
        {
            try
            {
                // Locale.Us keeps the marker as "AM"/"PM", which the invariant-culture ParseExact
                // accepts. Calendar.Instance uses the device time zone, so the results are local
                // times without milliseconds.
                SimpleDateFormat formatter = new SimpleDateFormat("dd/MM/yyyy hh:mm:ss a", Java.Util.Locale.Us);
                Calendar calendar = Calendar.Instance;
                calendar.TimeInMillis = milliSeconds;
                return formatter.Format(calendar.Time);
            }
            catch { return ""; }
        }
    }

}
