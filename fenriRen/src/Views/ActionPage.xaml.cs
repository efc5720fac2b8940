/*
 * Runs a time-clock page on which the signed-in employee records come, go, break-begin and
 * break-end actions through a web service. On load it gets the session's employee id, shows this
 * year's leave and hours balance, and loads today's newest logging entry. It then enables only the
 * buttons that may follow that entry. Each button creates a new entry with its action code and
 * reloads the newest entry, so the buttons and the last-action label move to the next state. The
 * buttonPressed flag is shared by all four action handlers, so only one registration runs at a
 * time.
 */
using System;
using System.Threading.Tasks;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace fenriRen.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActionPage : ContentPage
    {
        /// <summary>
        /// Shared client used both to read the session and to create logging records.
        /// </summary>
        private readonly WebServiceClient client = new WebServiceClient();

        /// <summary>
        /// Set once during loading and reused by every registration; if loading fails it stays
        /// null.
        /// </summary>
        private string employeeId;
        /// <summary>
        /// Also assigned inside GetAndSetLastWorkingTimeLoggingEntryByEmployee, which returns this
        /// field, so a query that finds nothing keeps the previous value.
        /// </summary>
        private WorkingTimeLoggingEntry lastWorkingTimeLoggingEntry;
        /// <summary>
        /// Set by an action handler before its web call and cleared in RegisterWorkingTime's
        /// finally block.
        /// </summary>
        private bool buttonPressed;
        
        public ActionPage()
        {
            InitializeComponent();
            // Not awaited, so the constructor returns before any data arrives and the buttons keep
            // their XAML state until loading finishes.
            AyncConstructor();
        }

        private async void AyncConstructor()
        {
            try
            {
                // Without a connection nothing is loaded and an error is reported instead.
                if (NetworkConnectionHelper.IsInternet)
                {
                    employeeId = (await client.GetSessionInfo()).User.EmployeeId;
                    // The employee id must be fetched first because every later query filters by
                    // it; button state is set last because it depends on the loaded entry.
                    await GetAndSetHolidayAndTimeHoursByEmployee(employeeId);
                    lastWorkingTimeLoggingEntry = await GetAndSetLastWorkingTimeLoggingEntryByEmployee(employeeId);
                    SetButtonAvailabilityByLastWorkingTimeLoggingEntry(lastWorkingTimeLoggingEntry);
                }
                else
                {
                    ExceptionHelper.ThrowException(new Exception("Keine Internetverbindung vorhanden, Aktion nicht möglich."), "Systemfehler");
                }
            }
            catch (Exception ex)
            {
                // Failures from any loading step, including errors rethrown by the helper methods,
                // end up here and are reported instead of crashing the page.
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private async void ComeButton_OnClicked(object sender, EventArgs e)
        {
            // The flag is checked and set before the await, so a second tap during the web call
            // returns at once.
            if (buttonPressed) return;
            buttonPressed = true;

            // The code "1" is the action type that
            // SetButtonAvailabilityByLastWorkingTimeLoggingEntry later matches in its case "1".
            await RegisterWorkingTime("1");
        }

        private async void GoButton_OnClicked(object sender, EventArgs e)
        {
            if (buttonPressed) return;
            buttonPressed = true;

            await RegisterWorkingTime("2");
        }

        private async void BreakBegin_OnClicked(object sender, EventArgs e)
        {
            if (buttonPressed) return;
            buttonPressed = true;

            await RegisterWorkingTime("3");
        }

        private async void BreakEnd_OnClicked(object sender, EventArgs e)
        {
            if (buttonPressed) return;
            buttonPressed = true;

            await RegisterWorkingTime("4");
        }

        private void Statistic_OnClicked(object sender, EventArgs e)
        {
            // Toggles the statistic area with each click; it needs no server call.
            StatisticGrid.IsVisible = !StatisticGrid.IsVisible;
        }

        private void UpdateLastActionLabel(string value)
        {
            LastActionLabel.Text = "Letzte Aktion: " + value;
        }

        private async Task<WorkingTimeLoggingEntry> GetAndSetLastWorkingTimeLoggingEntryByEmployee(string employeeId)
        {
            try
            {
                var now = DateTime.Now;
                // Midnight of the current local day, used as the lower bound; the upper bound is
                // the following midnight, and both bounds are inclusive.
                var startDay = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);

                // Filters on the employee and on one time field, which appears twice to form a
                // range. The results are sorted descending on that same field, so entries[0] is
                // today's latest entry.
                var entries = await new WorkingTimeLoggingEntryModel().GetItems(
                    ConnectionHelper.GetFilters(
                        new[] { "98557d1d-54b5-460d-90c7-1a87fa8621d2", "e849d6c9-2035-4953-bdb9-0155ddfa3c67", "e849d6c9-2035-4953-bdb9-0155ddfa3c67" },
                        new[] { FilterComparisonOperator.Equals, FilterComparisonOperator.IsGreaterThanOrEqualTo, FilterComparisonOperator.IsLessThanOrEqualTo },
                        new[]
                        {
                            employeeId,
                            ChangeDateTimeToCorrectWsValue(startDay),
                            ChangeDateTimeToCorrectWsValue(startDay.AddDays(1))
                        }
                    ),
                    ConnectionHelper.GetSorting("e849d6c9-2035-4953-bdb9-0155ddfa3c67", SortingDirection.Descending),
                    1,
                    0,
                    ArchiveFilterType2.OnlyCurrent,
                    ReadStateFilterType.All,
                    false
                );

                // With no entries the label keeps its old text and the method returns the field
                // unchanged.
                if (entries != null && entries.Count > 0)
                {
                    lastWorkingTimeLoggingEntry = entries[0];

                    if (lastWorkingTimeLoggingEntry != null)
                    {
                        UpdateLastActionLabel("\"" + BusinessObjectHelper.GetWorkingTimeLoggingEntryActionName(lastWorkingTimeLoggingEntry.ActionType) + "\" am " + lastWorkingTimeLoggingEntry.Time.ToShortDateString() + " um " + lastWorkingTimeLoggingEntry.Time.ToShortTimeString() + " Uhr");
                    }
                }

                return lastWorkingTimeLoggingEntry;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private async Task GetAndSetHolidayAndTimeHoursByEmployee(string employeeId)
        {
            try
            {
                // Requests the year-account rows for this employee and the current year, which is
                // passed as a string such as the four-digit year.
                var entries = await new AddressYearAccountModel().GetItems(
                    ConnectionHelper.GetFilters(
                        new[] { "ecc0ef09-7548-47fc-b156-06c5f92c840a", "ab39256e-5f4e-4be9-8375-3c6f72b1121f" },
                        new[] { FilterComparisonOperator.Equals, FilterComparisonOperator.Equals },
                        new[]
                        {
                            employeeId,
                            DateTime.Now.Year.ToString()
                        }
                    ),
                    null,
                    -1,
                    0,
                    ArchiveFilterType2.OnlyCurrent,
                    ReadStateFilterType.All,
                    false
                );

                // Only exactly one row counts as valid; zero or several rows show "-"
                // placeholders.
                if (entries != null && entries.Count == 1)
                {
                    RemainingLeaveLabel.Text = "Resturlaub: " + GetFloatDisplayValue(entries[0].RemainingLeaveFloat, 2) + " Tage";
                    TotalHoursBalance.Text = "Gesamtstundensaldo: " + GetFloatDisplayValue(entries[0].TotalHoursBalanceFloat, 2) + " h";
                }
                else
                {
                    RemainingLeaveLabel.Text = "Resturlaub: - Tage";
                    TotalHoursBalance.Text = "Gesamtstundensaldo: - h";
                }
            }
            catch (Exception ex)
            {
                RemainingLeaveLabel.Text = "Resturlaub: - Tage";
                TotalHoursBalance.Text = "Gesamtstundensaldo: - h";
                // The placeholders are set before the error is reported, so stale or empty values
                // are never left on screen.
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private void SetButtonAvailabilityByLastWorkingTimeLoggingEntry(WorkingTimeLoggingEntry workingTimeLoggingEntry)
        {
            // No entry today means only the come action is allowed.
            if (workingTimeLoggingEntry == null)
            {
                EnableButtons(ComeButton);
                DisableButtons(GoButton, BreakBeginButton, BreakEndButton);
            }
            else
            {
                // Allowed next actions: after "1" go or break begin, after "2" come, after "3"
                // break end, after "4" break begin or go; any other code leaves the buttons as
                // they were.
                switch (workingTimeLoggingEntry.ActionType)
                {
                    case "1":
                        EnableButtons(GoButton, BreakBeginButton);
                        DisableButtons(ComeButton, BreakEndButton);
                        break;
                    case "2":
                        EnableButtons(ComeButton);
                        DisableButtons(GoButton, BreakBeginButton, BreakEndButton);
                        break;
                    case "3":
                        EnableButtons(BreakEndButton);
                        DisableButtons(GoButton, ComeButton, BreakBeginButton);
                        break;
                    case "4":
                        EnableButtons(BreakBeginButton, GoButton);
                        DisableButtons(BreakEndButton, ComeButton);
                        break;
                }
            }
        }

        private void EnableButtons(params Syncfusion.XForms.Buttons.SfButton[] buttons)
        {
            foreach (var button in buttons)
            {
                button.IsEnabled = true;
                // Opacity 0.75 for enabled and 0.25 for disabled gives the user a visible cue in
                // addition to IsEnabled.
                button.Opacity = 0.75;
            }
        }

        private void DisableButtons(params Syncfusion.XForms.Buttons.SfButton[] buttons)
        {
            foreach (var button in buttons)
            {
                button.IsEnabled = false;
                button.Opacity = 0.25;
            }
        }

        private async Task RegisterWorkingTime(string actionTypeStoreValue)
        {
            try
            {
                var time = DateTime.Now;
                // An empty or null record id is treated as a failed save.
                var recordId = await CreateWorkingTimeLoggingEntry(actionTypeStoreValue, employeeId, time);
                if (!String.IsNullOrEmpty(recordId))
                {
                    // The state is reloaded from the server rather than built locally, so the
                    // buttons reflect what was actually stored.
                    lastWorkingTimeLoggingEntry = await GetAndSetLastWorkingTimeLoggingEntryByEmployee(employeeId);
                    SetButtonAvailabilityByLastWorkingTimeLoggingEntry(lastWorkingTimeLoggingEntry);

                    await Navigation.PushPopupAsync(new EditPopupPage("Aktion erfolgreich gespeichert."), true);
                    // Leaves the success popup visible for two seconds; the finally block then
                    // closes it.
                    await Task.Delay(new TimeSpan(0, 0, 0, 2));
                }
                else
                {
                    throw new Exception("Aktion konnte nicht gespeichert werden");
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
            finally
            {
                try
                {
                    // Cleared before popping, so an error from PopPopupAsync cannot leave all
                    // action buttons locked; any such error is ignored.
                    buttonPressed = false;
                    await Navigation.PopPopupAsync(true);
                }
                catch
                {
                    // ignored
                }
            }
        }

        private async Task<string> CreateWorkingTimeLoggingEntry(string actionTypeStoreValue, string employeeId, DateTime time)
        {
            try
            {
                // Writes the employee, the action code and the timestamp into three fields of a
                // new record; the timestamp uses the same field that the daily query filters and
                // sorts on.
                var recordId = await client.CreateRecord(
                    "792cc2eb-4582-4605-9ff8-a6006c143fa7",
                    new[]
                    {
                        new WsFieldValue("98557d1d-54b5-460d-90c7-1a87fa8621d2", employeeId),
                        new WsFieldValue("66e23282-b785-4e4c-8126-09ca10353560", actionTypeStoreValue),
                        new WsFieldValue("e849d6c9-2035-4953-bdb9-0155ddfa3c67", ChangeDateTimeToCorrectWsValue(time))
                    }
                );

                return recordId;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private string ChangeDateTimeToCorrectWsValue(DateTime dateTime)
        {
            // Combines the date with the TimeSpan's default text; for example, 8:30:15 in the
            // morning becomes "yyyy-MM-dd 08:30:15" with the actual date, and fractional seconds
            // are appended when they are not zero.
            return $"{dateTime.Date:yyyy-MM-dd} {dateTime.TimeOfDay}";
        }

        private string GetFloatDisplayValue(float f, int decimals)
        {
            // float.MinValue acts as a no-value marker and yields an empty string, so the label
            // then reads, for example, "Resturlaub:  Tage".
            if (f == float.MinValue) return String.Empty;

            switch (decimals)
            {
                case 1:
                    return f.ToString("F1");
                case 2:
                    // Fixed two decimals, for example 12.5 becomes "12.50", using the current
                    // culture's decimal separator.
                    return f.ToString("F2");
                case 3:
                    return f.ToString("F3");
                case 4:
                    return f.ToString("F4");
                default:
                    // Any other decimals value falls back to a custom pattern with up to three
                    // optional decimals.
                    return f.ToString("##.###");
            }
        }
    }
}
