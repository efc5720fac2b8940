/*
 * Shows the appointments of one employee or of several employees in a Syncfusion schedule, in day,
 * week or month mode, and lets the user open, create or drill into them. When the schedule reports
 * new visible dates, the appointments for that range are fetched and merged into appointmentsList.
 * They are then rebuilt as ScheduleAppointment entries in one reused collection that serves as the
 * schedule's data source; each entry carries the record Id in Notes. A dictionary keyed by display
 * value and start time holds each entry's Url, which the cell-tap handler uses for entries without
 * an Id. Refresh clears the list, the collection and the fetched-range cache, then reloads the
 * current range in one query.
 */
using fenriRen.Enums;
using fenriRen.Extensions;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.ViewModels;
using Syncfusion.SfSchedule.XForms;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using static System.Reflection.IntrospectionExtensions;
using System.Resources;
using System.Threading.Tasks;
using fenriRen.BaseElements;
using fenriRen.Views.DefaultEditor;
using fenriRen.Views.DefaultEditor.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Color = Xamarin.Forms.Color;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Views.AppointmentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppointmentsSchedulePage : ContentPage, IRefreshView
    {
        /// <summary>
        /// Holds either one employee Id or several Ids joined by ';'. The semicolon form switches
        /// the query to IsAnyOf and turns the label into a list of names. Refresh can replace the
        /// value.
        /// </summary>
        public string EmployeeIds;
        private readonly string userEmployeeId;

        /// <summary>
        /// A fixed culture, so the MM/dd/yyyy strings used as filter values and cache keys do not
        /// depend on the device culture.
        /// </summary>
        CultureInfo enUs = new CultureInfo("en-US");
        /// <summary>
        /// Maps display value plus start time in round-trip "o" format to the appointment's Url.
        /// Only the first Url stored for a key is kept, and no entry is ever removed, not even by
        /// Refresh.
        /// </summary>
        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        private readonly DateTime date;
        /// <summary>
        /// Holds all appointments loaded so far, from the server and, when the setting allows, from
        /// the device calendar. The schedule entries are rebuilt from this list.
        /// </summary>
        private List<Appointment> appointmentsList = new List<Appointment>();
        /// <summary>
        /// The same collection instance is cleared, refilled and assigned again as DataSource on
        /// each load.
        /// </summary>
        private readonly ScheduleAppointmentCollection appointmentCollection = new ScheduleAppointmentCollection();
        /// <summary>
        /// First days of the ranges already fetched, formatted as MM/dd/yyyy. A range whose first
        /// day is listed is not fetched again.
        /// </summary>
        private readonly List<string> dayDateTimeStringsList = new List<string>();
        private readonly AppointmentScheduleView view;

        /// <summary>
        /// Start and end of the current range, both inclusive. The visible-dates handler sets them,
        /// and Refresh adjusts them.
        /// </summary>
        private DateTime day;
        private DateTime lastDay;
        public AppointmentsSchedulePage(string userEmployeeId, string employeeIds, AppointmentScheduleView view, DateTime date)
        {
            InitializeComponent();

            var addToolbarItem = new ToolbarItem
            {
                IconImageSource = ImageHelper.AddButtonIcon
            };
            addToolbarItem.Clicked += AddToolbarItem_Clicked;
            ToolbarItems.Add(addToolbarItem);

            // Device calendar entries are merged only when this setting is on. The call is not
            // awaited, so the entries reach appointmentsList whenever the device service answers.
            // They appear in the schedule only once the collection is next rebuilt from the list.
            var sqlHelper = new SqlHelper();
            if (sqlHelper.GetSetting(1).ShowDeviceAppointments)
            {
                LoadLocalAppointments();
            }

            this.view = view;
            this.date = date;
            EmployeeIds = employeeIds;
            this.userEmployeeId = userEmployeeId;

            Schedule.VisibleDatesChangedEvent += Schedule_VisibleDatesChangedEvent;
            // Both header handlers act only in week mode. A tap on a day header opens that day in
            // day mode; a tap on the main header opens month mode at the tapped date. EmployeeIds
            // is read at tap time, so a changed participant selection carries over to the new
            // page.
            Schedule.ViewHeaderTapped += (sender, e) =>
            {
                if (view == AppointmentScheduleView.MonthView || view == AppointmentScheduleView.DayView) {
                    return;
                }

                Navigation.PushAsync(new AppointmentsSchedulePage(userEmployeeId, EmployeeIds, AppointmentScheduleView.DayView, e.DateTime));
            };
            Schedule.HeaderTapped += (sender, e) =>
            {
                if (view == AppointmentScheduleView.MonthView || view == AppointmentScheduleView.DayView)
                    return;
                Navigation.PushAsync(new AppointmentsSchedulePage(userEmployeeId, EmployeeIds, AppointmentScheduleView.MonthView, e.DateTime));
            };
            var title = "";
            switch (view)
            {
                case AppointmentScheduleView.DayView:
                    Schedule.ScheduleView = ScheduleView.DayView;
                    title = "Tag";
                    break;
                case AppointmentScheduleView.WeekView:
                    Schedule.ScheduleView = ScheduleView.WeekView;
                    Schedule.FirstDayOfWeek = 2;
                    title = "Woche";
                    break;
                case AppointmentScheduleView.MonthView:
                    Schedule.ScheduleView = ScheduleView.MonthView;
                    title = "Monat";
                    // In month mode the schedule's resource manager is pointed at resources
                    // embedded in this assembly, under a different base name on Android and on
                    // iOS. On other platforms the existing manager is kept.
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        ScheduleResourceManager.Manager = new ResourceManager("fenriRen.Resources.Syncfusion.SfSchedule.Forms",
                            GetType().GetTypeInfo().Assembly);
                    }
                    else if (Device.RuntimePlatform == Device.iOS)
                    {
                        ScheduleResourceManager.Manager = new ResourceManager("fenriRen.Resources.Syncfusion",
                            GetType().GetTypeInfo().Assembly);
                    }

                    break;
            }

            NavigationPage.SetBackButtonTitle(this, title);
            // Only the position is set here. Server appointments are fetched by the visible-dates
            // handler, not by the constructor.
            Schedule.MoveToDate = date;
            LoadNameOfEmployees();
            InitializeOverlay();
        }

        private void InitializeOverlay()
        {
            Overlay.NextButton.IsVisible = false;
            Overlay.PreviousButton.IsVisible = false;
            Overlay.TileMenuButton.Clicked += TileMenu_Clicked;
            Overlay.RefreshButton.IsVisible = true;
            Overlay.RefreshButton.Clicked += OnRefresh;
            Overlay.UserButton.IsVisible = true;
            Overlay.UserButton.Clicked += OnParticipans;
            Overlay.InitializeView();
        }

        private void OnParticipans(object sender, EventArgs e)
        {
            Navigation.PushAsync(new AppointmentParticipantPage(EmployeeIds, this));
        }

        /// <summary>
        /// Chooses among five outcomes. In month mode any tap opens the tapped date in day mode. A
        /// tapped entry without an Id opens its Url through the device service, and a private entry
        /// shows a warning. Any other entry opens the tabbed editor with its Id, while a tap on an
        /// empty cell opens the create editor for the tapped date.
        /// </summary>
        private async void Schedule_ScheduleCellTapped(object sender, CellTappedEventArgs e)
        {
            try
            {
                if (view == AppointmentScheduleView.MonthView)
                {
                    await Navigation.PushAsync(new AppointmentsSchedulePage(userEmployeeId, EmployeeIds,
                        AppointmentScheduleView.DayView, e.Datetime));
                    return;
                }

                if (e.Appointment != null)
                {
                    if (e.Appointment is ScheduleAppointment appointment)
                    {
                        if (string.IsNullOrEmpty(appointment.Notes))
                        {
                            // Builds the key the same way as the loading loop, from Location and
                            // StartTime in "o" format. If no Url was stored under that key, url is
                            // null and is handed to OpenAppointment as null.
                            dictionary.TryGetValue(appointment.Location + appointment.StartTime.ToString("o"), out var url);

                            DependencyService.Get<IDeviceService>().OpenAppointment(url);
                        }
                        else
                        {
                            // An entry is treated as private only when its subject matches this
                            // exact text.
                            if (appointment.Subject == "Privater Termin")
                            {
                                await DisplayAlert("Warnung",
                                    "Private Einträge anderer Benutzer können nicht angezeigt, kopiert, bearbeitet oder gelöscht werden.",
                                    "OK");
                            }
                            else
                            {
                                await Navigation.PushAsync(new DefaultTabbedEditorPage(
                                    "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae", appointment.Notes, null, null, null,
                                    EditorViewType.Edit, null));
                            }
                        }

                        return;
                    }
                }

                await Navigation.PushAsync(new DefaultEditorPage(Module.Appointment, EditorViewType.Create, forwardingItem: e.Datetime, previousPage: this));
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        /// <summary>
        /// Passes the current EmployeeIds, so Refresh reads the stored preference only if the field
        /// is null.
        /// </summary>
        private async void OnRefresh(object sender, EventArgs e)
        {
            await Refresh(EmployeeIds);
        }


        private void AddToolbarItem_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new DefaultEditorPage(Module.Appointment, EditorViewType.Create, previousPage: this));
        }

        /// <summary>
        /// Works out the first and last visible day for the current mode and fetches that range
        /// unless its first day is already cached. The result is merged into appointmentsList, and
        /// then the whole collection is rebuilt from the list. Week mode reads index 6, so it
        /// depends on seven visible dates being reported.
        /// </summary>
        private async void Schedule_VisibleDatesChangedEvent(object sender, VisibleDatesChangedEventArgs e)
        {
            try
            {
                // Both are reset, so a mode not handled below leaves them at the default DateTime.
                day = new DateTime();
                lastDay = new DateTime();
                switch (view)
                {
                    case AppointmentScheduleView.DayView:
                        day = e.visibleDates[0].Date;
                        lastDay = day;
                        break;
                    case AppointmentScheduleView.WeekView:
                        day = e.visibleDates[0].Date;
                        lastDay = e.visibleDates[6].Date;
                        break;
                    case AppointmentScheduleView.MonthView:
                        day = e.visibleDates[0].Date;
                        lastDay = e.visibleDates[e.visibleDates.Count - 1].Date;
                        break;
                }

                // Only the first day is compared, so a later range that starts on the same day is
                // not fetched again. GetAppointments adds the key before it queries, so a failed
                // query still marks the day as fetched.
                if (!dayDateTimeStringsList.Contains(day.Date.ToString("MM/dd/yyyy", enUs)))
                {
                    var appointments = await GetAppointments(day, lastDay);

                    if (appointments.Count != 0)
                    {
                        // The first non-empty result replaces the list; later results are appended
                        // to it, skipping entries it already holds.
                        if (appointmentsList.Count == 0)
                        {
                            appointmentsList = appointments;
                        }
                        else
                        {
                            // Entries with an empty Id are always appended. Other entries are
                            // appended only if no held entry has the same Id.
                            appointmentsList.AddRange(appointments.Where(a => string.IsNullOrEmpty(a.Id) || !appointmentsList.Any(x => x.Id == a.Id)).ToList());
                        }
                    }

                    // The collection is rebuilt from the full list, not just the new results, so
                    // ranges loaded earlier stay in the data source.
                    appointmentCollection.Clear();
                    foreach (var appointment in appointmentsList)
                    {
                        var endDate = appointment.End;

                        // Absences and full-day entries get one extra day on their end. If End
                        // holds the last day at midnight, the shown entry then reaches midnight of
                        // the following day and covers that whole day.
                        if (appointment.IsFromAbsence)
                        {
                            endDate = endDate.AddDays(1);
                        }
                        else if (appointment.FullDay)
                        {
                            endDate = endDate.AddDays(1);
                        }

                        // The Color is an awaited lookup per entry, so the loop makes one call for
                        // each entry that has a category. A failing lookup throws out of the loop,
                        // and DataSource is then not assigned again.
                        var scheduleAppointment = new ScheduleAppointment
                        {
                            StartTime = appointment.Begin,
                            EndTime = endDate,
                            Color = await GetCategoryColor(appointment.CategoryId),
                            Subject = appointment.Name,
                            Notes = appointment.Id,
                            Location = appointment.DisplayValue
                        };
                        // The Url is stored per DisplayValue and start time. The cell-tap handler
                        // looks it up through the entry's Location and start when the entry has no Id.
                        var urlKey = appointment.DisplayValue + appointment.Begin.ToString("o");
                        if (!dictionary.ContainsKey(urlKey))
                        {
                            dictionary.Add(urlKey, appointment.Url);
                        }

                        appointmentCollection.Add(scheduleAppointment);
                    }

                    Schedule.DataSource = appointmentCollection;
                }
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }
        /// <summary>
        /// This is async void, so callers cannot wait for it, and its errors are handled only by
        /// its own catch block.
        /// </summary>
        private async void LoadLocalAppointments()
        {
            try
            {
                var calendarEvents = await DependencyService.Get<IDeviceService>().GetAppointments();
                appointmentsList.AddRange(calendarEvents);
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        /// <summary>
        /// Steps back to the Monday of the week that contains day; adding 7 keeps the remainder
        /// non-negative. Example: for a Wednesday, (3 - 1 + 7) % 7 = 2, so it goes two days back.
        /// For a Sunday, (0 - 1 + 7) % 7 = 6, so it goes six days back.
        /// </summary>
        private DateTime GetMonday()
        {
            try
            {
                int dayUntilMonday = ((int)day.DayOfWeek - (int)DayOfWeek.Monday + 7) % 7;
                return day.AddDays(-1 * dayUntilMonday);
            }
            catch (Exception e)
            {
                // The alert is not awaited; after it, the unchanged day is returned.
                DisplayAlert("Systemfehler", e.Message, "Ok");
            }

            return day;
        }

        /// <summary>
        /// Steps forward to the Sunday that ends the week. For a Wednesday, (0 - 3 + 7) % 7 = 4
        /// days ahead; a Sunday stays as it is. Together with GetMonday this gives a
        /// Monday-to-Sunday week.
        /// </summary>
        private DateTime GetSunday()
        {
            try
            {
                int dayUntilSunday = ((int)DayOfWeek.Sunday - (int)day.DayOfWeek + 7) % 7;
                return day.AddDays(dayUntilSunday);
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }

            return day;
        }

        /// <summary>
        /// Queries the server for appointments of the employees in EmployeeIds, from day through
        /// lastDay. The upper bound is lastDay plus one day with IsLessThan, so the whole last day
        /// is included; for a Monday-to-Sunday week the bound is the following Monday. The
        /// parameters hide the fields of the same name.
        /// </summary>
        private async Task<List<Appointment>> GetAppointments(DateTime day, DateTime lastDay)
        {
            try
            {
                // Registers the first day as fetched before the query runs; the visible-dates
                // handler checks this list.
                dayDateTimeStringsList.Add(day.Date.ToString("MM/dd/yyyy", enUs));

                var recordFilter = ConnectionHelper.GetFilters(
                    new[]
                    {
                        "eac8d708-dd43-46ce-b2e3-5ba98a4c27de",
                        "eac8d708-dd43-46ce-b2e3-5ba98a4c27de",
                        "5902176b-c6ba-4f2a-a23f-1112c7e40717"
                    },
                    new[]
                    {
                        FilterComparisonOperator.IsGreaterThanOrEqualTo,
                        FilterComparisonOperator.IsLessThan,
                        FilterComparisonOperator.Equals
                    },
                    new[]
                    {
                        day.Date.ToString("MM/dd/yyyy", enUs),
                        lastDay.AddDays(1).Date.ToString("MM/dd/yyyy", enUs),
                        EmployeeIds
                    });
                // With several Ids the same filter is rebuilt with IsAnyOf in place of Equals, and
                // the whole ';'-joined string is passed as its value.
                if (EmployeeIds.Contains(";"))
                {
                    recordFilter = ConnectionHelper.GetFilters(
                        new[]
                        {
                            "eac8d708-dd43-46ce-b2e3-5ba98a4c27de",
                            "eac8d708-dd43-46ce-b2e3-5ba98a4c27de",
                            "5902176b-c6ba-4f2a-a23f-1112c7e40717"
                        },
                        new[]
                        {
                            FilterComparisonOperator.IsGreaterThanOrEqualTo,
                            FilterComparisonOperator.IsLessThan,
                            FilterComparisonOperator.IsAnyOf
                        },
                        new[]
                        {
                            day.Date.ToString("MM/dd/yyyy", enUs),
                            lastDay.AddDays(1).Date.ToString("MM/dd/yyyy", enUs),
                            EmployeeIds
                        });
                }

                // A further condition that excludes one field value is added to either filter.
                recordFilter = ConnectionHelper.CombineRecordFilter(recordFilter,
                    ConnectionHelper.GetFilter(
                        "520cb238-6350-4b3f-8288-61e7f13d5b2f",
                        FilterComparisonOperator.EqualsNot,
                        "3"));

                // Results are sorted descending on one field. The list comes from the server only
                // and holds no device calendar entries.
                return await new AppointmentModel(userEmployeeId, false).GetItems(recordFilter,
                    ConnectionHelper.GetSorting("162a201a-3a11-4333-bbd6-2d6e8f3fb796", SortingDirection.Descending),
                    100, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }

            // Reached only when the catch block completes; the callers then get an empty list.
            return new List<Appointment>();
        }

        /// <summary>
        /// Reads the category's color as a hex string through a field lookup. An empty record Id or
        /// an empty lookup result gives light gray. Any failure is thrown from the catch block to
        /// the caller.
        /// </summary>
        private async Task<Color> GetCategoryColor(string recordId)
        {
            try
            {
                if (!string.IsNullOrEmpty(recordId))
                {
                    var color = await ServiceHelper.LookupFieldValue("8bf052bd-7fab-48e1-90e3-0ad468a95d96", "ca70e09b-fbf7-4857-b23e-377562bf84cf", recordId);
                    if (!string.IsNullOrEmpty(color))
                    {
                        return Color.FromHex(color);
                    }
                }

                return Color.LightGray;
            }
            catch (Exception e)
            {
                throw new Exception().AddException(e);
            }
        }

        /// <summary>
        /// This is async void, so the label fills in after the constructor or Refresh have already
        /// moved on.
        /// </summary>
        private async void LoadNameOfEmployees()
        {
            try
            {
                // With several Ids, each name is looked up in turn and the names are joined with "
                // | ". No separator follows the name whose Id equals the last Id, and Ids whose
                // lookup returns an empty name are skipped. Example: Ids a;b with names A and B
                // give "A | B".
                if (EmployeeIds.Contains(";"))
                {
                    var ids = EmployeeIds.Split(';');
                    FilterLabel.Text = "";
                    foreach (var id in ids)
                    {
                        var name = await ServiceHelper.LookupFieldValue(
                            "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",
                            "5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                            id);
                        if (!string.IsNullOrEmpty(name))
                        {
                            if (id == ids[ids.Length - 1])
                            {
                                FilterLabel.Text += name;
                            }
                            else
                            {
                                FilterLabel.Text += name + " | ";
                            }
                        }
                    }
                }
                else
                {
                    var nameOfEmployee = await ServiceHelper.LookupFieldValue(
                        "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",
                        "5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                        EmployeeIds);
                    // A single Id sets the label to whatever the lookup returns, even an empty
                    // value.
                    FilterLabel.Text = nameOfEmployee;
                }
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        /// <summary>
        /// Replaces EmployeeIds, taking the stored employeeId preference (or an empty string) when
        /// the argument is null. It then clears all loaded state and reloads the current range in
        /// one query.
        /// </summary>
        public async Task Refresh(string employeeId = null, RecordFilter filter = null)
        {
            try
            {
                EmployeeIds = employeeId == null
                    ? PreferenceHelper.GetValue("employeeId", "")
                    : employeeId;
                LoadNameOfEmployees();
                appointmentsList.Clear();
                appointmentCollection.Clear();
                // Clearing the cache lets the visible-dates handler fetch ranges again after this
                // reload.
                dayDateTimeStringsList.Clear();
                // Week mode snaps the range to Monday through Sunday around day. Day mode keeps
                // day and lastDay as they are.
                if (view == AppointmentScheduleView.WeekView)
                {
                    day = GetMonday();
                    lastDay = GetSunday();
                }
                else if (view == AppointmentScheduleView.MonthView)
                {
                    // The month is taken from the middle of the visible range, which lies in the
                    // month currently shown. For March this gives the 1st to the 31st.
                    var shown = day.AddDays((lastDay - day).Days / 2);
                    day = new DateTime(shown.Year, shown.Month, 1);
                    lastDay = new DateTime(shown.Year, shown.Month, 1).AddMonths(1).AddDays(-1);
                }

                // The list is replaced by the server result alone, not merged.
                appointmentsList = await GetAppointments(day, lastDay);

                foreach (var appointment in appointmentsList)
                {
                    // Uses the same end-date rule as the visible-dates handler, with one extra day
                    // for absences and full-day entries.
                    var endDate = appointment.End;

                    if (appointment.IsFromAbsence)
                    {
                        endDate = endDate.AddDays(1);
                    }
                    else if (appointment.FullDay)
                    {
                        endDate = endDate.AddDays(1);
                    }

                    var scheduleAppointment = new ScheduleAppointment
                    {
                        StartTime = appointment.Begin,
                        EndTime = endDate,
                        Color = await GetCategoryColor(appointment.CategoryId),
                        Subject = appointment.Name,
                        Notes = appointment.Id
                    };
                    appointmentCollection.Add(scheduleAppointment);
                }

                Schedule.DataSource = appointmentCollection;
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }


        /// <summary>
        /// Returning true consumes the hardware back button, so the button does not pop this page.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        /// <summary>
        /// If the main page is a MenuPage, its detail is replaced by a fresh navigation page built
        /// from its master, and the menu is closed. Otherwise every page above the root is removed
        /// from the navigation stack.
        /// </summary>
        private void TileMenu_Clicked(object sender, EventArgs e)
        {
            if (Application.Current.MainPage is MenuPage menuPage)
            {
                menuPage.Detail = new BaseNavigationPage().GetBaseNavigationPage(menuPage.Master);
                menuPage.IsPresented = false;
            }
            else
            {
                // A copy of the stack is walked from the top down to index 1. Removing pages
                // therefore does not disturb the loop, and the root at index 0 stays.
                var pages = Navigation.NavigationStack.ToList();
                for (var i = pages.Count - 1; i > 0; i--)
                    Navigation.RemovePage(pages[i]);
            }
        }
    }
}
