/*
 * Builds a list page entirely in code. It creates the record collection and a pull-to-refresh
 * ListView, then lays them out in a nine-row grid. Settings, the layout setting and stored view
 * filters come from sqlHelper. The sorting, archive-filter, search and list events are wired
 * before the controls are placed and the overlay is added. AsyncConstructorListView runs last,
 * after all fields and controls have been set up.
 */
using System.Collections .ObjectModel;
using System.Collections .Generic;
using System.Linq;
using Plugin .Media ;
using fenriRen .BaseElements ;
using fenriRen .EditElements ;
using fenriRen .Helper ;
using fenriRen .Models ;
using fenriRen .MvvmHelpers ;
using fenriRen .Schnittstellen ;
using fenriRen .WebService ;
using fenriRen .Views .DefaultEditor ;
using fenriRen .Views .DefaultEditor .Enums ;
using fenriRen .Views .DefaultEditor .Helper ;
using fenriRen .Views .MenuViews ;
using fenriRen .WebService .WebServiceModels ;
using Syncfusion .DataSource .Extensions ;
using Syncfusion .SfPullToRefresh .XForms ;
using Syncfusion .SfSchedule .XForms ;
using Syncfusion .XForms .Buttons ;
using fenriRen .Views .TileMenu ;
using Xamarin .Essentials ;
using Xamarin .Forms ;
using Size = Syncfusion.SfDataGrid.XForms.Size ;

namespace fenriRen .Views {
    internal partial class DefaultListViewPage : CustomContentPage, IRefreshView {

        /// <summary>
        /// The optional arguments are stored as they stand: withBottomContent goes to
        /// specificViewCell, withoutSearch to defaultAppointments, and iRecordHelper to
        /// recordHelper.
        /// </summary>
        public DefaultListViewPage(string objectId, string viewId, string pageTitel, RecordFilter filter,
            string pageHeader = null, bool withBottomContent = false, IReloadPage iRefreshPage = null,
            bool withoutSearch = false, MyExtendedListControl myExtendedListControl = null,IRecordHelper iRecordHelper = null) {

            records = new ObservableCollection<object>();
            groupedListView = new ListView {
                IsPullToRefreshEnabled = true,
                IsRefreshing = false,
                RefreshAllowed = true,
                HasUnevenRows = true,
                BackgroundColor = Color.Transparent
            };

            // Rows: 0 caption and count, 1 sorting (fixed at 16 on iOS), 2 a 0.5 separator line, 3
            // the search bar, 4 the list taking all remaining height, 5 the summary. Rows 6 to 8
            // have zero height and hold the three pickers, which stay in the visual tree but take
            // no space and are opened through Focus.
            contentGrid = new Grid {
                RowDefinitions = new RowDefinitionCollection {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = Device.RuntimePlatform == "iOS" ? 16 : GridLength.Auto },
                    new RowDefinition { Height = new GridLength(0.5) },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = new GridLength(0)},
                    new RowDefinition { Height = new GridLength(0)},
                    new RowDefinition { Height = new GridLength(0)}
                },
                RowSpacing = 0
            };

            Title = pageHeader;
            captionLabel.Text = pageTitel;
            NavigationPage.SetBackButtonTitle(this, "Zurück");
            BackgroundColor = DesignHelper.GetTheme() == AppTheme.Dark ? Color.FromHex("3D3D3D") : Color.White;

            // modul must be set here because GetDefaultFilters reads it further down when the
            // filter list is built.
            modul = fenriRen .Helper .BusinessObjectHelper.GetModuleByObjectId(objectId);

            InitializeSearchInfoButton();

            this.specificViewCell = withBottomContent;
            this.defaultRecordFilter = filter;
            this.navigationCategoryOid = viewId;
            this.objectOid = objectId;
            this.defaultAppointments = withoutSearch;
            this.myExtendedListControl = myExtendedListControl;
            this.recordHelper = iRecordHelper;

            // The general setting is always read with id 1; the layout setting is looked up per
            // navigation category.
            setting = sqlHelper.GetSetting(1);
            layoutSetting = sqlHelper.GetLayoutSetting(navigationCategoryOid);

            // When nothing is stored for this view, the built-in default with the same
            // NavigationCategoryItemOid is taken and written back through SaveLayoutSetting, so
            // later loads find it in the database.
            if (layoutSetting == null) {
                var viewFilter = LayoutSettingList.GetDefaultLayoutSettings.FirstOrDefault(x => x.NavigationCategoryItemOid == navigationCategoryOid);
                if (viewFilter != null) {
                    layoutSetting = viewFilter;
                }
                sqlHelper.SaveLayoutSetting(layoutSetting);
            }

