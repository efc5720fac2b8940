/*
 * Builds a page that lists the records of one navigation category, made as a fixed grid of
 * caption, sorting row, divider, search bar, pull-to-refresh list, summary and hidden pickers. The
 * constructor reads the app setting and the category's layout setting through SqlHelper, falling
 * back to a built-in default layout when none is stored. It then wires the search bar, the
 * sorting, archive and filter pickers, pull-to-refresh, load-more and item taps to handlers kept
 * in other parts of this partial class. Message categories also read the read-state filter, may
 * store the current folder, and get an extra bottom button row. Loading of the list itself is
 * started only as the constructor's last step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Syncfusion.ListView.XForms;
using Syncfusion.SfPullToRefresh.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.DefaultEditor.Helper;
using fenriRen.Views.MenuViews;
using fenriRen.Views.TileMenu;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Views
{
    internal partial class DefaultListViewPage : CustomContentPage, IRefreshView
    {
        #region Properties

        /// <summary>
        /// Local store shared by the constructor for the setting, the layout setting and the saved
        /// view filters of the category.
        /// </summary>
        private readonly SqlHelper sqlHelper = new SqlHelper();

        #region Controls

        /// <summary>
        /// Row order is fixed because children are placed by index below: rows 6 to 8 are only 1
        /// unit high and hold the sorting, archive and filter pickers, which are opened by code
        /// rather than shown. On iOS row 1 is a fixed 16 units instead of auto height.
        /// </summary>
        private readonly Grid contentGrid = new Grid()
        {
            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition { Height = GridLength.Auto },     // 0 Zeile Label Überschrift
                new RowDefinition { Height = Device.RuntimePlatform == "iOS"
                    ? new GridLength(16)
                    : GridLength.Auto},                             // 1 Zeile GridView   

                new RowDefinition { Height = new GridLength(0.5) },  // 2 Zeile Line Grid

                new RowDefinition { Height = GridLength.Auto },     // 3 Suchbox und Info Button

                new RowDefinition { Height = GridLength.Star },     // 4 Zeile PulltoRefresh mit ListView

                new RowDefinition { Height = GridLength.Auto},      // 5 Zeile unten Summenanzeige

                new RowDefinition { Height = new GridLength(1)},  // 6 unten verdeckte Pickers

                new RowDefinition { Height = new GridLength(1)},  // 7 unten verdeckte Pickers

                new RowDefinition { Height = new GridLength(1)},  // 8 unten verdeckte Pickers
            },

            RowSpacing = 0,
        };

        /// <summary>
        /// DynamicHeight sizes each row to its content, and AutoOnScroll makes the list run
        /// LoadMoreCommand itself when scrolling reaches the end.
        /// </summary>
        private readonly SfListView listView = new SfListView
        {
            BackgroundColor = Color.Transparent,
            Margin = new Thickness(2, 0, 10, 0),
            AutoFitMode = AutoFitMode.DynamicHeight,
            LoadMoreOption = LoadMoreOption.AutoOnScroll
        };

        #endregion

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Constructor of the DefaultListPage for handling the listview of a specific category (List of different nav category items).
        /// </summary>
        public DefaultListViewPage(
            string objectId,
            string viewId,
            string pageTitel,
            RecordFilter filter,
            string pageHeader,
            MyExtendedListControl myExtendedListControl,
            IRecordHelper iRecordHelper = null,
            bool fromKommunikationsdaten = true
            )
        {
            // Swiping is allowed only when the caller passes fromKommunikationsdaten, which
            // defaults to true.
            this.allowSwiping = fromKommunikationsdaten;
            records = new ObservableCollection<object>();

            listView.AllowSwiping = allowSwiping;
            // A swipe must travel 50 units before it counts, and the swiped item then opens to 225
            // units.
            listView.SwipeThreshold = 50;
            listView.SwipeOffset = 225;
            listView.SelectionBackgroundColor = Color.Transparent;



            Title = pageHeader;
            captionLabel.Text = pageTitel;

            NavigationPage.SetBackButtonTitle(this, pageTitel);
            BackgroundColor = DesignHelper.GetTheme() == AppTheme.Dark
                 ? Color.FromHex("3D3D3D")
                 : Color.White;

            // The module found here picks the default filters below and turns on the message-only
            // setup near the end.
            modul = BusinessObjectHelper.GetModuleByObjectId(objectId);

            InitializeSearchInfoButton();

            this.defaultRecordFilter = filter;
            this.navigationCategoryOid = viewId;
            this.objectOid = objectId;

            this.myExtendedListControl = myExtendedListControl;

            this.recordHelper = iRecordHelper;

            setting = sqlHelper.GetSetting(1);
            layoutSetting = sqlHelper.GetLayoutSetting(navigationCategoryOid);

            // With no stored layout for this category, the first built-in default whose
            // NavigationCategoryItemOid matches is used and saved.
            if (layoutSetting == null)
            {
                var defaultLayoutSetting =
                    LayoutSettingList.GetDefaultLayoutSettings.FirstOrDefault(x =>
                        x.NavigationCategoryItemOid == navigationCategoryOid);

                if (defaultLayoutSetting != null)
                {
                    layoutSetting = defaultLayoutSetting;
                }

                sqlHelper.SaveLayoutSetting(layoutSetting);
            }

            // The sorting choice is handled both when the index changes and when the picker loses
            // focus.
            sortingPicker.SelectedIndexChanged += SortingPickerSelectedIndexChanged;
            sortingPicker.Unfocused += SortingPickerUnfocused;

            sortingPicker.SetBinding(Picker.SelectedIndexProperty, "BoFieldId");
            sortingPicker.ItemDisplayBinding = new Binding("BoFieldName");


            archiveFilterPicker.SelectedIndexChanged += ArchiveFilterPicker_SelectedIndexChanged;
            archiveFilterPicker.Unfocused += ArchiveFilterPicker_Unfocused;

            archiveFilterPicker.SetBinding(Picker.SelectedIndexProperty, "DisplayValue");
            archiveFilterPicker.ItemDisplayBinding = new Binding("DisplayValue");


            searchBar.SearchButtonPressed += Searchbar_SearchButtonPressed;
            searchBar.TextChanged += Searchbar_OnTextChanged;


            // Refreshing
            pullToRefresh.PullableContent = listView;
            pullToRefresh.Refreshing += PullToRefresh_Refreshing;
            // Load-more runs LoadMoreItems2 only while CanLoadMoreItems2 allows it.
            listView.LoadMoreCommand = new Command<object>(LoadMoreItems2, CanLoadMoreItems2);
            listView.ItemTapped += ListView_ItemTapped;

            #region captionFilterCountGrid

            // On iOS the back button has three outcomes by its text. "Abbrechen" ends multi-select
            // by clearing selection and checkboxes on every Messages record, sets the text back to
            // "Zurück" and restores the toolbars. "Ordner" does nothing. Any other text removes
            // the page from the navigation stack.
            if (Device.RuntimePlatform == Device.iOS)
            {
                CustomBackButtonAction += () =>
                {
                    if (this.BackButtonText == "Abbrechen")
                    {
                        foreach (var item in records)
                        {
                            if (item is Messages message)
                            {
                                message.IsSelected = false;
                                message.ShowMultiSelect = false;
                            }
                        }

                        this.BackButtonText = "Zurück";
                        ReplaceToolbarItemsAndAddDefaultItemsToBottomGrid();
                        EditToolbarItems?.EditToolbarItemsToDefault();
                    }
                    else if (this.BackButtonText == "Ordner")
                    {
                        return;
                    }
                    else
                    {
                        Navigation.RemovePage(this);
                    }
                };
            }

            captionFilterCountGrid.Children.Add(captionLabel, 0, 0);
            captionFilterCountGrid.Children.Add(countLabel, 1, 0);

            #endregion

            #region FilterPicker

            // Kept invisible and 1 unit high. It opens only when FilterContent is clicked, and the
            // chosen filter is read in FilterPicker_Unfocused.
            var filterPicker = new Picker
            {
                IsVisible = false,
                HeightRequest = 1
            };

            listViewFilterControl.FilterButton.Clicked += FilterButton_Clicked;
            listViewFilterControl.FilterContent.Clicked += (sender, e) =>
            {
                filterPicker.Focus();
            };

            // Entry order is "[Keiner]" at index 0, then filters stored for this category, then
            // the module's built-in defaults converted for this category and object. A null or
            // empty source adds nothing, so the list always holds at least "[Keiner]".
            var filterList = new List<ViewFilter>();

            filterList.Add(new ViewFilter { Name = "[Keiner]" });

            var databaseFilterList = sqlHelper.GetViewFiltersByNavigationCategoryOid(navigationCategoryOid);
            if (databaseFilterList != null && databaseFilterList.Count > 0)
            {
                filterList.AddRange(databaseFilterList);
            }

            var defaultFilterList = DefaultFilterHelper.GetDefaultFilters(modul);

            if (defaultFilterList != null && defaultFilterList.Length > 0)
            {
                foreach (DefaultFilterInfo item in defaultFilterList)
                {
                    filterList.Add(DefaultFilterHelper.ConvertDefaultFilterToViewFilter(item, navigationCategoryOid, objectOid));
                }
            }

            filterPicker.Unfocused += FilterPicker_Unfocused;
            filterPicker.ItemDisplayBinding = new Binding("Name");
            filterPicker.ItemsSource = filterList;
            #endregion

            sortingGrid.Children.Add(sortingLabel);

            // Each control goes into the row that the row definitions above reserve for it, in
            // column 0.
            contentGrid.Children.Add(captionFilterCountGrid, 0, 0);
            contentGrid.Children.Add(sortingGrid, 0, 1);

            contentGrid.Children.Add(new LineBoxView(), 0, 2);
            contentGrid.Children.Add(GetSearchBarWithInfoButtonElement(), 0, 3);

            contentGrid.Children.Add(pullToRefresh, 0, 4);
            contentGrid.Children.Add(summaryLabel, 0, 5);

            contentGrid.Children.Add(sortingPicker, 0, 6);
            contentGrid.Children.Add(archiveFilterPicker, 0, 7);
            contentGrid.Children.Add(filterPicker, 0, 8);

            // The overlay is set up only after the whole grid has been filled.
            InitializeOverlay(contentGrid);

            //to get it possible to give the sortingpickerlabel a listener
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                sortingPicker.IsVisible = true;
                sortingPicker.Focus();
            };

            sortingLabel.GestureRecognizers.Add(tapGestureRecognizer);
            captionLabel.GestureRecognizers.Add(tapGestureRecognizer);

            if (modul == DefaultEditor.Enums.Module.Message)
            {
                // Only messages take the read-state filter from the stored setting.
                onlyUnReadedMessages = setting.ReadStateFilterIsActive;

                // wenn Posteingang, aktuellen Ordner in Settings speichern (für Benachrichtigungen)
                if (navigationCategoryOid == "4e925859-c2ae-4a8f-b615-413a8adc6ed0")
                {
                    // Uses the first item of the filter passed in, so this category needs a filter
                    // with at least one item.
                    setting.LastFolderId = defaultRecordFilter.Items[0].ComparisonValue;
                    setting.LastFolderName = pageTitel;

                    sqlHelper.SaveSetting(setting);
                    // Reloads the setting so the field holds what was just stored.
                    setting = sqlHelper.GetSetting(1);
                }

                bottomButtonGrid.IsVisible = false;

                // Message pages add a tenth row at the end. Count − 1 is then 9, which places the
                // bottom button grid below the hidden picker rows while it starts out hidden.
                contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto }); // bottomButtonGrid
                contentGrid.Children.Add(bottomButtonGrid, 0, contentGrid.RowDefinitions.Count - 1);
            }



            // Runs after every field, binding and handler above has been set.
            AsyncConstructorListView();
        }

        #endregion

    }
}
