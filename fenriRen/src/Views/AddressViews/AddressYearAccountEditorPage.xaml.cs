/*
 * Shows an employee's leave account for one year as a doughnut chart of taken versus remaining
 * leave, plus table sections of detail fields that can be grouped and collapsed. The year comes
 * from the stored setting or, failing that, the current year. The picker lists the years for which
 * the employee has accounts, newest first. CreateView turns the year into a record id, loads the
 * chart values and table sections for that id, and appends them to EditorTableRoot; when no record
 * exists it falls back to the first listed year. Choosing a year in the picker saves it to the
 * setting, clears the table and rebuilds the view.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Threading.Tasks;
using fenriRen.BaseElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.Views.Absences;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.SimpleEditorView;
using fenriRen.Views.SimpleEditorView.EditorModel;
using fenriRen.Views.SimpleEditorView.EditorViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace fenriRen.Views.AddressViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddressYearAccountEditorPage : ContentPage, IPickerEventHandler
    {
        private readonly WebServiceClient client = new WebServiceClient();
        private readonly SqlHelper sqlHelper = new SqlHelper();
        /// <summary>
        /// Id of the year-account record currently shown; CreateView sets it, and it is null when
        /// the lookup finds nothing.
        /// </summary>
        private string recordId;
        /// <summary>
        /// Year being shown, kept as text because it is compared with the Year values from the
        /// service and used as a filter value.
        /// </summary>
        private string year;

        public AddressYearAccountEditorPage()
        {
            InitializeComponent();
            NavigationPage.SetBackButtonTitle(this, "");
            year = DateTime.Now.Year.ToString();
            // Setting 1 keeps the last chosen year, and a non-empty AbsenceYear overrides the
            // calendar year, so the page reopens on the year picked last time.
            var setting = sqlHelper.GetSetting(1);
            if (!string.IsNullOrEmpty(setting.AbsenceYear)) year = setting.AbsenceYear;
            // Both calls are async void and are not awaited, so loading the picker and building
            // the view run at the same time and the constructor returns before either finishes.
            SetPickerValues();
            CreateView(year);
        }

        private async void SetPickerValues()
        {
            try
            {
                // Requests at most 50 accounts of the stored employee id, sorted descending on
                // this field so the newest year comes first.
                var newSorting = ConnectionHelper.GetSorting("ab39256e-5f4e-4be9-8375-3c6f72b1121f",
                    SortingDirection.Descending);
                var newFilter = ConnectionHelper.GetFilter
                    ("ecc0ef09-7548-47fc-b156-06c5f92c840a", FilterComparisonOperator.Equals,
                        PreferenceHelper.GetValue("employeeId", ""));

                var addressYearAccounts =
                    await new AddressYearAccountsIdModel().GetItems(newFilter, newSorting, 50, 0);

                var years = new List<string>();
                // Stays 0 when the shown year is not among the accounts, which selects the first
                // and newest entry.
                var index = 0;

                if (addressYearAccounts != null && addressYearAccounts.Count > 0)
                    foreach (var yearAccount in addressYearAccounts)
                    {
                        years.Add(yearAccount.Year);
                        // Remembers where the shown year sits so the picker opens on it.
                        if (yearAccount.Year == year) index = years.Count - 1;
                    }

                YearPicker.ItemsSource = years;
                YearPicker.SelectedIndex = index;
            }
            catch (Exception ex)
            {
                await DisplayAlert("Systemfehler", ex.Message, "Ok");
            }
        }

        private async void CreateView(string year)
        {
            try
            {
                recordId = await GetRecordIdFromYearAccount(year);

                // No account exists for this year: after the notice, fall back to the first picker
                // entry, or stop when the picker has no years.
                if (string.IsNullOrEmpty(recordId))
                {
                    await DisplayAlert("Hinweis",
                        "Jahreskontentübersicht vom Jahr '" + year + "' konnte nicht geladen werden.", "Ok");
                    if (YearPicker.ItemsSource.Count == 0)
                    {
                        await DisplayAlert("Hinweis", "Sie besitzen keine Jahreskontentübersicht.", "Ok");
                        return;
                    }

                    // The first entry is the newest year because of the descending sort; the
                    // recursive call repeats the lookup and builds the view for that year.
                    var firstYear = (string) YearPicker.ItemsSource[0];
                    CreateView(firstYear);
                    return;
                }

                var yearAccount =
                    await new AddressYearAccountDoughnutModel().GetItem(recordId);

                // Values arrive as comma-formatted strings; GetDoughnutDisplayValue trims them and
                // de-DE parsing reads the comma as the decimal separator, so "12,50" becomes
                // "12,5" and then 12.5.
                var doughnutItems = new ObservableCollection<DoughnutItem>
                {
                    new DoughnutItem("Genehmigter Urlaub", Convert.ToDouble(GetDoughnutDisplayValue(yearAccount.TakenLeave), new CultureInfo("de-DE"))),
                    new DoughnutItem("Resturlaub", Convert.ToDouble(GetDoughnutDisplayValue(yearAccount.RemainingLeave), new CultureInfo("de-DE")))
                };

                Chart.ItemsSource = doughnutItems;
                // The centre label shows the remaining leave as text, trimmed by the same rule as
                // the chart value.
                DoughnutCenterLabel.Text = GetDoughnutDisplayValue(yearAccount.RemainingLeave);

                var tableSections =
                    await new AddressYearAccountEditorView().GetGroupedTableSections(recordId, this);

                foreach (var tableSection in tableSections)
                {
                    var section = new TableSection
                    {
                        Title = tableSection.Title
                    };

                    // A grouping section starts with only its header cell; each tap on the header
                    // adds or removes the field cells.
                    if (tableSection.IsGrouping)
                    {
                        var mainViewCell = tableSection.MainViewCell;
                        mainViewCell.IsEnabled = true;
                        section.Add(mainViewCell);

                        mainViewCell.Tapped += (sender, e) =>
                        {
                            // A count of 1 means only the header is present, so the tap expands
                            // the section; otherwise the fields are removed and it collapses
                            // again.
                            if (section.Count == 1)
                            {
                                foreach (var editorFieldEntry in tableSection.Fields)
                                {
                                    // A cell is enabled only when its CanTapped flag allows it;
                                    // non-grouping sections below follow the same rule.
                                    editorFieldEntry.IsEnabled = editorFieldEntry.CanTapped;
                                    section.Add(editorFieldEntry);
                                }
                            }
                            else
                            {
                                foreach (var editorFieldEntry in tableSection.Fields)
                                    section.Remove(editorFieldEntry);
                            }
                        };
                    }
                    else
                    {
                        foreach (var editorFieldEntry in tableSection.Fields)
                        {
                            editorFieldEntry.IsEnabled = editorFieldEntry.CanTapped;
                            section.Add(editorFieldEntry);
                        }
                    }

                    // Sections are appended, so EditorTableRoot must be cleared before a rebuild,
                    // as the picker handler does.
                    EditorTableRoot.Add(section);
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert("Systemfehler", ex.Message, "Ok");
            }
        }

        private async Task<string> GetRecordIdFromYearAccount(string year)
        {
            try
            {
                // Both conditions must hold: the account belongs to the stored employee id and has
                // the requested year; only the first match is fetched.
                var newFilter = ConnectionHelper.GetFilters
                    (new[] {"ecc0ef09-7548-47fc-b156-06c5f92c840a", "ab39256e-5f4e-4be9-8375-3c6f72b1121f"},
                        new[] {FilterComparisonOperator.Equals, FilterComparisonOperator.Equals},
                        new[] {PreferenceHelper.GetValue("employeeId", ""), year});

                var addressYearAccounts =
                    await new AddressYearAccountsIdModel().GetItems(newFilter, null, 1, 0);

                if (addressYearAccounts != null && addressYearAccounts.Count > 0)
                    return addressYearAccounts[0].Id;
                // Null means no account exists; CreateView treats null and empty the same way.
                return null;
            }
            catch (Exception ex)
            {
                // Errors are shown and then turned into null, so CreateView takes its fallback
                // path after this alert.
                await DisplayAlert("Systemfehler", ex.Message, "Ok");
                return null;
            }
        }

        /// <summary>
        /// Trims decimal zeros from comma-formatted numbers: "7,50" gives "7,5", "7,00" gives "7",
        /// and "7,25" or "7,05" come back unchanged. A null value throws inside Contains and yields
        /// "0".
        /// </summary>
        private string GetDoughnutDisplayValue(string value)
        {
            try
            {
                if (value.Contains(",5")) return value.Replace(",50", ",5");
                if (value.Contains(",0")) return value.Replace(",00", "");
                return value;
            }
            catch (Exception)
            {
                return "0";
            }
        }

        private void YearPicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection counts only while the picker is visible, which ShowPicker sets; because
            // the handler hides the picker again, each ShowPicker call allows one rebuild.
            if (YearPicker.IsVisible)
            {
                var picker = (Picker) sender;
                var index = picker.SelectedIndex;

                // An index of -1 means nothing is selected, so nothing is loaded.
                if (index != -1)
                {
                    year = (string) picker.ItemsSource[index];
                    // Saving the choice makes the constructor reopen on this year.
                    var setting = sqlHelper.GetSetting(1);
                    setting.AbsenceYear = year;
                    sqlHelper.SaveSetting(setting);
                    // CreateView appends sections, so the old ones are removed first.
                    EditorTableRoot.Clear();
                    YearPicker.IsVisible = false;

                    if (Device.RuntimePlatform == Device.iOS) YearPicker.Unfocus();

                    CreateView(year);
                }
            }
        }

        /// <summary>
        /// Makes the picker visible and focuses it, which opens the selection and lets
        /// YearPicker_OnSelectedIndexChanged act, since it ignores changes while the picker is
        /// hidden.
        /// </summary>
        public void ShowPicker()
        {
            YearPicker.IsVisible = true;
            YearPicker.Focus();
        }

        private void Absence_OnClicked(object sender, EventArgs e)
        {
            var navigationHelper = new NavigationHelper();
            // Filters the absence list by the stored employee id; the page is pushed without
            // awaiting.
            var filter = ConnectionHelper.GetFilter
                ("2b1195d5-b544-4f98-9a09-235c66811025",
                    FilterComparisonOperator.Equals,
                    PreferenceHelper.GetValue("employeeId", ""));

            Navigation.PushAsync(navigationHelper.GetPage(Module.Absence, "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272",
                "835f1932-4cf0-4100-8593-b98dec1ccd1f", "Abwesenheiten", filter, false));
        }

        private void AbsenceScheduler_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new AbsencesSchedulerPage());
        }

        /// <summary>
        /// Returning true consumes the hardware back button, so it does not pop this page.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }
    }
}
