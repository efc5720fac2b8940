/*
 * Shows a version history by fetching two JSON ticket lists over HTTP, merging them into one
 * shared list, and binding a three-level tree of version, category and ticket to a Syncfusion
 * TreeView. Every redraw follows the same path: GetFilteredItems picks tickets by type from the
 * shared list, then GetViewModel groups them into tree nodes. The two checkboxes and their tap
 * handlers choose the type filter, and the search bar narrows that filtered set further by text.
 * The shared list must be filled in the constructor before any filter or redraw runs.
 */
using fenriRen.BaseElements;
using fenriRen.Helper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using Syncfusion.XForms.TreeView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace fenriRen.Views.SettingViews
{
    /// <inheritdoc cref="ContentPage"/>
    /// <summary>
    /// Page for VersionHistory
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VersionHistoryPage : ContentPage
    {
        #region - Properties -

        /// <summary>
        /// Holds every loaded ticket, app tickets first; all filtering and searching read from this
        /// list.
        /// </summary>
        private readonly List<VersionTicket> items;
        private readonly List<VersionTicket> appItems;

        #endregion

        #region - Constructors & Init -

        /// <inheritdoc />
        /// <summary>
        /// <see cref="T:Xamarin.Forms.ContentPage" />
        /// </summary>
        public VersionHistoryPage()
        {
            // If an exception escapes the try block below, items keeps this empty list, so later
            // filter calls work on an empty list instead of null.
            items = new List<VersionTicket>();
            appItems = new List<VersionTicket>();
            InitializeComponent();

            // The checkbox colour is the inverse of the page background, white on dark and dark
            // grey on light.
            var color = DesignHelper.GetTheme() == Xamarin.Essentials.AppTheme.Dark
                ? Color.White
                : Color.FromHex("3D3D3D");
            BackgroundColor = DesignHelper.GetTheme() == Xamarin.Essentials.AppTheme.Dark
                ? Color.FromHex("3D3D3D")
                : Color.White;
            FeatureCheckBox.Color = color;
            CorrectionCheckBox.Color = color;
            // These starting states must match the GetFilteredItems(true, false) call below, or
            // the first tree would disagree with the checkboxes.
            FeatureCheckBox.IsChecked = true;
            CorrectionCheckBox.IsChecked = false;

            try
            {
                // GroupBy keeps groups in order of first appearance, so putting the app tickets
                // first makes their versions head the tree; the ?? guards cover the null these
                // fetchers return after an error.
                items = GetAppItems() ?? new List<VersionTicket>();
                items.AddRange(GetItems() ?? new List<VersionTicket>());
                TreeView.ItemsSource = GetViewModel(GetFilteredItems(true, false)).Versions;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        #endregion

        #region - Methods -

        private List<VersionTicket> GetItems()
        {
            try
            {
                // The request runs synchronously on the calling thread, so the page constructor
                // waits for this response.
                string myResponse;
                using (var response = (HttpWebResponse)WebRequest.Create("https://www.vendor.example/wp-json/talrara/v2/tickets?vo=20.15&vn=21.33").GetResponse())
                {
                    using (var stream = response.GetResponseStream())
                    {
                        using (var sr = new StreamReader(stream))
                        {
                            myResponse = sr.ReadToEnd();
                        }
                    }
                }
                // Decoding "&gt;" lets categories such as "A &gt; B" reach GetViewModel as "A >
                // B", which the " > " check there depends on.
                if (myResponse.Contains("&gt;"))
                {
                    myResponse = myResponse.Replace("&gt;", ">");
                }
                // The body must be a JSON array of tickets; on any exception this method returns
                // null and the caller falls back to an empty list.
                return JsonConvert.DeserializeObject<List<VersionTicket>>(myResponse);
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
                return null;
            }
        }

        /// <summary>
        /// Same as GetItems except for the query; the constructor calls it first, so its tickets
        /// come first.
        /// </summary>
        private List<VersionTicket> GetAppItems()
        {
            try
            {
                string myResponse;
                using (var response = (HttpWebResponse)WebRequest.Create("https://www.vendor.example/wp-json/talrara/v2/tickets?vo=0.5.0&vn=0.7.0").GetResponse())
                {
                    using (var stream = response.GetResponseStream())
                    {
                        using (var sr = new StreamReader(stream))
                        {
                            myResponse = sr.ReadToEnd();
                        }
                    }
                }
                if (myResponse.Contains("&gt;"))
                {
                    myResponse = myResponse.Replace("&gt;", ">");
                }
                return JsonConvert.DeserializeObject<List<VersionTicket>>(myResponse);
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
                return null;
            }
        }

        /// <summary>
        /// Builds version nodes, each holding category nodes, each holding tickets; a null list,
        /// which comes from both checkboxes being unchecked, gives a tree with no versions.
        /// </summary>
        private VersionHistoryViewModel GetViewModel(List<VersionTicket> items)
        {
            var vm = new VersionHistoryViewModel {Versions = new List<VersionDate>()};
            if (items == null)
            {
                return vm;
            }

            foreach (var version in items.GroupBy(x => x.Version))
            {
                var versionDate = new VersionDate();
                // The date comes from the first ticket of the version; a missing or unparsable
                // date becomes DateTime.MinValue, and the text follows the current culture, e.g.
                // "1.2 (3/5/2021)" under en-US.
                var versionDateTime = DateTime.TryParse(items.FirstOrDefault(x => x.Version == version.Key)?.Date, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateTime) ? dateTime : DateTime.MinValue;
                versionDate.VersionDateName = version.Key + " (" + versionDateTime.ToShortDateString() + ")";
                versionDate.VersionImage = ImageHelper.DefaultViewIcon;
                versionDate.SubItems = new List<VersionCategory>();

                foreach (var categories in items.Where(x => x.Version == version.Key).GroupBy(x => x.Category))
                {
                    var versionCategory = new VersionCategory();
                    versionCategory.CategoryName = categories.Key;
                    // Only categories containing both " > " and "Modul" are rewritten, e.g. "Modul
                    // > Lager" becomes Modul "Lager".
                    if (categories.Key.Contains(" > ") && categories.Key.Contains("Modul"))
                    {
                        versionCategory.CategoryName = categories.Key.Replace(" > ", " " + '"') + '"';
                    }
                    versionCategory.CategoryImage = "category.png";
                    versionCategory.SubItems = new List<VersionTicket>();
                    var versionTicketList = new List<VersionTicket>();
                    // The ticket objects from the shared list are changed in place, so each
                    // rebuild writes the same display values onto them again.
                    foreach (var el in items.Where(x => x.Version == version.Key && x.Category == categories.Key).ToList())
                    {
                        // An empty licence adds nothing; Title "123" with Licence "Pro" gives
                        // "Nummer: 123 | Lizenz: Pro".
                        var licence = string.IsNullOrEmpty(el.Licence) ? "" : " | Lizenz: " + el.Licence;
                        el.DisplayValue = "Nummer: " + el.Title + licence;
                        // Any type other than "Neuerung" gets the correction icon, matching
                        // GetFilteredItems, which counts every non-"Neuerung" ticket as a
                        // correction.
                        el.TypeImage = el.Type == "Neuerung" ? "feature.png" : "correction.png";
                        versionTicketList.Add(el);
                    }
                    versionCategory.SubItems = versionTicketList;
                    versionDate.SubItems.Add(versionCategory);
                }

                vm.Versions.Add(versionDate);
            }

            return vm;
        }

        /// <summary>
        /// Both flags return the shared list itself, correction alone returns non-"Neuerung"
        /// tickets, feature alone returns "Neuerung" tickets, and neither returns null.
        /// </summary>
        private List<VersionTicket> GetFilteredItems(bool feature, bool correction)
        {
            if (feature && correction)
            {
                return items;
            }

            if (!feature && correction)
            {
                return items.Where(x => x.Type != "Neuerung").ToList();
            }

            return feature ? items.Where(x => x.Type == "Neuerung").ToList() : null;
        }

        #endregion

        #region - Events -

        private void FeatureCheckBox_OnCheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            // The new state comes from the event args, while the other checkbox supplies its
            // current state.
            TreeView.ItemsSource = GetViewModel(GetFilteredItems(e.Value, CorrectionCheckBox.IsChecked)).Versions;
        }

        private void CorrectionCheckBox_OnCheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            TreeView.ItemsSource = GetViewModel(GetFilteredItems(FeatureCheckBox.IsChecked, e.Value)).Versions;
        }

        /// <summary>
        /// Version rows (level 0) and category rows (level 1) get fixed heights, smaller on iOS,
        /// while ticket rows size to their content; Handled tells the tree to use the height set
        /// here.
        /// </summary>
        private void TreeView_OnQueryNodeSize(object sender, QueryNodeSizeEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                e.Height = Device.RuntimePlatform == Xamarin.Forms.Device.iOS ? 35 : 60;
                e.Handled = true;
            }
            else if (e.Node.Level == 1)
            {
                e.Height = Device.RuntimePlatform == Xamarin.Forms.Device.iOS ? 35 : 50;
                e.Handled = true;
            }
            else
            {
                e.Height = e.GetActualNodeHeight();
                e.Handled = true;
            }
        }

        private void SearchBar_OnSearchButtonPressed(object sender, EventArgs e)
        {
            // Empty search text leaves the tree unchanged; the full filtered view comes back only
            // through a checkbox change.
            if (string.IsNullOrEmpty(VersionSearchBar.Text))
            {
                return;
            }
            var filteredItems = GetFilteredItems(FeatureCheckBox.IsChecked, CorrectionCheckBox.IsChecked);
            // Null means both types are unchecked, so there is nothing to search.
            if (filteredItems == null)
            {
                return;
            }
            // Both sides are lowercased for a case-insensitive match; a null licence counts as no
            // match.
            var searchText = VersionSearchBar.Text.ToLower();
            var sItems = filteredItems.Where(x => x.Version.ToLower().Contains(searchText) || x.Category.ToLower().Contains(searchText)
                                                                                            || x.Title.ToLower().Contains(searchText) || x.Content.ToLower().Contains(searchText) 
                                                                                            || (x.Licence?.ToLower().Contains(searchText) ?? false)).ToList();
            TreeView.ItemsSource = GetViewModel(sItems).Versions;
        }

        private void Feature_Tapped(object sender, EventArgs e)
        {
            // Flips the checkbox, then redraws from both checkboxes' current states.
            FeatureCheckBox.IsChecked = !FeatureCheckBox.IsChecked;
            TreeView.ItemsSource = GetViewModel(GetFilteredItems(FeatureCheckBox.IsChecked, CorrectionCheckBox.IsChecked)).Versions;
        }

        private void Correction_Tapped(object sender, EventArgs e)
        {
            CorrectionCheckBox.IsChecked = !CorrectionCheckBox.IsChecked;
            TreeView.ItemsSource = GetViewModel(GetFilteredItems(FeatureCheckBox.IsChecked, CorrectionCheckBox.IsChecked)).Versions;
        }

        #endregion
    }
}
