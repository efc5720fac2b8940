/*
 * Builds a two-tab appointments page with a schedule tab and a list tab of appointments filtered
 * by the schedule page's employee ids. It restores the last selected tab from app preferences and
 * writes the choice back whenever the tab changes. On iOS both tabs get icon images.
 */
using System;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.WebService;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views.AppointmentViews
{
    class TabbedAppointmentsPage : TabbedPage
    {
        public TabbedAppointmentsPage(string userEmployeeId, string employeeId, AppointmentScheduleView view)
        {
            // The schedule opens at the current date and time.
            AppointmentsSchedulePage schedulePage = new AppointmentsSchedulePage(userEmployeeId, employeeId, view, DateTime.Now);
            if (Device.RuntimePlatform == Device.iOS)
                schedulePage.IconImageSource = (ImageSource)"Planning";

            var filter = ConnectionHelper.GetFilter("5902176b-c6ba-4f2a-a23f-1112c7e40717", WebService.WebServiceModels.FilterComparisonOperator.Equals, schedulePage.EmployeeIds);
            // A semicolon in EmployeeIds marks several ids, so "a;b" uses IsAnyOf while a single
            // "a" keeps Equals.
            if(schedulePage.EmployeeIds.Contains(";"))
            {
                filter = ConnectionHelper.GetFilter("5902176b-c6ba-4f2a-a23f-1112c7e40717", WebService.WebServiceModels.FilterComparisonOperator.IsAnyOf, schedulePage.EmployeeIds);
            }
            DefaultListViewPage appListPage = new DefaultListViewPage("e9884ea3-b87e-408c-bcbe-9bbdaffe20ae", "8d9265c2-6078-49ea-9c4d-b03f004abf72", "Termine", filter, "Liste");
            if (Device.RuntimePlatform == Device.iOS)
                appListPage.IconImageSource = (ImageSource)"list.png";

            Children.Add(schedulePage);
            Children.Add(appListPage);

            // The default of 0 opens the schedule on first launch, and any other stored value
            // selects the list.
            var currentPageIndex = Preferences.Get("calendarIndex", 0);
            if (currentPageIndex == 0)
                CurrentPage = schedulePage;
            else
                CurrentPage = appListPage;
            // Subscribed only after the stored tab is restored, so adding the children does not
            // overwrite the preference before it is read.
            CurrentPageChanged += AppointmentEditorPage_CurrentPageChanged;
        }

        private void AppointmentEditorPage_CurrentPageChanged(object sender, EventArgs e)
        {
            // Only a tab titled "Terminplaner" stores 0 and every other title stores 1, matching
            // the check in the constructor.
            var currentab = CurrentPage.Title == "Terminplaner" ? 0 : 1;
            Preferences.Set("calendarIndex", currentab);
        }
    }
}
