/*
 * Chooses and constructs the Xamarin.Forms page for a module. GetPage is the only public entry
 * point. It resets the NewRecordId preference, then passes the same five arguments to GetPageView,
 * or to GetTalraraPageView when useTalraraView is true. Both switches mostly build
 * DefaultListViewPage instances from the caller's object id, navigation id, caption and filter.
 * Appointment, Absence and Message compare navigationOid with a fixed id to pick a specialised
 * page or fixed ids. The employee id read once in the constructor feeds the appointment pages and
 * filters, and any module without a case yields null.
 */
using fenriRen.Enums;
using fenriRen.Models;
using fenriRen.Views;
using fenriRen.Views.Absences;
using fenriRen.Views.AddressViews;
using fenriRen.Views.AppointmentViews;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.MessageViews;
using fenriRen.Views.OwnViews;
using fenriRen.Views.StoppwatchViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Helper
{
    /// <summary>
    /// Maps a module to the page that opens for it, with one layout for the Talrara view and one
    /// for the standard view.
    /// </summary>
    internal class NavigationHelper
    {
        /// <summary>
        /// Read once when the helper is built and reused by every Appointment branch, so this
        /// instance never sees a later change to the stored employee id.
        /// </summary>
        private readonly string employeeId;

        public NavigationHelper()
        {
            // GetValue may start a session refresh and wait up to 2500 ms when the stored id is
            // empty, so constructing this helper can pause the calling thread.
            employeeId = PreferenceHelper.GetValue(PreferenceHelper.EmployeeId);
        }

        /// <summary>
        /// Talrara layout: most list modules call the seven-argument DefaultListViewPage
        /// constructor, while GetPageView uses the ten-argument one for the same modules.
        /// </summary>
        private Page GetTalraraPageView(Module module, string linkedBusinessObjectOid, string navigationOid, string caption, RecordFilter linkedListViewFilter)
        {
            // Unlisted modules and CustomerItInventorySpecifications reach the final null return,
            // so callers of GetPage must cope with a null page.
            switch (module)
            {
                // Ticket, Service, ContactNote and Task each pass the caller's four values
                // unchanged, followed by null, false and null.
                case Module.Ticket:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);
                case Module.Service:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);
                case Module.ContactNote:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);
                case Module.Task:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);
                // TicketTimer, Password and AddressYearAccount build their pages from none of the
                // method's arguments, so caption and filter are dropped for them.
                case Module.TicketTimer:
                    return new StoppwatchesPage();
                case Module.Password:
                    return new PasswordLoginPage(null, null);
                case Module.Address:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);
                case Module.SalesOpportunity:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);
                case Module.Appointment:
                    // Only an exact, case-sensitive match opens the week-view tabbed page, with
                    // employeeId in both id positions. Any other value, null included, builds a
                    // list from fixed object and navigation ids with a filter of one field Equals
                    // employeeId. That list keeps only the caller's caption and ignores the
                    // caller's object id, navigation id and filter.
                    if (navigationOid == "4dfa8066-56bf-4dac-8bad-d74d1dc55ce2")
                    { return new TabbedAppointmentsPage(employeeId, employeeId, AppointmentScheduleView.WeekView); }
                    else
                    { return new DefaultListViewPage("e9884ea3-b87e-408c-bcbe-9bbdaffe20ae", "8d9265c2-6078-49ea-9c4d-b03f004abf72", caption, ConnectionHelper.GetFilter("5902176b-c6ba-4f2a-a23f-1112c7e40717", FilterComparisonOperator.Equals, employeeId), null, false, null); }
                case Module.Document:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);
                case Module.Absence:
                    // The fixed navigation id opens the generic list with the caller's arguments;
                    // every other id, null included, shows AbsencesSchedulerPage instead.
                    if (navigationOid == "835f1932-4cf0-4100-8593-b98dec1ccd1f")
                    { return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null); }
                    else { return new AbsencesSchedulerPage(); }
                case Module.AddressYearAccount:
                    return new AddressYearAccountEditorPage();
                case Module.Message:
                    if (navigationOid == "4e925859-c2ae-4a8f-b615-413a8adc6ed0")
                    {
                        // Local setting 1 supplies the remembered message folder's id and name.
                        var sqlHelper = new SqlHelper();
                        Setting lastFolderSetting = sqlHelper.GetSetting(1);
                        // With no remembered folder id the folder overview opens. Otherwise the
                        // list uses the stored folder name as caption and a filter on the folder
                        // id, and the caller's caption and filter are ignored.
                        if (string.IsNullOrEmpty(lastFolderSetting.LastFolderId))
                        {
                            return new MessageFolderOverviewPage(false);
                        }
                        return new DefaultListViewPage("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", "4e925859-c2ae-4a8f-b615-413a8adc6ed0", lastFolderSetting.LastFolderName,
                            ConnectionHelper.GetFilter("36fed755-821a-41df-b6a0-f101cc80315b", FilterComparisonOperator.Equals, lastFolderSetting.LastFolderId),
                            null, null, null, true);
                    }
                    else
                    {
                        // Other message navigation ids keep the caller's values but use the
                        // eight-argument constructor ending in true, the same call BillBookEntry
                        // makes.
                        return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter,
                            null, null, null, true);
                    }
                case Module.AddressContact:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);
                case Module.CustomerItInventory:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);
                case Module.Project:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);
                case Module.CommunicationData:
                    // CommunicationData is the only Talrara case using the ten-argument
                    // constructor.
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null, false, null, null);
                case Module.Product:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);
                case Module.Transaction:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);
                case Module.BillBookEntry:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter,
                        null, null, null, true);
                case Module.Contract:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);
                case Module.ExternalOrders:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);
                case Module.TimeTrackingEntry:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);
                // CustomerItInventorySpecifications is named only to share the null result with
                // default.
                case Module.CustomerItInventorySpecifications:
                default:
                    return null;
            }
        }

        /// <summary>
        /// Standard layout, used when useTalraraView is false. It returns the same page types as
        /// GetTalraraPageView and differs mainly in which DefaultListViewPage constructor each list
        /// module calls.
        /// </summary>
        private Page GetPageView(Module module, string linkedBusinessObjectOid, string navigationOid, string caption, RecordFilter linkedListViewFilter)
        {
            switch (module)
            {
                case Module.Ticket:
                case Module.Service:
                case Module.ContactNote:
                case Module.Task:
                case Module.Address:
                case Module.SalesOpportunity:
                case Module.Document:
                    // Same page type as the Talrara cases but built with the ten-argument
                    // constructor.
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null, false, null, null);

                // TicketTimer, Password and AddressYearAccount ignore every argument here too.
                case Module.TicketTimer:
                    return new StoppwatchesPage();

                case Module.Password:
                    return new PasswordLoginPage(null, null);

                case Module.Appointment:
                    // Same navigation id rule as the Talrara Appointment branch; keep the two in
                    // step when changing either.
                    if (navigationOid == "4dfa8066-56bf-4dac-8bad-d74d1dc55ce2")
                    { return new TabbedAppointmentsPage(employeeId, employeeId, AppointmentScheduleView.WeekView); }
                    else
                    { return new DefaultListViewPage("e9884ea3-b87e-408c-bcbe-9bbdaffe20ae", "8d9265c2-6078-49ea-9c4d-b03f004abf72", caption, ConnectionHelper.GetFilter("5902176b-c6ba-4f2a-a23f-1112c7e40717", FilterComparisonOperator.Equals, employeeId), null, false, null, false, null, null); }
                // Same fixed-id split as the Talrara Absence branch, but the list is built with
                // the ten-argument constructor.
                case Module.Absence:
                    if (navigationOid == "835f1932-4cf0-4100-8593-b98dec1ccd1f")
                    { return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null, false, null, null); }
                    else { return new AbsencesSchedulerPage(); }

                case Module.AddressYearAccount:
                    return new AddressYearAccountEditorPage();

                case Module.Message:
                    // Same last-folder rule as the Talrara Message branch, including the
                    // dependence on local setting 1.
                    if (navigationOid == "4e925859-c2ae-4a8f-b615-413a8adc6ed0")
                    {
                        var sqlHelper = new SqlHelper();
                        Setting lastFolderSetting = sqlHelper.GetSetting(1);
                        if (string.IsNullOrEmpty(lastFolderSetting.LastFolderId))
                        {
                            return new MessageFolderOverviewPage(false);
                        }
                        return new DefaultListViewPage("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", "4e925859-c2ae-4a8f-b615-413a8adc6ed0", lastFolderSetting.LastFolderName,
                            ConnectionHelper.GetFilter("36fed755-821a-41df-b6a0-f101cc80315b", FilterComparisonOperator.Equals, lastFolderSetting.LastFolderId),
                            null, null, null, true);
                    }
                    else
                    {
                        return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter,
                            null, null, null, true);
                    }

                case Module.AddressContact:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null, false, null, null);

                case Module.CustomerItInventory:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null, false, null, null);

                case Module.Project:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null, false, null, null);

                case Module.CommunicationData:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null, false, null, null);

                case Module.Product:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null, false, null, null);

                case Module.Transaction:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null, false, null, null);

                // Contract and TimeTrackingEntry share one branch here, while the Talrara method
                // lists them separately with the seven-argument call.
                case Module.Contract:
                case Module.TimeTrackingEntry:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null, false, null, null);

                // BillBookEntry uses the eight-argument constructor in both layouts.
                case Module.BillBookEntry:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter,
                        null, null, null, true);

                // Unlike its neighbours this case uses the seven-argument constructor, matching
                // the Talrara layout.
                case Module.ExternalOrders:
                    return new DefaultListViewPage(linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter, null, false, null);

                // Both layouts return null for this module and for any module without a case.
                case Module.CustomerItInventorySpecifications:
                default:
                    return null;
            }
        }

        /// <summary>
        /// Entry point; chooses the Talrara or standard layout from useTalraraView.
        /// </summary>
        public Page GetPage(Module module, string linkedBusinessObjectOid, string navigationOid, string caption, RecordFilter linkedListViewFilter, bool useTalraraView = false)
        {
            // Runs on every call before a layout is chosen, so NewRecordId is cleared even when
            // the module has no page and null comes back.
            Preferences.Set(PreferenceHelper.NewRecordId, null);
            if (!useTalraraView)
            { return GetPageView(module, linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter); }
            else
            { return GetTalraraPageView(module, linkedBusinessObjectOid, navigationOid, caption, linkedListViewFilter); }
        }
    }
}
