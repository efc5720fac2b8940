// Stands in for Syncfusion.SfSchedule.XForms.SfSchedule (Syncfusion.SfSchedule.XForms): a ContentView listing the visible dates of its
// day/week/month view, each with the appointments of its DataSource that fall on it. "◀"/"▶" move the view as a swipe does
// (VisibleDatesChangedEvent); a date or appointment tap raises CellTapped (double tap: CellDoubleTapped), a weekday tap
// ViewHeaderTapped, the month header HeaderTapped.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Resources;
using Xamarin.Forms;

namespace Syncfusion.SfSchedule.XForms
{
    /// <summary>
    /// Only three views exist here, while Syncfusion's ScheduleView also has WorkWeekView and
    /// TimelineView, so WorkWeekViewSettings is never used by this stub.
    /// </summary>
    public enum ScheduleView { DayView, WeekView, MonthView }
    public enum AppointmentDisplayMode { Appointment }

    public class ScheduleAppointment
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public Color Color { get; set; }
        public string Subject { get; set; }
        public string Notes { get; set; }
        public string Location { get; set; }
    }

    public class ScheduleAppointmentCollection : ObservableCollection<ScheduleAppointment> { }

    public static class ScheduleResourceManager
    {
        /// <summary>
        /// Never read by this stub, whereas Syncfusion's SfSchedule takes its localized texts from
        /// this ResourceManager.
        /// </summary>
        public static ResourceManager Manager { get; set; }
    }

    public class CellTappedEventArgs : EventArgs
    {
        public object Appointment { get; set; }
        public IList Appointments { get; set; }
        public DateTime Datetime { get; set; }
    }

    public class VisibleDatesChangedEventArgs : EventArgs
    {
        public List<DateTime> visibleDates { get; set; }
    }

    public class ViewHeaderTappedEventArgs : EventArgs
    {
        public DateTime DateTime { get; set; }
    }

    public class HeaderTappedEventArgs : EventArgs
    {
        public DateTime DateTime { get; set; }
    }

    public class MonthInlineViewStyle
    {
        public string TimeTextFormat { get; set; } = "HH:mm";
    }

    public class MonthInlineLoadedEventArgs : EventArgs
    {
        public IEnumerable appointments { get; set; }
        public MonthInlineViewStyle monthInlineViewStyle { get; set; }
    }

    public class MonthInlineAppointmentLoadedEventArgs : EventArgs
    {
        public object appointment { get; set; }
        public View view { get; set; }
    }

    public class HeaderStyle { public Color TextColor { get; set; } }

    public class ViewHeaderStyle
    {
        public Color DayTextColor { get; set; }
        public Color DateTextColor { get; set; }
        public Color CurrentDayTextColor { get; set; }
        public Color CurrentDateTextColor { get; set; }
    }

    public class DayLabelSettings { public string TimeFormat { get; set; } }
    public class WeekLabelSettings { public string TimeFormat { get; set; } }
    public class WorkWeekLabelSettings { public string TimeFormat { get; set; } }

    public class DayViewSettings
    {
        public double WorkStartHour { get; set; }
        public double WorkEndHour { get; set; }
        public DayLabelSettings DayLabelSettings { get; set; }
    }

    public class WeekViewSettings
    {
        public double WorkStartHour { get; set; }
        public double WorkEndHour { get; set; }
        public WeekLabelSettings WeekLabelSettings { get; set; }
    }

    public class WorkWeekViewSettings
    {
        public double WorkStartHour { get; set; }
        public double WorkEndHour { get; set; }
        public WorkWeekLabelSettings WorkWeekLabelSettings { get; set; }
    }

    public class MonthViewSettings { public AppointmentDisplayMode AppointmentDisplayMode { get; set; } }

    public class SfSchedule : ContentView
    {
        readonly StackLayout rows = new StackLayout { Spacing = 0 };
        ScheduleView scheduleView = ScheduleView.WeekView;
        int firstDayOfWeek = 1;
        DateTime moveToDate = DateTime.Today;
        IEnumerable dataSource;
        List<DateTime> visibleDates = new List<DateTime>();

        public SfSchedule()
        {
            Content = new ScrollView { Content = rows };
            Render();
        }

        public event EventHandler<CellTappedEventArgs> CellTapped;
        public event EventHandler<CellTappedEventArgs> CellDoubleTapped;
        public event EventHandler<VisibleDatesChangedEventArgs> VisibleDatesChangedEvent;
        public event EventHandler<ViewHeaderTappedEventArgs> ViewHeaderTapped;
        public event EventHandler<HeaderTappedEventArgs> HeaderTapped;
        public event EventHandler<MonthInlineLoadedEventArgs> OnMonthInlineLoadedEvent;
        public event EventHandler<MonthInlineAppointmentLoadedEventArgs> OnMonthInlineAppointmentLoadedEvent;

        public string Locale { get; set; }
        public bool ShowAppointmentsInline { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        /// <summary>
        /// ViewHeaderStyle, MonthViewSettings, WorkEndHour and the label settings' TimeFormat are
        /// stored but never applied here, whereas Syncfusion's SfSchedule uses them to colour view
        /// headers, lay out month appointments, mark working hours and format time labels.
        /// </summary>
        public ViewHeaderStyle ViewHeaderStyle { get; set; }
        public DayViewSettings DayViewSettings { get; set; }
        public WeekViewSettings WeekViewSettings { get; set; }
        public WorkWeekViewSettings WorkWeekViewSettings { get; set; }
        public MonthViewSettings MonthViewSettings { get; set; }

        public ScheduleView ScheduleView { get => scheduleView; set { scheduleView = value; Render(); } }
        /// <summary>1 = Sunday … 7 = Saturday.</summary>
        public int FirstDayOfWeek { get => firstDayOfWeek; set { firstDayOfWeek = value; Render(); } }
        public DateTime MoveToDate { get => moveToDate; set { moveToDate = value; Render(); } }
        public IEnumerable DataSource { get => dataSource; set { dataSource = value; Render(); } }

        CultureInfo Culture => string.IsNullOrEmpty(Locale) ? CultureInfo.CurrentCulture : new CultureInfo(Locale);

        List<DateTime> ComputeVisibleDates()
        {
            var d = moveToDate.Date;
            DateTime WeekStart(DateTime x) => x.AddDays(-(((int)x.DayOfWeek - (firstDayOfWeek - 1)) + 7) % 7);
            switch (scheduleView)
            {
                case ScheduleView.DayView: return new List<DateTime> { d };
                case ScheduleView.MonthView:
                    var start = WeekStart(new DateTime(d.Year, d.Month, 1));
                    return Enumerable.Range(0, 42).Select(i => start.AddDays(i)).ToList();
                default:
                    var ws = WeekStart(d);
                    return Enumerable.Range(0, 7).Select(i => ws.AddDays(i)).ToList();
            }
        }

        void Move(int direction)
        {
            moveToDate = scheduleView == ScheduleView.DayView ? moveToDate.AddDays(direction)
                : scheduleView == ScheduleView.MonthView ? new DateTime(moveToDate.Year, moveToDate.Month, 1).AddMonths(direction)
                : moveToDate.AddDays(7 * direction);
            Render();
        }

        double WorkStartHour => scheduleView == ScheduleView.DayView ? DayViewSettings?.WorkStartHour ?? 0
            : scheduleView == ScheduleView.WeekView ? WeekViewSettings?.WorkStartHour ?? 0 : 0;

        static View Tappable(View view, Action tap, Action doubleTap = null)
        {
            view.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(tap) });
            if (doubleTap != null) view.GestureRecognizers.Add(new TapGestureRecognizer { NumberOfTapsRequired = 2, Command = new Command(doubleTap) });
            return view;
        }

        void Render()
        {
            var dates = ComputeVisibleDates();
            var changed = !dates.SequenceEqual(visibleDates);
            visibleDates = dates;
            var culture = Culture;
            var appointments = dataSource?.OfType<ScheduleAppointment>().ToList() ?? new List<ScheduleAppointment>();

            rows.Children.Clear();
            var header = new StackLayout { Orientation = StackOrientation.Horizontal };
            header.Children.Add(new Button { Text = "◀", Command = new Command(() => Move(-1)) });
            header.Children.Add(Tappable(new Label { Text = moveToDate.ToString("MMMM yyyy", culture), TextColor = HeaderStyle?.TextColor ?? Color.Default, HorizontalOptions = LayoutOptions.CenterAndExpand },
                () => HeaderTapped?.Invoke(this, new HeaderTappedEventArgs { DateTime = moveToDate })));
            header.Children.Add(new Button { Text = "▶", Command = new Command(() => Move(1)) });
            rows.Children.Add(header);

            foreach (var day in dates)
            {
                if (scheduleView == ScheduleView.MonthView && day.Month != moveToDate.Month) continue;
                var onDay = appointments.Where(a => a.StartTime < day.AddDays(1) && (a.EndTime > day || a.StartTime >= day)).OrderBy(a => a.StartTime).ToList();
                // With no time slots in this stub, a date tap reports the day at WorkStartHour,
                // for example 08:00 when it is 8, whereas Syncfusion's SfSchedule reports the time
                // of the tapped slot in day and week views.
                var cellArgs = new CellTappedEventArgs { Appointments = onDay, Datetime = day.AddHours(WorkStartHour) };
                var dayRow = new StackLayout { Orientation = StackOrientation.Horizontal };
                dayRow.Children.Add(Tappable(new Label { Text = day.ToString("ddd", culture) }, () => ViewHeaderTapped?.Invoke(this, new ViewHeaderTappedEventArgs { DateTime = day })));
                dayRow.Children.Add(Tappable(new Label { Text = day.ToString("d", culture) }, () => CellTapped?.Invoke(this, cellArgs), () => CellDoubleTapped?.Invoke(this, cellArgs)));
                rows.Children.Add(dayRow);

                var style = new MonthInlineViewStyle();
                if (scheduleView == ScheduleView.MonthView && ShowAppointmentsInline && onDay.Count > 0)
                    OnMonthInlineLoadedEvent?.Invoke(this, new MonthInlineLoadedEventArgs { appointments = onDay, monthInlineViewStyle = style });
                foreach (var a in onDay)
                {
                    var times = string.IsNullOrEmpty(style.TimeTextFormat) ? "" : a.StartTime.ToString(style.TimeTextFormat, culture) + "-" + a.EndTime.ToString(style.TimeTextFormat, culture) + " ";
                    View view = new Label { Text = times + a.Subject, TextColor = a.Color, Margin = new Thickness(20, 0, 0, 0) };
                    if (scheduleView == ScheduleView.MonthView && ShowAppointmentsInline && OnMonthInlineAppointmentLoadedEvent != null)
                    {
                        var args = new MonthInlineAppointmentLoadedEventArgs { appointment = a, view = view };
                        OnMonthInlineAppointmentLoadedEvent(this, args);
                        view = args.view ?? view;
                    }
                    var tapArgs = new CellTappedEventArgs { Appointment = a, Appointments = new List<ScheduleAppointment> { a }, Datetime = a.StartTime };
                    rows.Children.Add(Tappable(view, () => CellTapped?.Invoke(this, tapArgs), () => CellDoubleTapped?.Invoke(this, tapArgs)));
                }
            }

            if (changed) VisibleDatesChangedEvent?.Invoke(this, new VisibleDatesChangedEventArgs { visibleDates = dates });
        }
    }
}