            // Both pickers are driven by SelectedIndexChanged and Unfocused and get their display
            // text through ItemDisplayBinding.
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
            groupedListView.Refreshing += GroupedListView_Refreshing;
            groupedListView.ItemTapped += GroupedListView_ItemTapped;
            // The infinite-scroll behavior is attached to the grouped list.
            groupedListView.Behaviors.Add(new Xamarin.Forms.Extended.InfiniteScrollBehavior());

            captionFilterCountGrid.Children.Add(captionLabel, 0, 0);
            captionFilterCountGrid.Children.Add(countLabel, 1, 0);

            // This picker is local and hidden with a height of 1, so it is reachable only through
            // the FilterContent click lambda, its Unfocused handler and the grid row it occupies.
            var filterPicker = new Picker() { IsVisible = false, HeightRequest = 1 };
            listViewFilterControl.FilterButton.Clicked += FilterButton_Clicked;
            listViewFilterControl.FilterContent.Clicked += (sender, e) => { filterPicker.Focus(); };
            var viewFilters = new List<ViewFilter>();
            // "[Keiner]" is always entry 0, so the picker never starts empty. Stored filters come
            // after it, then the module's default filters, each converted for this navigation
            // category and object.
            viewFilters.Add(new ViewFilter() { Name = "[Keiner]" });

            var dbfilters = sqlHelper.GetViewFiltersByNavigationCategoryOid(navigationCategoryOid);
            if (dbfilters != null && dbfilters.Count > 0) {
                viewFilters.AddRange(dbfilters);
            }

            var defaultFilters = DefaultFilterHelper.GetDefaultFilters(modul);
            if (defaultFilters != null && defaultFilters.Length > 0) {
                foreach (var defaultFilter in defaultFilters) {
                    viewFilters.Add(DefaultFilterHelper.ConvertDefaultFilterToViewFilter(defaultFilter, navigationCategoryOid, objectOid));
                }
            }

            filterPicker.Unfocused += FilterPicker_Unfocused;
            filterPicker.ItemDisplayBinding = new Binding("Name");
            filterPicker.ItemsSource = viewFilters;

            sortingGrid.Children.Add(sortingLabel);
            contentGrid.Children.Add(captionFilterCountGrid, 0, 0);
            contentGrid.Children.Add(sortingGrid, 0, 1);
            contentGrid.Children.Add(new LineBoxView(), 0, 2);
            // This relies on InitializeSearchInfoButton having run earlier in the constructor.
            contentGrid.Children.Add(GetSearchBarWithInfoButtonElement(), 0, 3);
            contentGrid.Children.Add(new StackLayout {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { groupedListView },
                Margin = new Thickness(2, 0, 10, 0)
            }, 0, 4);
            contentGrid.Children.Add(summaryLabel, 0, 5);
            contentGrid.Children.Add(sortingPicker, 0, 6);
            contentGrid.Children.Add(archiveFilterPicker, 0, 7);
            contentGrid.Children.Add(filterPicker, 0, 8);

            // The overlay is set up only after every child has been added to contentGrid.
            InitializeOverlay(contentGrid);

            // A single recognizer is shared by sortingLabel and captionLabel, so tapping either
            // one shows the sorting picker and focuses it.
            var sortingTapRecognizer = new TapGestureRecognizer();
            sortingTapRecognizer.Tapped += (sender, e) => {
                sortingPicker.IsVisible = true;
                sortingPicker.Focus();
            };
            sortingLabel.GestureRecognizers.Add(sortingTapRecognizer);
            captionLabel.GestureRecognizers.Add(sortingTapRecognizer);

            // The custom back action is set on iOS only. A back button text of "Abbrechen" means
            // multi-select is active. Back then clears IsSelected and ShowMultiSelect on every
            // Messages record, resets the button text and restores the toolbar and bottom items,
            // without leaving the page.
            if ((Device.RuntimePlatform == "iOS")) {
                CustomBackButtonAction += () => {
                    if (BackButtonText == "Abbrechen") {
                        foreach (object item in records) {

                            if (item is Messages message) {
                                message.IsSelected = false;
                                message.ShowMultiSelect = false;
                            }
                        }

                        BackButtonText = null;
                        ReplaceToolbarItemsAndAddDefaultItemsToBottomGrid();
                        EditToolbarItems?.EditToolbarItemsToDefault();
                        return;
                    }

                    // Outside multi-select, back removes this page from the navigation stack.
                    Navigation.RemovePage(this);
                };
            }
            // Called last, because it depends on the fields, settings and controls that the
            // constructor has prepared above.
            AsyncConstructorListView();
        }
    }
}
