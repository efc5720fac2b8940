/*
 * Lets the user pick the filter for one navigation category, from a list of built-in default
 * filters for the object's module and a swipeable list of stored filters. The current choice lives
 * in a LayoutSetting record that is read and saved through SqlHelper. Tapping a row records it as
 * CurrentFilterId or CurrentDefaultFilterId, refreshes the calling view and removes the page.
 * Swiping a stored row records it in swipedItem and swipeDirection, and the swipe templates' tap
 * handlers and Grid_PropertyChanged read those fields to open EditFilterPage or ask for deletion.
 * The constructor always saves a layout setting when none exists, and OnAppearing relies on that
 * when it reads the setting again.
 */
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.DefaultEditor.Helper;
using fenriRen.Views.MenuViews;
using fenriRen.ViewModels;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Syncfusion.ListView.XForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace fenriRen.Views.FilterViews
{
    internal class SelectFilterPage : CustomContentPage, IRefreshView, INavigationUsage
    {
        private readonly SqlHelper sqlHelper = new SqlHelper();
        /// <summary>
        /// Holds the stored filters. The swipe handlers below keep changing SwipeOffset while a row
        /// is dragged.
        /// </summary>
        private readonly SfListView listView = new SfListView { BackgroundColor = Color.Transparent, Margin = new Thickness(2, 0, 10, 0), AutoFitMode = AutoFitMode.Height, LoadMoreOption = LoadMoreOption.AutoLoad, AllowSwiping = true, SwipeThreshold = 50, SwipeOffset = 200, SelectionBackgroundColor = Color.Transparent };
        private readonly string objectOid;
        private readonly string navigationCategoryOid;
        /// <summary>
        /// Limits the empty-category check in OnAppearing to the first appearance, so it does not
        /// run again when the page returns from EditFilterPage.
        /// </summary>
        private bool firstTime = true;
        /// <summary>
        /// Set when a swipe starts. Grid_PropertyChanged clears it after acting, so one swipe
        /// triggers at most one action.
        /// </summary>
        private ViewFilter swipedItem;
        private Syncfusion.ListView.XForms.SwipeDirection swipeDirection;
        /// <summary>
        /// The view that opened this page. It is refreshed whenever a choice is made or the page is
        /// left.
        /// </summary>
        private readonly IRefreshView refreshView;
        private LayoutSetting layoutSetting;

        public SelectFilterPage(string navigationCategoryOid, string objectOid, IRefreshView refreshView)
        {
            this.navigationCategoryOid = navigationCategoryOid;
            this.objectOid = objectOid;
            this.refreshView = refreshView;
            layoutSetting = sqlHelper.GetLayoutSetting(navigationCategoryOid);
            // When nothing is stored for this category, fall back to the built-in default for it
            // and persist it. If no default matches either, a new setting for the category is
            // created and saved.
            if (layoutSetting == null)
            {
                // This local shadows the field; the field takes the default when one was found,
                // else a new setting.
                var layoutSetting = LayoutSettingList.GetDefaultLayoutSettings.FirstOrDefault(x => x.NavigationCategoryItemOid == navigationCategoryOid);
                if (layoutSetting != null)
                {
                    this.layoutSetting = layoutSetting;
                }
                else
                {
                    this.layoutSetting = new LayoutSetting { NavigationCategoryItemOid = navigationCategoryOid };
                }
                // Saving at once ensures that later reads for this category find a record.
                sqlHelper.SaveLayoutSetting(this.layoutSetting);
            }

            var addButton = new ToolbarItem { IconImageSource = ImageHelper.AddButtonIcon };
            // Passes 0 where the edit paths pass a stored filter's Id.
            addButton.Clicked += (sender, e) => Navigation.PushAsync(new EditFilterPage(0, navigationCategoryOid, objectOid, this, this));
            ToolbarItems.Add(addButton);

            var data = new List<ViewFilter> { };
            var filters = sqlHelper.GetViewFiltersByNavigationCategoryOid(navigationCategoryOid);
            if ((filters != null) && (filters.Count > 0))
            {
                foreach (var filter in filters)
                {
                    // Marks the filter the stored setting points at. It runs against the field.
                    if (layoutSetting?.CurrentFilterId == filter.Id)
                    {
                        // This is set only in memory, and nothing is saved here.
                        filter.IsActive = true;
                    }

                    data.Add(filter);
                }
            }

            listView.ItemTapped += ListView_ItemTapped;
            listView.ItemTemplate = new DataTemplate(typeof(ListViewFilterTemplate));
            listView.LeftSwipeTemplate = new DataTemplate(() =>
            {
                var grid = new Grid();
                grid.BackgroundColor = Color.FromHex("#009EDA");
                grid.HorizontalOptions = LayoutOptions.Fill;
                grid.VerticalOptions = LayoutOptions.Fill;
                // As the row is dragged, this grid's width changes, and Grid_PropertyChanged acts
                // once it reaches 60% of the list width.
                grid.PropertyChanged += Grid_PropertyChanged;
                var lbl = new BaseLabel
                {
                    Text = "Bearbeiten",
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    BackgroundColor = Color.FromHex("#009EDA"),
                    LineBreakMode = LineBreakMode.TailTruncation
                };

                var gest = new TapGestureRecognizer();
                gest.Tapped += (sender, e) =>
                {
                    // Acts on the row recorded in ListView_SwipeStarted, so a tap with no swipe in
                    // progress does nothing.
                    if (swipedItem != null)
                    {
                        if (swipedItem is ViewFilter listViewItem)
                        {
                            Navigation.PushAsync(new EditFilterPage(listViewItem.Id, navigationCategoryOid, objectOid, this, this));
                        }
                    }
                };

                lbl.GestureRecognizers.Add(gest);
                grid.Children.Add(lbl);

                return grid;
            });

            listView.RightSwipeTemplate = new DataTemplate(() =>
            {
                var grid = new Grid();
                grid.BackgroundColor = Color.FromHex("#009EDA");
                grid.HorizontalOptions = LayoutOptions.Fill;
                grid.VerticalOptions = LayoutOptions.Fill;
                grid.PropertyChanged += Grid_PropertyChanged;
                var lbl = new BaseLabel
                {
                    Text = "Löschen",
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    BackgroundColor = Color.FromHex("#DC595F"),
                    LineBreakMode = LineBreakMode.TailTruncation
                };

                var gest = new TapGestureRecognizer();
                gest.Tapped += (sender, e) =>
                {
                    // DeleteFilter asks for confirmation before anything is removed.
                    DeleteFilter();
                };

                lbl.GestureRecognizers.Add(gest);
                grid.Children.Add(lbl, 0, 0);

                return grid;
            });

            listView.SwipeEnded += ListView_SwipeEnded;
            listView.SwipeStarted += ListView_SwipeStarted;

            listView.ItemsSource = data;

            BackButtonText = "Zurück";
            // Refreshes the caller and removes this page from the stack, instead of relying on the
            // default back handling.
            CustomBackButtonAction += () =>
            {
                refreshView.Refresh();
                Navigation.RemovePage(this);
            };

            var grid = new Grid
            {
                RowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = new GridLength(0.5) },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            var archiveStatusLabel = new BaseLabel
            {
                Text = "ARCHIVIERUNGSSTATUS WÄHLEN",
                FontSize = 12,
                Margin = new Thickness(5, 5, 5, 0),
                TextColor = Color.Gray,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start
            };

            var comboBoxArchiveStatus = new BaseComboBox
            {
                DisplayMemberPath = "DisplayValue",
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(5, 0, 5, 0),
                TextHighlightMode = Syncfusion.XForms.ComboBox.OccurrenceMode.StartsWith,
                VerticalOptions = LayoutOptions.Center,
                BorderColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.Fill
            };

            if (Device.RuntimePlatform == Device.Android)
            {
                comboBoxArchiveStatus.HeightRequest = 50;
            }

            var archiveFilterTypeViewModel = new ArchiveFilterTypeViewModel();
            // The text is set from the stored type before the data source is attached. A later
            // change maps the display name back through GetArchiveFilterTypeByName and saves the
            // setting at once.
            comboBoxArchiveStatus.Text = ArchiveFilterTypeName(layoutSetting.DefaultArchiveFilterType);
            comboBoxArchiveStatus.BindingContext = archiveFilterTypeViewModel;
            comboBoxArchiveStatus.DataSource = archiveFilterTypeViewModel.ArchiveFilterCollection;
            comboBoxArchiveStatus.ValueChanged += (sender, e) =>
            {
                layoutSetting.DefaultArchiveFilterType = GetArchiveFilterTypeByName(e.Value);
                sqlHelper.SaveLayoutSetting(layoutSetting);
            };

            grid.Children.Add(archiveStatusLabel, 0, 0);
            grid.Children.Add(new LineBoxView(), 0, 1);
            grid.Children.Add(comboBoxArchiveStatus, 0, 2);

            // The rows hold the default filter block, the heading, a 0.5 line, and the stored
            // list, which fills the rest.
            var grid2 = new Grid
            {
                RowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = new GridLength(0.5) },
                    new RowDefinition { Height = GridLength.Star}
                }, RowSpacing = 0
            };

            // This row is Auto, so it collapses when GetDefaultFilterGrid returns its zero-height
            // grid.
            grid2.Children.Add(GetDefaultFilterGrid(), 0, 0);

            grid2.Children.Add(new BaseLabel
            {
                Text = "FILTER WÄHLEN (Für mehr rechts oder links swipen)",
                FontSize = 12,
                Margin = new Thickness(5),
                TextColor = Color.Gray,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start
            }, 0, 1);

            grid2.Children.Add(new LineBoxView(), 0, 2);
            grid2.Children.Add(listView, 0, 3);

            Content = grid2;
        }

        /// <summary>
        /// Widening the offset to the full list width lets a row be dragged past the 60% trigger in
        /// Grid_PropertyChanged. The item and direction are kept for the tap and width handlers.
        /// </summary>
        private void ListView_SwipeStarted(object sender, Syncfusion.ListView.XForms.SwipeStartedEventArgs e)
        {
            listView.SwipeOffset = listView.Width;
            swipedItem = e.ItemData as ViewFilter;
            swipeDirection = e.SwipeDirection;
        }

        private void ListView_SwipeEnded(object sender, Syncfusion.ListView.XForms.SwipeEndedEventArgs e)
        {
            // After a swipe ends, the offset is 100, not the 200 set when the list was created.
            listView.SwipeOffset = 100;
        }

        /// <summary>
        /// Both lists use this handler. An item with Id 0 is taken as a default filter: its
        /// DefaultFilterId is stored and CurrentFilterId becomes 0. Any other Id is a stored filter
        /// and clears the default; for example, tapping filter 7 saves 7 and null. Without a
        /// refreshView nothing is saved, but the page is still removed.
        /// </summary>
        private void ListView_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            if (refreshView != null)
            {
                if (e.ItemData is ViewFilter viewFilter)
                {
                    if (viewFilter.Id == 0)
                    {
                        layoutSetting.CurrentFilterId = 0;
                        layoutSetting.CurrentDefaultFilterId = viewFilter.DefaultFilterId;
                    }
                    else
                    {
                        layoutSetting.CurrentFilterId = viewFilter.Id;
                        layoutSetting.CurrentDefaultFilterId = null;
                    }

                    sqlHelper.SaveLayoutSetting(layoutSetting);
                    refreshView.Refresh();
                }
            }

            Navigation.RemovePage(this);
        }

        /// <summary>
        /// Triggers when the swipe grid's width is at least 0.6 of the list width; for a list 400
        /// wide that is 240. A Left swipe deletes and any other direction edits. The grid is then
        /// hidden and the offset set to 0. Below the threshold, the grid is shown again while a
        /// swipe is in progress.
        /// </summary>
        private void Grid_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Width")
            {
                if (sender is Grid grid)
                {
                    if (grid.Width >= listView.Width * 0.6)
                    {
                        if (swipedItem != null)
                        {
                            if (swipedItem is ViewFilter listViewItem)
                            {
                                if (swipeDirection == Syncfusion.ListView.XForms.SwipeDirection.Left)
                                {
                                    // DeleteFilter reads swipedItem before its first await, so
                                    // clearing the field just below does not lose the item.
                                    DeleteFilter();
                                }
                                else
                                {
                                    Navigation.PushAsync(new EditFilterPage(listViewItem.Id, navigationCategoryOid, objectOid, this, this));
                                }

                                swipedItem = null;
                                grid.IsVisible = false;
                                listView.SwipeOffset = 0;
                            }
                        }
                    }
                    else
                    {
                        if (swipedItem != null)
                        {
                            grid.IsVisible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes the given stored filter current and clears any default filter. It then saves
        /// IsActive on every stored filter of the category, true only for the one whose Id matches,
        /// before refreshing the caller and closing the page.
        /// </summary>
        public async Task Navi(ViewFilter viewFilter)
        {
            layoutSetting.CurrentFilterId = viewFilter.Id;
            layoutSetting.CurrentDefaultFilterId = null;
            sqlHelper.SaveLayoutSetting(layoutSetting);

            var viewFilters = sqlHelper.GetViewFiltersByNavigationCategoryOid(navigationCategoryOid);
            foreach (var filter in viewFilters)
            {
                filter.IsActive = filter.Id == layoutSetting.CurrentFilterId;
                sqlHelper.SaveViewFilter(filter);
            }

            await refreshView.Refresh();
            Navigation.RemovePage(this);
        }

        /// <summary>
        /// Reloads the stored filters with IsActive as saved, unlike the constructor, which sets it
        /// from the layout setting. Both parameters are ignored, and the returned task is a 1 ms
        /// delay.
        /// </summary>
        public Task Refresh(string recordId = null, RecordFilter filter = null)
        {
            var data = sqlHelper.GetViewFiltersByNavigationCategoryOid(navigationCategoryOid);
            listView.ItemsSource = data;
            return Task.Delay(1);
        }

        /// <summary>
        /// Builds the block of default filters for the object's module. With none, it returns an
        /// empty grid of height 0.
        /// </summary>
        private Grid GetDefaultFilterGrid()
        {
            var defaultFilters = DefaultFilterHelper.GetDefaultFilters(BusinessObjectHelper.GetModuleByObjectId(objectOid));
            if (defaultFilters == null || defaultFilters.Length == 0)
            {
                var grid = new Grid();
                grid.HeightRequest = 0;
                return grid;
            }

            // Each default filter is converted with the category, the object and the current
            // default filter id.
            var viewFilters = new List<ViewFilter>(defaultFilters.Length) { };
            viewFilters.AddRange(defaultFilters.Select((DefaultFilterInfo defaultFilterInfo) =>
                DefaultFilterHelper.ConvertDefaultFilterToViewFilter(defaultFilterInfo, navigationCategoryOid, objectOid, layoutSetting.CurrentDefaultFilterId)));

            // This local list is separate from the field. Its height is fixed at 50 per filter, so
            // three filters give 150.
            var listView = new SfListView
            {
                BackgroundColor = Color.Transparent,
                AutoFitMode = AutoFitMode.Height,
                SwipeThreshold = 50,
                SelectionBackgroundColor = Color.Transparent,
                HeightRequest = defaultFilters.Length * 50,
            };
            // Shares the stored list's tap handler, so a tap here also saves the choice and closes
            // the page.
            listView.ItemTapped += ListView_ItemTapped;
            listView.ItemTemplate = new DataTemplate(typeof(ListViewFilterTemplate));
            listView.ItemsSource = viewFilters;

            var defaultFilterGrid = new Grid
            {
                RowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = new GridLength(0.5) },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            var standartFilterLabel = new BaseLabel
            {
                Text = "STANDARDFILTER WÄHLEN",
                FontSize = 12,
                Margin = new Thickness(5),
                TextColor = Color.Gray,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start
            };

            defaultFilterGrid.Children.Add(standartFilterLabel, 0, 0);
            defaultFilterGrid.Children.Add(new LineBoxView(), 0, 1);
            defaultFilterGrid.Children.Add(listView, 0, 2);

            return defaultFilterGrid;
        }

        /// <summary>
        /// Returning false lets the default back navigation continue after the caller is refreshed.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            refreshView.Refresh();
            return false;
        }

        /// <summary>
        /// On first appearance only: if no filter of either kind is selected and the module has no
        /// default filters, Navigate opens the editor for a new filter when the category has no
        /// stored filters.
        /// </summary>
        protected override void OnAppearing()
        {
            if (firstTime)
            {
                firstTime = false;
                // The setting is re-read here rather than taken from the field. The constructor
                // has already stored a setting, so this read is dereferenced at once.
                var layoutSetting = sqlHelper.GetLayoutSetting(navigationCategoryOid);
                var defaultFilters = DefaultFilterHelper.GetDefaultFilters(BusinessObjectHelper.GetModuleByObjectId(objectOid));
                // A CurrentFilterId of 0 or below counts as no stored filter selected.
                if (layoutSetting.CurrentFilterId <= 0 && (string.IsNullOrEmpty(layoutSetting.CurrentDefaultFilterId)))
                {
                    if (defaultFilters == null || defaultFilters.Length == 0)
                    {
                        var viewFilters = sqlHelper.GetViewFiltersByNavigationCategoryOid(navigationCategoryOid);
                        Navigate(viewFilters);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when at least one stored filter exists.
        /// </summary>
        private void Navigate(List<ViewFilter> viewFilters)
        {
            if (viewFilters == null || viewFilters.Count == 0)
            {
                Navigation.PushAsync(new EditFilterPage(0, navigationCategoryOid, objectOid, this, this));
            }
        }

        /// <summary>
        /// Asks through an action sheet. Only the answer "Ja" deletes the filter and reloads the
        /// list from the database; cancelling or dismissing leaves everything as it was.
        /// </summary>
        private async void DeleteFilter()
        {
            if (swipedItem != null)
            {
                if (swipedItem is ViewFilter listViewItem)
                {
                    var answer = await DisplayActionSheet("Datensatz wirklich löschen?", "Abbrechen", "Ja");
                    if (answer == "Ja")
                    {
                        sqlHelper.DeleteViewFilter(listViewItem.Id);
                        listView.ItemsSource = sqlHelper.GetViewFiltersByNavigationCategoryOid(navigationCategoryOid);
                    }
                }
            }
        }

        /// <summary>
        /// Gives the display text for each archive type, or empty text for any other value.
        /// </summary>
        private string ArchiveFilterTypeName(ArchiveFilterType2 archiveFilterType)
        {
            switch (archiveFilterType)
            {
                case ArchiveFilterType2.OnlyCurrent:
                    return "Nur aktuelle";
                case ArchiveFilterType2.OnlyArchived:
                    return "Nur archivierte";
                case ArchiveFilterType2.CurrentAndArchived:
                    return "Alle";
                default:
                    return "";
            }
        }
        /// <summary>
        /// Any name other than the first two, including "Alle" or empty text, maps to
        /// CurrentAndArchived. The three named types therefore survive a round trip through
        /// ArchiveFilterTypeName.
        /// </summary>
        private ArchiveFilterType2 GetArchiveFilterTypeByName(string name)
        {
            switch (name)
            {
                case "Nur aktuelle":
                    return ArchiveFilterType2.OnlyCurrent;
                case "Nur archivierte":
                    return ArchiveFilterType2.OnlyArchived;
                default:
                    return ArchiveFilterType2.CurrentAndArchived;
            }
        }
    }
}
