/*
 * Builds a list page for one module's records, shown in an SfDataGrid inside a pull-to-refresh
 * control. The constructor resolves the module from the object id and reads the stored setting and
 * the layout for the navigation category. It turns the layout's field list into grid columns and
 * group descriptions, then stacks a caption/count header, a separator line, the search bar, the
 * grid and two hidden pickers into one content grid. Grid, search, refresh and size events are
 * wired to handlers, and message modules get an extra bottom button row. AsyncConstructor is
 * called last, once the layout and every field it may use exist.
 */
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.MvvmHelpers;
using fenriRen.Schnittstellen;
using fenriRen.Views.DefaultEditor;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.Helper;
using fenriRen.Views.DefaultGridView.GridStyles;
using fenriRen.Views.DefaultGridView.Helper;
using fenriRen.Views.DefaultGridView.Models;
using fenriRen.Views.MenuViews;
using fenriRen.Views.TileMenu;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Syncfusion.ListView.XForms;
using Syncfusion.ListView.XForms.Control;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfDataGrid.XForms.DataPager;
using Syncfusion.SfDataGrid.XForms.Interactivity;
using Syncfusion.SfGrid.XForms;
using Syncfusion.SfPullToRefresh.XForms;
using Syncfusion.XForms.Buttons;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using DateTime = System.DateTime;
using Environment = System.Environment;
using SwipeDirection = Syncfusion.SfDataGrid.XForms.SwipeDirection;
using ListViewSwipeDirection = Syncfusion.ListView.XForms.SwipeDirection;

namespace fenriRen.Views
{
    partial class DefaultListViewPage : CustomContentPage, IRefreshView
    {

        #region private Fields

        bool canLoadMore = true;
        int offset;
        /// <summary>
        /// Page size for loading, read from the "limit" preference; 50 is used when no value is
        /// stored.
        /// </summary>
        readonly int limit = Preferences.Get("limit", 50);
        bool limitFull;
        bool isSearching;
        RecordFilter defaultRecordFilter;
        readonly Module modul;
        LayoutSetting layoutSetting;
        readonly Setting setting;
        readonly string navigationCategoryOid;
        readonly bool defaultAppointments;
        /// <summary>
        /// Midnight on January 1 of the current year, computed once when the page is created, so a
        /// page kept open into a new year keeps the previous year's date.
        /// </summary>
        readonly DateTime yearSorting = new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0);
        bool onlyUnReadedMessages;
        readonly string objectOid;
        Session session = new Session();
        /// <summary>
        /// Observable so bound views follow additions and removals; the iOS back action walks it to
        /// clear selection flags on message records.
        /// </summary>
        ObservableCollection<object> records { get; set; } = new ObservableCollection<object>();
        readonly WebServiceClient client = new WebServiceClient();
        object swipedItem;
        SwipeDirection swipeDirection;
        bool multiSelectIsActice;
        ViewHelper viewHelper;
        DeviceDisplayOrientation deviceDisplayOrientation;
        bool isLandscape;
        ObservableCollection<Grouping<string, object>> GroupingItems { get; } = new ObservableCollection<Grouping<string, object>>();
        bool groupingChangedAtRuntime;
        /// <summary>
        /// Font size preference, 0 when nothing is stored.
        /// </summary>
        readonly int fontSize = Preferences.Get("fontSize", 0);
        readonly bool specificViewCell;
        private  MyExtendedListControl myExtendedListControl;
        IRecordHelper recordHelper;
        ListViewSwipeDirection listViewSwipeDirection;
        bool allowSwiping;

        #endregion

        #region public Fiels

        public MyIndicatorView MyIndicatorView = new MyIndicatorView(3, 1) { IsVisible = false };

        #endregion

        #region UI Elemente


        /// <summary>
        /// Wraps the data grid (set as PullableContent in the constructor); a pull must pass 150
        /// units before Refreshing fires and PullToRefresh_Refreshing runs.
        /// </summary>
        readonly SfPullToRefresh pullToRefresh = new SfPullToRefresh()
        {
            RefreshContentHeight = 50,
            RefreshContentWidth = 50,
            TransitionMode = TransitionType.Push,
            IsRefreshing = false,
            PullingThreshold = 150,
        };

        readonly SfDataGrid dataGrid;
        readonly BaseSearchBar searchBar = new BaseSearchBar() { Placeholder = "Suche" };
        readonly SfButton searchInfoButton = new SfButton();

