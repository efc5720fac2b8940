/*
 * Shows the signed-in employee's absences for one year in a Syncfusion schedule and opens the
 * default editor to edit or create them. CreateView loads the session, removes the add button
 * without create permission, and fills the shared appointment collection for the current year. The
 * visible-dates handler reloads that collection when the user scrolls into another year, and
 * Refresh resets it to the current year. Each absence becomes an appointment whose Notes carries
 * the absence id, which the double-tap handler passes to the editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using fenriRen.BaseElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.ViewModels;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Syncfusion.SfSchedule.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Color = Xamarin.Forms.Color;

namespace fenriRen.Views.Absences
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AbsencesSchedulerPage: ContentPage, IRefreshView
    {
        /// <summary>
        /// Starts as an empty Session and is replaced once GetSessionInfo completes in CreateView;
        /// the double-tap handler reads its permissions.
        /// </summary>
        private Session session = new Session();
        private readonly WebServiceClient client = new WebServiceClient();
        
        /// <summary>
        /// Year whose absences are in appointmentCollection, kept as a string so it can be compared
        /// with visible dates and passed as a filter value.
        /// </summary>
        string year;
        /// <summary>
        /// One collection instance is cleared and refilled on each reload and reassigned as the
        /// schedule's DataSource.
        /// </summary>
        private readonly ScheduleAppointmentCollection appointmentCollection =
            new ScheduleAppointmentCollection();
        
        public AbsencesSchedulerPage()
        {
            InitializeComponent();

            // Points the schedule's resource lookup at this assembly's embedded resources, with a
            // different base name per platform; on any other platform the manager is left as it
            // is.
            if (Device.RuntimePlatform == "Android")
            {
                ScheduleResourceManager.Manager = new System.Resources.ResourceManager("fenriRen.Resources.Syncfusion.SfSchedule.Forms",
                        GetType().GetTypeInfo().Assembly);
            }
            else if (Device.RuntimePlatform == "iOS")
            {
                ScheduleResourceManager.Manager = new System.Resources.ResourceManager("fenriRen.Resources.Syncfusion",
                        GetType().GetTypeInfo().Assembly);
            }
            //Initalize Create Screen
            CreateView();
        }

        /// <summary>
        /// async void, so the constructor does not wait for it: the page appears first, and
        /// appointments arrive after the session and absence calls return. Exceptions are caught
        /// here because none could reach a caller.
        /// </summary>
        private async void CreateView()
        {
            try
            {
                session = await client.GetSessionInfo();
                
                if (!PermissionHelper.GetPermission(session.Permission.ObjectPermissionsField, "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272", PermissionField.Create))
                {
                    ToolbarItems.Remove(AddButton);
                }
                
                AbsencesScheduler.VisibleDatesChangedEvent += AbsencesScheduler_OnVisibleDatesChangedEvent;
                    
                year = DateTime.Now.Year.ToString();
                
                if (year != DateTime.Now.Year.ToString()) 
                    AbsencesScheduler.MoveToDate = new DateTime(Convert.ToInt32(year), 1, 1);

                var list = await GetAbsences(year);
                
                foreach (var absence in list)
                {
                    // Begin and End are taken as whole days, and one day is added to End. An
                    // absence ending on the 5th therefore covers that whole day and stops at
                    // midnight at the start of the 6th.
                    var appointment = new ScheduleAppointment
                    {
                        StartTime = Convert.ToDateTime(absence.Begin),
                        EndTime = Convert.ToDateTime(absence.End).AddDays(1),
                        Color = Color.FromHex(absence.CategoryColor),
                        Subject = absence.Name,
                        Notes = absence.Id
                    };
                    
                    appointmentCollection.Add(appointment);
                }

                AbsencesScheduler.DataSource = appointmentCollection;
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }
        
        /// <summary>
        /// Loads absences that match two equality filters: the year and the employeeId stored in
        /// preferences, or an empty string if none is stored. A null or empty result gives an empty
        /// list, as does a caught exception once ExceptionHelper.ThrowException returns, so callers
        /// loop without checks.
        /// </summary>
        private async Task<List<Absence>> GetAbsences(string year)
        {
            try
            {
                //Add Filter for Loading only Data from selected year
                var filter1Ids = new[] { "323d5a71-0c39-4836-8043-3fb61099880a", "2b1195d5-b544-4f98-9a09-235c66811025" };
                var filter1Comparison = new[]
                {
                    FilterComparisonOperator.Equals, FilterComparisonOperator.Equals
                };
                var filter1Values = new[] { year, PreferenceHelper.GetValue("employeeId", "") };

                var absenceList = await new AbsenceSchedulerModel().GetItems(ConnectionHelper.GetFilters(filter1Ids, filter1Comparison, filter1Values));

                if (absenceList == null || absenceList.Count == 0) return new List<Absence>();

                return absenceList;
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
                return new List<Absence>();
            }
        }

        private async void AbsencesScheduler_OnVisibleDatesChangedEvent(object sender, VisibleDatesChangedEventArgs e)
        {
            try
            {
                // The middle visible date decides the year, so leading or trailing days of a month
                // view that fall in another year do not switch the loaded year.
                var date = e.visibleDates[e.visibleDates.Count / 2];

                // Reloads only when the middle date's year differs from the loaded one; moving
                // within a year keeps the current appointments.
                if (date.Year.ToString() != year)
                {
                    year = date.Year.ToString();
                
                    var list1 = await GetAbsences(year);
                    // Clearing after the await keeps the old year's appointments visible while the
                    // new ones load.
                    appointmentCollection.Clear();
                
                    foreach (var absence in list1)
                    {
                        var appointment = new ScheduleAppointment
                        {
                            StartTime = Convert.ToDateTime(absence.Begin),
                            EndTime = Convert.ToDateTime(absence.End).AddDays(1),
                            Color = Color.FromHex(absence.CategoryColor),
                            Subject = absence.Name,
                            Notes = absence.Id
                        };
                    
                        appointmentCollection.Add(appointment);
                    }
                
                    AbsencesScheduler.DataSource = appointmentCollection;
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert("Systemfehler", ex.Message, "Ok");
            }
        }

        /// <summary>
        /// A tap on an appointment opens the editor in Edit mode for the absence id kept in Notes.
        /// A tap on an empty cell opens Create mode, but only with create permission on the absence
        /// object.
        /// </summary>
        private async void AbsencesScheduler_OnCellDoubleTapped(object sender, CellTappedEventArgs e)
        {
            try
            {
                if (e.Appointments != null && e.Appointments.Count > 0)
                {
                    ScheduleAppointment appointmentInfo = (ScheduleAppointment)e.Appointments[0];
                    
                    await Navigation.PushAsync(new DefaultEditor.DefaultEditorPage(DefaultEditor.Enums.Module.Absence, DefaultEditor.Enums.EditorViewType.Edit, appointmentInfo.Notes, previousPage: this));
                }
                else if (PermissionHelper.GetPermission(session.Permission.ObjectPermissionsField, "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272", PermissionField.Create))
                {
                    await Navigation.PushAsync(new DefaultEditor.DefaultEditorPage(DefaultEditor.Enums.Module.Absence, DefaultEditor.Enums.EditorViewType.Create, previousPage: this));
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert("Systemfehler", ex.Message, "Ok");
            }
        }
        
        private void AbsencesScheduler_OnCellTapped(object sender, CellTappedEventArgs e)
        {
        }
        
        /// <summary>
        /// Only reachable with create permission, since CreateView removes this button otherwise.
        /// </summary>
        private void AddButton_OnClicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new DefaultEditor.DefaultEditorPage(DefaultEditor.Enums.Module.Absence,
                DefaultEditor.Enums.EditorViewType.Create, previousPage: this));
        }
        
        /// <summary>
        /// Returning true marks the hardware back press as handled, so it does not leave this page.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }
        
        /// <summary>
        /// Implements IRefreshView. It always returns to the current year, whatever year is
        /// visible, and clears before loading, so the schedule stays empty until the call finishes.
        /// </summary>
        public async System.Threading.Tasks.Task Refresh(string recordId = null, RecordFilter filter = null)
        {
            try
            {
                appointmentCollection.Clear();

                year = DateTime.Now.Year.ToString();
                var list = await GetAbsences(year);
                
                foreach (var absence in list)
                {
                    var appointment = new ScheduleAppointment
                    {
                        StartTime = Convert.ToDateTime(absence.Begin),
                        EndTime = Convert.ToDateTime(absence.End).AddDays(1),
                        Color = Color.FromHex(absence.CategoryColor),
                        Subject = absence.Name,
                        Notes = absence.Id
                    };
                    
                    appointmentCollection.Add(appointment);
                }

                AbsencesScheduler.DataSource = appointmentCollection;
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        /// <summary>
        /// On days that have appointments, an empty time format hides the time text in the inline
        /// list.
        /// </summary>
        private void AbsencesScheduler_OnOnMonthInlineLoadedEvent(object sender, MonthInlineLoadedEventArgs e)
        {
            var list = e.appointments.Cast<ScheduleAppointment>().ToList();
            
            if (list.Count > 0)
            {
                e.monthInlineViewStyle.TimeTextFormat = "";
            }
        }

        /// <summary>
        /// Replaces each inline appointment view with a label of start date, end date and subject.
        /// AddDays(-1) undoes the day added when the appointment was built, so an absence from the
        /// 3rd to the 5th shows those two dates.
        /// </summary>
        private void AbsencesScheduler_OnOnMonthInlineAppointmentLoadedEvent(object sender, MonthInlineAppointmentLoadedEventArgs e)
        {
            var appointment = (ScheduleAppointment)(object)e.appointment;
            
            var label = new BaseLabel
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.Center,
                Text = appointment.StartTime.ToString("dd.MM.yy") + " - " + appointment.EndTime.AddDays(-1).ToString("dd.MM.yy") + " " + appointment.Subject,
                Margin = new Thickness(5)
            };

            e.view = label;
        }
    }
}