        /// <summary>
        /// The 22-unit left margin matches sortingLabel, so caption and sorting text line up.
        /// </summary>
        readonly Label captionLabel = new BaseLabel() { FontSize = 28,
            FontAttributes = FontAttributes.Bold, 
            LineBreakMode = LineBreakMode.TailTruncation,
            MinimumWidthRequest = 400,
            Margin = new Thickness(22, 0, 0, 0) };

        /// <summary>
        /// Right-aligned in the auto-width column of captionFilterCountGrid, next to the caption.
        /// </summary>
        readonly Label countLabel = new BaseLabel()
        {
            FontSize = 14,
            TextColor = Color.Gray, 
            VerticalTextAlignment = TextAlignment.Center, 
            HorizontalOptions = LayoutOptions.End, 
            HorizontalTextAlignment = TextAlignment.End, 
            Margin = new Thickness(0, 0, 10, 0)
        };

        /// <summary>
        /// Three equal star columns, 50 high; it is placed on the page only for the message module,
        /// in a row added at the bottom of contentGrid.
        /// </summary>
        readonly Grid bottomButtonGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition{Width = GridLength.Star},
                new ColumnDefinition{Width = GridLength.Star},
                new ColumnDefinition{Width = GridLength.Star},
            },
            HeightRequest = 50
        };

        /// <summary>
        /// Invisible and one unit high, so it takes up no visible space.
        /// </summary>
        readonly Picker sortingPicker = new Picker { IsVisible = false, HeightRequest = 1 };

        /// <summary>
        /// Kept in the layout, in a one-unit row of contentGrid, while invisible; its selection and
        /// unfocus events are handled by the handlers wired in the constructor.
        /// </summary>
        readonly Picker archiveFilterPicker = new Picker { IsVisible = false, HeightRequest = 1 };

        readonly Label sortingLabel = new BaseLabel() { FontSize = 14, TextColor = ColorHelper.GetTappedColor, Margin = new Thickness(22, 0, 0, 0) };

        BaseGrid sortingGrid = new BaseGrid();


        /// <summary>
        /// iOS gets a 20-unit bottom margin instead of 5.
        /// </summary>
        readonly Label summaryLabel = new BaseLabel()
        {
            IsVisible = false,
            HeightRequest = 20,
            Margin = Device.RuntimePlatform == Device.iOS ? new Thickness(5, 0, 10, 20) : new Thickness(5, 0, 10, 5),
            BackgroundColor = ColorHelper.GetColor,
            FontSize = 12,
            FontAttributes = FontAttributes.Bold,
            HorizontalTextAlignment = TextAlignment.Center,
        };

        readonly Xamarin.Forms.ListView groupedListView;
        ExternalFunctionsOverlay overlay = null;
        readonly ToolbarItem tileMenuToolbarItem = new ToolbarItem { IconImageSource = ImageHelper.TileMenuIcon };
        /// <summary>
        /// The caption takes the star column and the count label the auto column, so the count
        /// keeps the width it needs and a long caption is cut at the end by TailTruncation. The row
        /// is 30 high on iOS and sized to content elsewhere.
        /// </summary>
        private readonly Grid captionFilterCountGrid = new Grid()
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(){Width = GridLength.Star},
                new ColumnDefinition(){Width = GridLength.Auto},
            },
            RowDefinitions =
            {
                new RowDefinition(){Height = Device.RuntimePlatform == Device.iOS? 30 : GridLength.Auto}
            }
        };
        ListViewFilterControl listViewFilterControl = new ListViewFilterControl(false);

        #endregion

        System.Version currentVersion;

        /// <summary>
        /// Builds the whole layout synchronously and only then calls AsyncConstructor, so the
        /// asynchronous part can rely on the grid, columns, filters and wired events.
        /// </summary>
        public DefaultListViewPage(string objectOid, string navigationCategoryOid, string title, RecordFilter defaultRecordFilter, string contentPageTitle,
            bool defaultAppointments, string iconImageSource)
        {
            // Created first because the setting, layout and view filter reads below all go through
            // it.
            sqlHelper = new SqlHelper();
            Title = contentPageTitle;
            captionLabel.Text = title;
            BackgroundColor = DesignHelper.GetTheme() == AppTheme.Dark ? Color.FromHex("3D3D3D") : Color.White;
            NavigationPage.SetBackButtonTitle(this, title);
            // Resolved early because the field helpers, default filters and the closing switch all
            // depend on the module.
            modul = BusinessObjectHelper.GetModuleByObjectId(objectOid);

            archiveFilterPicker.SelectedIndexChanged += ArchiveFilterPicker_SelectedIndexChanged;

            archiveFilterPicker.Unfocused += ArchiveFilterPicker_Unfocused;

            // The picker's display text comes from each item's DisplayValue property.
            archiveFilterPicker.SetBinding(Picker.SelectedIndexProperty, "DisplayValue");
            archiveFilterPicker.ItemDisplayBinding = new Binding("DisplayValue");

            InitializeSearchInfoButton();
            this.defaultRecordFilter = defaultRecordFilter;
            this.navigationCategoryOid = navigationCategoryOid;
            this.objectOid = objectOid;
            this.defaultAppointments = defaultAppointments;

            // The icon is set only on iOS and only when a source is given.
            if (!string.IsNullOrEmpty(iconImageSource) && Device.RuntimePlatform == Device.iOS)
            {
                IconImageSource = iconImageSource;
            }

            setting = sqlHelper.GetSetting(1);
            // Null when nothing is stored for this navigation category; the block below handles
            // that case.
            layoutSetting = sqlHelper.GetLayoutSetting(navigationCategoryOid);

            // When nothing is stored for this navigation category, the default layout for it is
            // taken and persisted at once, so later opens read it from the database. If there is
            // no default either, nothing is saved and the module's default field list is used.
            if (layoutSetting == null)
            {
                // The first default whose NavigationCategoryItemOid matches wins.
                LayoutSetting defaultLayoutSetting = LayoutSettingList.GetDefaultLayoutSettings.FirstOrDefault(x => x.NavigationCategoryItemOid == navigationCategoryOid);
                if (defaultLayoutSetting != null) //Dann eine der über den MenuItem verwalteten Kategorien (Termine, Maildaten, etc.)
                {
                    layoutSetting = defaultLayoutSetting;
                    sqlHelper.SaveLayoutSetting(layoutSetting);
                }
            }
            // Columns are never generated from the data; they come only from the field list below.
            // Load-more is on with an empty text and a hidden, transparent footer, so
            // LoadMoreCommand runs LoadMoreItems when the grid asks for more rows without showing
            // the built-in footer. The row height follows the stored font size, and the grid style
            // follows the app theme.
            dataGrid = new SfDataGrid()
            {
                AllowResizingColumn = true,
                ColumnSizer = ColumnSizer.None,
                AllowSorting = true,
                AllowMultiSorting = false,
                AutoGenerateColumns = false,
                RowHeight = GetColumnHeightByFonzSite(),
                HeaderRowHeight = 40,
                GridStyle = DesignHelper.GetTheme() == AppTheme.Dark ? new DarkGridStyle() : (DataGridStyle)new LightGridStyle(),
                AllowDiagonalScrolling = false,
                AllowDraggingColumn = true,
                ResizingMode = ResizingMode.OnMoved,
                AllowGroupExpandCollapse = true,
                AutoExpandGroups = false,
                GroupCaptionTextFormat = "{ColumnName}: {Key} (Anz = {ItemsCount})",
                ShowColumnWhenGrouped = true,
                ScrollingMode = ScrollingMode.Pixel,
                AllowSwiping = false,
                MaxSwipeOffset = 200,
                AllowLoadMore = true,
                LoadMoreText = string.Empty,
                LoadMoreView = {IsVisible = false, BackgroundColor = Color.Transparent},
                LoadMoreCommand = new Command(LoadMoreItems),
            };

            pullToRefresh.PullableContent = dataGrid;

            List<ListViewField> listViewFieldSettings = new List<ListViewField>();
            List<string> groupedColumns = new List<string>();

            // With no stored layout, or an empty field string, the module's default field list is
            // used and nothing is grouped.
            if (string.IsNullOrEmpty(layoutSetting?.ListViewFieldSettings))
            {
                listViewFieldSettings = new ListViewFieldsHelper(modul, true).ListViewFields.ToList();
            }
            else
            {
                // The stored value is Base64 text holding a serialized ListViewFieldSettingsList;
                // if the result is not that type, "as" yields null and both lists stay empty, so
                // the grid gets no columns.
                ListViewFieldSettingsList listViewFieldSettingsList = SerializationHelper.DeserializeObject(typeof(ListViewFieldSettingsList), Convert.FromBase64String(layoutSetting.ListViewFieldSettings)) as ListViewFieldSettingsList;

                if (listViewFieldSettingsList != null)
                {
                    // The stored settings are applied to the module's full field list from
                    // ListViewFieldsHelper(modul, false).
                    listViewFieldSettings = ListViewFieldSettingHelper.ConvertFieldSettingsIntoListViewFields(listViewFieldSettingsList.ListViewFieldSettings, new ListViewFieldsHelper(modul, false).ListViewFields.ToList());

                    foreach (ListViewFieldSetting listViewFieldSetting in listViewFieldSettingsList.ListViewFieldSettings)
                    {
                        // Grouped fields are collected in stored order, which becomes the grouping
                        // order of the grid.
                        if (listViewFieldSetting.IsGrouping)
                        {
                            groupedColumns.Add(listViewFieldSetting.Field);
                        }
                    }
                }
            }

            viewHelper = new ViewHelper();

            // Sorted by Position so columns appear in the saved order; OrderBy is stable, so
            // fields with equal positions keep their list order.
            listViewFieldSettings = listViewFieldSettings.OrderBy(x => x.Position).ToList();

            for (int i = 0; i < listViewFieldSettings.Count; i++)
            {
                ListViewField listViewFieldSetting = listViewFieldSettings[i];
                // Fields for which no column can be built are skipped.
                GridColumn gridColumn = GetColumnFromField(listViewFieldSetting);

                if (gridColumn != null)
                {
                    // A width of zero or less leaves the column without an explicit width; a
                    // positive width is converted to pixels against the page's current Width.
                    if (listViewFieldSetting.Width <= 0)
                    {
                        gridColumn.ColumnSizer = ColumnSizer.None;
                    }
                    else
                    {
                        gridColumn.Width =
                            viewHelper.GetWidthInPixels(listViewFieldSetting.Width, Width);
                    }

                    // Only the column built from the last field in the list is stretched; if that
                    // field yields no column, no column is stretched.
                    if (i == listViewFieldSettings.Count - 1) //Damit wird die letzte gridcolumn auf den verfÃ¼gbaren Platz erweitert
                    {
                        gridColumn.ColumnSizer = ColumnSizer.Star;
                    }

                    dataGrid.Columns.Add(gridColumn);
                }
            }

            if (groupedColumns.Count > 0)
            {
                foreach (string groupedColumn in groupedColumns)
                {
                    // Each stored grouping field becomes one group level; for example, grouped
                    // fields A then B group first by A and then by B within each A group.
                    dataGrid.GroupColumnDescriptions.Add(new GroupColumnDescription()
                    {
                        ColumnName = groupedColumn
                    });
                }
            }

            // Caption in the star column 0, count in the auto column 1.
            captionFilterCountGrid.Children.Add(captionLabel, 0,0);
            captionFilterCountGrid.Children.Add(countLabel, 1,0);

            // Kept invisible and one unit high; tapping the filter content calls Focus, which
            // opens its selection list.
            Picker filterPicker = new Picker
            {
                IsVisible = false,
                HeightRequest = 1
            };

            listViewFilterControl.FilterButton.Clicked += FilterButton_Clicked;
            listViewFilterControl.FilterContent.Clicked += (sender, e) =>
            {
                filterPicker.Focus();
            };

            // The "[Keiner]" entry always comes first, then the saved filters for this navigation
            // category, then the module's default filters converted into view filters.
            List<ViewFilter> viewFilters = new List<ViewFilter>();
            viewFilters.Add(new ViewFilter() { Name = "[Keiner]" });
            List<ViewFilter> savedViewFilters = sqlHelper.GetViewFiltersByNavigationCategoryOid(navigationCategoryOid);
            if (savedViewFilters?.Count > 0)
            {
                viewFilters.AddRange(savedViewFilters);
            }

            DefaultFilterInfo[] defaultFilters = DefaultFilterHelper.GetDefaultFilters(modul);

            // A null or empty default filter array adds nothing.
            if (defaultFilters != null && defaultFilters.Length > 0)
            {
                foreach (DefaultFilterInfo defaultFilter in defaultFilters)
                {
                    viewFilters.Add(DefaultFilterHelper.ConvertDefaultFilterToViewFilter(defaultFilter, navigationCategoryOid, objectOid, null));
                }
            }

            // The chosen filter is handled when the picker closes, not on each change of
            // selection.
            filterPicker.Unfocused += FilterPicker_Unfocused;

            filterPicker.ItemDisplayBinding = new Binding("Name");
            filterPicker.ItemsSource = viewFilters;

            captionFilterCountGrid.Children.Add(captionLabel, 0, 0);
            captionFilterCountGrid.Children.Add(countLabel, 1, 0);

            // Rows from top: header (auto), 0.5 separator line, 50-high search bar, the
            // pull-to-refresh grid taking the remaining height, and two one-unit rows for the
            // hidden pickers. The message module adds a seventh row below these.
            contentGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                {
                    new RowDefinition{Height = GridLength.Auto},
                    new RowDefinition{Height = 0.5},
                    new RowDefinition{Height = 50},
                    new RowDefinition{Height = GridLength.Star},
                    new RowDefinition{Height = 1},
                    new RowDefinition{Height = 1},
                }, RowSpacing = 0,
            };

            contentGrid.Children.Add(captionFilterCountGrid,
                0, 0);


            contentGrid.Children.Add(new LineBoxView(), 0, 1);

            contentGrid.Children.Add(GetSearchBarWithInfoButtonElement(), 0, 2);

            contentGrid.Children.Add(pullToRefresh, 0, 3);

            contentGrid.Children.Add(archiveFilterPicker, 0, 4);

            contentGrid.Children.Add(filterPicker, 0, 5);
            

            // Called after every row is filled, so the overlay is set up on the finished content
            // grid.
            InitializeOverlay(contentGrid);

            // Handlers are attached only after the columns and grouping are set up.
            dataGrid.LoadMoreView.PropertyChanged += LoadMoreView_PropertyChanged;
            dataGrid.GridTapped += DataGrid_GridTapped;
            dataGrid.SortColumnsChanging += DataGrid_SortColumnsChanging;
            dataGrid.GridLongPressed += DataGrid_GridLongPressed;
            dataGrid.ColumnResizing += DataGrid_ColumnResizing;
            pullToRefresh.Refreshing += PullToRefresh_Refreshing;

            searchBar.SearchButtonPressed += Searchbar_SearchButtonPressed;
            searchBar.TextChanged += Searchbar_OnTextChanged;
            // Column widths depend on the page width, which is only known after layout, so size
            // changes are watched.
            SizeChanged += DefaultGridViewPage_SizeChanged;

            if (Device.RuntimePlatform == Device.iOS)
            {
                // On iOS the back button has two roles: while it shows "Abbrechen", pressing it
                // leaves multi-select mode, clearing IsSelected and ShowMultiSelect on every
                // message record and restoring the default toolbar and bottom buttons; otherwise
                // it removes this page from navigation.
                CustomBackButtonAction += () =>
                {
                    if (BackButtonText == "Abbrechen")
                    {
                        foreach (object item in records)
                        {
                            if (item is Messages record) {
                                record.IsSelected = false;
                                record.ShowMultiSelect = false;
                            }
                        }

                        // Cleared first so the next back press takes the page-removal branch.
                        BackButtonText = null;
                        ReplaceToolbarItemsAndAddDefaultItemsToBottomGrid();
                        EditToolbarItems?.EditToolbarItemsToDefault();
                    }
                    else
                    {
                        Navigation.RemovePage(this);
                    }
                };
            }

            switch (modul)
            {
                case Module.Message:
                    // The read-state filter for messages starts from the stored setting.
                    onlyUnReadedMessages = setting.ReadStateFilterIsActive;

                    // For this one navigation category the first item of the default filter is
                    // stored as the last folder, with the page title as its name, and the setting
                    // is read again after saving; this needs a filter with at least one item.
                    if (navigationCategoryOid == "4e925859-c2ae-4a8f-b615-413a8adc6ed0")
                    {
                        setting.LastFolderId = defaultRecordFilter.Items[0].ComparisonValue;
                        setting.LastFolderName = title;
                        sqlHelper.SaveSetting(setting);
                        setting = sqlHelper.GetSetting(1);

                    }

                    // The new row gets index Count - 1, here 6, so the button grid lands in the
                    // last row below the hidden pickers.
                    contentGrid.RowDefinitions.Add(new RowDefinition{Height = 50});
                    contentGrid.Children.Add(bottomButtonGrid,0,contentGrid.RowDefinitions.Count -1);
                    break;

                // These modules keep the layout built above unchanged.
                case Module.CustomerItInventorySpecifications:
                    break;

                case Module.CommunicationData:
                    break;

                case Module.TransactionPosition:

                    break;
            }

            // Called last, after every field and control it may use has been set.
            AsyncConstructor();
        }
    }
}
