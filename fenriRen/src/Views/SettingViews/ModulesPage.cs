/*
 * Lists the navigation items the user may open, grouped by the first character of their names,
 * with a search bar, a favorites-only toggle and star buttons that add items to or remove them
 * from the tile menu. GetItems reads NavigationCategories once into defaultItems and drops items
 * whose licence or permission excludes them. Every filter then rebuilds items from defaultItems
 * and hands it to the list view. Tapping a module row resolves it back to its navigation category
 * item and pushes the page NavigationHelper builds, while four fixed Oids open their own pages or
 * the logout prompt. Collapsed group keys are saved to setting 1 when the page disappears, and
 * RefreshView reapplies them.
 */
using fenriRen.BaseElements;
using fenriRen.Converter;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.MenuViews;
using fenriRen.Views.ScannerViews;
using fenriRen.Views.TileMenu;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Syncfusion.XForms.Buttons;
using Syncfusion.ListView.XForms;
using Syncfusion.DataSource;
using Syncfusion.DataSource.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using fenriRen.BusinessObjects;

namespace fenriRen.Views.SettingViews
{
    internal class ModulesPage : CustomContentPage
    {
        private readonly SfListView listView;

        private readonly BaseSearchBar searchbar;

        private readonly Session session;

        /// <summary>
        /// Oids currently on the tile menu, used to decide which stars start filled. Button_Clicked
        /// adds and removes Oids here alongside editTileMenu, so the caller's list is changed in
        /// place.
        /// </summary>
        private readonly List<string> currentNavigationCateogories;

        private readonly IEditTileMenu editTileMenu;

        /// <summary>
        /// May be null or empty, in which case ModuleIsAvailable skips the permission check. It is
        /// also handed on to SettingPage.
        /// </summary>
        private readonly List<PermissionGroupItem> permissionGroupItems;

        private readonly SqlHelper sqlHelper;

        private readonly Setting setting;

        /// <summary>
        /// Star in the favorites-only toggle row; its file name follows onlyfavorites. Each row
        /// template builds its own separate local star image.
        /// </summary>
        private Image favoriteImage;

        /// <summary>
        /// True while the list shows only the rows whose star was filled when the toggle was
        /// switched on.
        /// </summary>
        private bool onlyfavorites;

        /// <summary>
        /// Collection the list view currently shows. Every filter replaces it with a new collection
        /// built from defaultItems rather than editing it.
        /// </summary>
        private ObservableCollection<NavigationItem2> items { get; set; }

        /// <summary>
        /// Full list, filled only by AsyncConstructor. Afterwards only its star sources change, so
        /// search and the favorites filter always start from every available item.
        /// </summary>
        private ObservableCollection<NavigationItem2> defaultItems { get; set; }

        /// <summary>
        /// count and position only feed MyIndicatorView. AsyncConstructor runs last, after the
        /// grouping descriptor exists, because RefreshView looks up groups by key right after it
        /// sets the item source.
        /// </summary>
        public ModulesPage(Session session, List<string> currentNavigationCateogories, List<PermissionGroupItem> permissionGroupItems, IEditTileMenu editTileMenu, int count, int position, IIndexChanger indexChanger)
        {
            listView = new SfListView
            {
                AutoFitMode = AutoFitMode.DynamicHeight,
                SelectionBackgroundColor = ColorHelper.GetTalraraColor,
                AllowGroupExpandCollapse = true,
            };
            searchbar = new BaseSearchBar
            {
                HeightRequest = 50,
                TextColor = Color.White,
                BackgroundColor = Color.Transparent,
                PlaceholderColor = Color.LightGray,
                Placeholder = "Suche nach einem Modul..."
            };
            sqlHelper = new SqlHelper();
            favoriteImage = new Image { Aspect = Aspect.AspectFit, Margin = 5, Source = "star_white.png" };
            this.session = session;
            this.currentNavigationCateogories = currentNavigationCateogories;
            this.editTileMenu = editTileMenu;
            this.permissionGroupItems = permissionGroupItems;
            // Setting 1 holds the collapsed groups and the UseTalraraView flag; the collapsed groups
            // are stored in OnDisappearing.
            setting = sqlHelper.GetSetting(1);
            BackButtonIconImageSource = "menu_blue.png";
            Title = "Alle Module";
            CustomBackButtonAction += indexChanger.GoToModulesPage;
            BackgroundColor = Color.FromHex("#3D3D3D");
            listView.ItemTapped += ListView_ItemTapped;
            listView.ItemTemplate = new DataTemplate(() =>
           {
               var mainGrid = new Grid
               {
                   ColumnDefinitions = new ColumnDefinitionCollection
                   {
                        new ColumnDefinition { Width = 50 },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = 50 }
                   },
                   ColumnSpacing = 0
               };
               mainGrid.RowDefinitions = new RowDefinitionCollection
               {
                   new RowDefinition { Height = 50 }
               };
               var image = new Image { Aspect = Aspect.AspectFit, Margin = 5 };
               image.SetBinding(Image.SourceProperty, "IconImageSource");
               var button = new SfButton { Content = image, BackgroundColor = Color.Transparent };
               // The icon button carries the row's ItemOid just like the star button and uses the
               // same handler, so tapping either one toggles the favorite. A row without an
               // ItemOid passes null and is ignored there.
               button.SetBinding(SfButton.CommandParameterProperty, "ItemOid");
               button.Clicked += Button_Clicked;

               var favoriteImage = new Image { Aspect = Aspect.AspectFit, Margin = 10 };
               // Bound to FavoriteImageSource, whose file name is also what the favorites filter
               // uses as the favorite state.
               favoriteImage.SetBinding(Image.SourceProperty, "FavoriteImageSource", BindingMode.TwoWay);
               var favoriteButton = new SfButton { Content = favoriteImage, BackgroundColor = Color.Transparent };
               favoriteButton.SetBinding(SfButton.CommandParameterProperty, "ItemOid");
               favoriteButton.Clicked += Button_Clicked;


               mainGrid.Children.Add(button, 0, 0);
               var label = new BaseLabel { LineBreakMode = LineBreakMode.TailTruncation, TextColor = Color.White, Margin = new Thickness(5), HorizontalTextAlignment = TextAlignment.Start, VerticalTextAlignment = TextAlignment.Center };
               label.SetBinding(BaseLabel.TextProperty, "Name");
               mainGrid.Children.Add(label, 1, 0);
               mainGrid.Children.Add(favoriteButton, 2, 0);
               return mainGrid;
           });
            listView.GroupHeaderTemplate = new DataTemplate(() =>
            {

                var label = new Label { FontSize = 22, FontAttributes = FontAttributes.Bold, TextColor = Color.White, Margin = new Thickness(5, 5, 0, 5) };
                label.SetBinding(Label.TextProperty, "Key");
                var image = new Image { Aspect = Aspect.AspectFit, Margin = 5, HeightRequest = 30 };
                // The header icon follows the group's IsExpand through BoolToImageConverter, so it
                // tracks collapse and expand.
                image.SetBinding(Image.SourceProperty, new Binding("IsExpand", BindingMode.Default, new BoolToImageConverter()));
                var grid = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = 50 }
                }
                };
                grid.Children.Add(label, 0, 0);
                grid.Children.Add(image, 1, 0);
                return grid;
            });

            // The key is the GroupingName set in GetItems. Objects that are not a NavigationItem2
            // fall under the empty key.
            listView.DataSource.GroupDescriptors.Add(new GroupDescriptor()
            {
                PropertyName = "GroupingName",
                KeySelector = obj1 =>
                {
                    var item = (obj1 as NavigationItem2);
                    if (item != null)
                    {
                        return item.GroupingName;
                    }

                    return "";
                }
            });
            searchbar.TextChanged += Searchbar_TextChanged;
            // Losing focus with empty text is what brings back the full list, because TextChanged
            // returns early on empty text.
            searchbar.Unfocused += Searchbar_Unfocused;

            var favoriteGrid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = 50 }
                }
            };
            favoriteGrid.Children.Add(new Label
            {
                Text = "Nur Favoriten anzeigen",
                TextColor = Color.White,
                FontSize = 16,
                VerticalTextAlignment = TextAlignment.Center,
                Margin = 5
            }, 0, 0);

            favoriteGrid.Children.Add(favoriteImage, 1, 0);

            var favoriteButton = new SfButton { Content = favoriteGrid, BackgroundColor = Color.Transparent };
            favoriteButton.Clicked += FavoriteButton_Clicked;

            Grid mainGr = new Grid
            {
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition { Height = 50 },
                    new RowDefinition { Height = 40 },
                    new RowDefinition { Height = GridLength.Star },
                }
            };
            mainGr.Children.Add(searchbar, 0, 0);
            mainGr.Children.Add(favoriteButton, 0, 1);
            mainGr.Children.Add(listView, 0, 2);
            // The indicator view shares the outer grid's single cell with the page content, so it
            // is drawn on top of it.
            this.Content = new Grid
            {
                Children =
                {
                    mainGr,
                    new MyIndicatorView(count,position)
                }
            };
            AsyncConstructor();
        }

        private void AsyncConstructor()
        {
            try
            {
                // If GetItems throws, for example on an empty caption, defaultItems and items stay
                // unset and the exception is passed to ExceptionHelper.
                defaultItems = new ObservableCollection<NavigationItem2>(GetItems());
                RefreshView();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private void ListView_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            var item = e.ItemData;

            if (!(item is NavigationItem2 navigationItem))
            {
                return;
            }

            // Rows that are not modules are acted on only for the four fixed MajorOid values
            // below. Tapping any other category row does nothing.
            if (navigationItem.Type != NavigationItemType.Module)
            {
                if (!(navigationItem.MajorOid == "x0xscannToolx0x") && !(navigationItem.MajorOid == "x0xinfox0x") && !(navigationItem.MajorOid == "5f06e375-530c-47ac-ac33-0a2f6820a1ba") && !(navigationItem.MajorOid == "x0xlogoutx0x"))
                {
                    return;
                }
            }

            if (navigationItem.MajorOid == "x0xscannToolx0x")
            {
                Navigation.PushAsync(new BarCodeScannerPage());
                return;
            }
            if (navigationItem.MajorOid == "x0xinfox0x")
            {
                Navigation.PushAsync(new VersionHistoryPage());
                return;
            }
            if (navigationItem.MajorOid == "5f06e375-530c-47ac-ac33-0a2f6820a1ba")
            {
                Navigation.PushAsync(new SettingPage(session, permissionGroupItems));
                return;
            }
            if (navigationItem.MajorOid == "x0xlogoutx0x")
            {
                Logout();
                return;
            }

            // A module row keeps the Oids of its major category, minor category and item, and each
            // one is looked up again here. A miss at any level gives null, and the tap is then
            // ignored.
            var majorNavigationCategory = NavigationCategories.GetNavigationCategories.FirstOrDefault(x => x.Oid == navigationItem.MajorOid);
            var navigationCategoryItem = majorNavigationCategory?.MinorNavigationCategories.FirstOrDefault(x => x.Oid == navigationItem.MinorOid)?.Items?
                .FirstOrDefault(x => x.Oid == navigationItem.ItemOid);

            if (navigationCategoryItem == null)
            {
                return;
            }

            var module = BusinessObjectHelper.GetModuleByObjectId(navigationCategoryItem.LinkedBusinessObjectOid);


            // UseTalraraView comes from the setting read in the constructor and is not read again
            // here.
            Page page = new NavigationHelper().GetPage(module, navigationCategoryItem.LinkedBusinessObjectOid,
                navigationCategoryItem.Oid, navigationCategoryItem.Caption, navigationCategoryItem.LinkedListViewFilter, setting.UseTalraraView);


            Navigation.PushAsync(page);
        }

        /// <summary>
        /// Whether the item is on the tile menu is decided by the saved tile item infos, not by the
        /// star shown. If an entry with this NavigationOid exists, removal is confirmed first;
        /// otherwise the item is added without asking. In both cases the star is set in both items
        /// and defaultItems, so the change survives the next filter.
        /// </summary>
        private async void Button_Clicked(object sender, EventArgs e)
        {
            if (!(sender is SfButton button))
            {
                return;
            }

            var itemOid = button.CommandParameter as string;

            if (itemOid == null)
            {
                return;
            }
            else
            {
                if (sqlHelper.GetTileItemInfos().FirstOrDefault(x => x.NavigationOid == itemOid) != null)
                {
                    // Any answer other than Ja, including dismissing the sheet, changes nothing
                    // and skips the group step below.
                    var res = await DisplayActionSheet("Modul entfernen?", "Nein", "Ja");

                    if (res == "Ja")
                    {
                        editTileMenu.RemoveElement(itemOid);
                        currentNavigationCateogories.Remove(itemOid);
                        var item = items.FirstOrDefault(x => x.ItemOid == itemOid);
                        var defaultItem = defaultItems.FirstOrDefault(x => x.ItemOid == itemOid);
                        if (item != null)
                        {
                            item.FavoriteImageSource = "star_white.png";
                        }

                        if (defaultItem != null)
                        {
                            defaultItem.FavoriteImageSource = "star_white.png";
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    editTileMenu.SetNewElement(itemOid);
                    currentNavigationCateogories.Add(itemOid);
                    var item = items.FirstOrDefault(x => x.ItemOid == itemOid);
                    var defaultItem = defaultItems.FirstOrDefault(x => x.ItemOid == itemOid);
                    if (item != null)
                    {
                        item.FavoriteImageSource = "star_filled_white.png";
                    }

                    if (defaultItem != null)
                    {
                        defaultItem.FavoriteImageSource = "star_filled_white.png";
                    }
                }

                // The item's group is collapsed and then expanded again, which leaves that group
                // expanded even if the user had collapsed it.
                var navItem = items.FirstOrDefault(x => x.ItemOid == itemOid);
                if (navItem != null)
                {
                    GroupResult groupRes = null;

                    foreach (GroupResult groupResult in listView.DataSource.Groups.ToList<GroupResult>())
                    {
                        if (groupResult.Key is string key && key == navItem.GroupingName)
                        {
                            groupRes = groupResult;
                        }
                    }

                    if (groupRes != null)
                    {
                        listView.CollapseGroup(groupRes);
                        listView.ExpandGroup(groupRes);
                    }
                }
            }
        }

        /// <summary>
        /// Both branches rebuild items from defaultItems, so any active search is dropped. The
        /// favorites view is a snapshot: a star cleared later keeps its row until the toggle is
        /// used again.
        /// </summary>
        private void FavoriteButton_Clicked(object sender, EventArgs e)
        {
            if (onlyfavorites)
            {
                onlyfavorites = false;
                favoriteImage.Source = "star_white.png";
                this.items = new ObservableCollection<NavigationItem2>(defaultItems);
            }
            else
            {
                onlyfavorites = true;
                favoriteImage.Source = "star_filled_white.png";
                // star_filled_white.png is the only value treated as a favorite. Rows with no
                // FavoriteImageSource, such as the settings entries, never show here.
                var items = defaultItems.Where(x => x.FavoriteImageSource == "star_filled_white.png");
                this.items = new ObservableCollection<NavigationItem2>(items);
            }

            listView.ItemsSource = items;
        }

        /// <summary>
        /// Keeps the rows whose Name contains the text, ignoring case. For example, typing "auf"
        /// keeps a row named "Aufträge". Empty text returns early and leaves the last filtered list
        /// showing until the bar loses focus.
        /// </summary>
        private void Searchbar_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(searchbar.Text))
                {
                    return;
                }

                if (string.IsNullOrEmpty(searchbar.Text.ToLower()))
                {
                    return;
                }

                items = new ObservableCollection<NavigationItem2>(defaultItems.Where(x => x.Name.ToLower().Contains(searchbar.Text.ToLower())).ToList());
                listView.ItemsSource = items;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private void Searchbar_Unfocused(object sender, FocusEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(searchbar.Text))
                {
                    RefreshView();
                }
            }
            catch
            {
            }


        }

        /// <summary>
        /// An item is hidden when its business object maps to a nonzero licence that
        /// ModuleIsLicenced rejects for session.General.AvailableLicences, or when the first
        /// permission entry for its navigation Oid says NotAvailable. A licence of 0 skips the
        /// licence check. A null or empty permission list, or no matching entry, leaves the item
        /// available.
        /// </summary>
        private bool ModuleIsAvailable(string objectId, string navigationOid)
        {
            var licence = BoLicences.GetLicenceFromObjectId(objectId);

            if (licence != 0)
            {
                var isAvailable = LicenceHelper.GetModuleIsLicenced(session.General.AvailableLicences, licence);
                if (!isAvailable)
                {
                    return false;
                }
            }

            if (permissionGroupItems != null && permissionGroupItems.Count > 0)
            {
                var permissionGroupItem =
                    permissionGroupItems.FirstOrDefault(x => x.NavigationItem == navigationOid);
                if (permissionGroupItem != null)
                {
                    if (permissionGroupItem.NavigationItemPermission == NavigationItemPermission.NotAvailable)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Two category Oids are skipped outright, and three become bold entries in the
        /// Einstellungen group. The scanner category becomes a single row, and every other category
        /// adds each available item of its minor categories. Categories or minor categories with
        /// null lists add nothing.
        /// </summary>
        private List<NavigationItem2> GetItems()
        {
            var groups = NavigationCategories.GetNavigationCategories;

            var result = new List<NavigationItem2>();
            var settings = new List<NavigationItem2>();
            foreach (var navigationCategory in groups)
            {
                if (navigationCategory.Oid == "x0xtileMenux0x" || navigationCategory.Oid == "2f7b6434-5b0f-40d4-b11c-0f5fc2e13acf")
                {
                    continue;
                }

                if (navigationCategory.Oid == "x0xinfox0x" || navigationCategory.Oid == "5f06e375-530c-47ac-ac33-0a2f6820a1ba" || navigationCategory.Oid == "x0xlogoutx0x")
                {
                    // These entries get no ItemOid and no FavoriteImageSource here. Taps on them
                    // are resolved through their MajorOid in ListView_ItemTapped.
                    settings.Add(new NavigationItem2()
                    {
                        Name = navigationCategory.Caption,
                        GroupingName = "Einstellungen",
                        IconImageSource = navigationCategory.IconImageSource,
                        FontAttributes = FontAttributes.Bold,
                        Type = NavigationItemType.MajorCategory,
                        HasIcon = true,
                        FontSize = 16,
                        MajorOid = navigationCategory.Oid,
                    });
                    continue;
                }

                if (navigationCategory.Oid == "x0xscannToolx0x")
                {
                    result.Add(new NavigationItem2()
                    {
                        Name = navigationCategory.Caption,
                        GroupingName = navigationCategory.Caption[0].ToString(),
                        IconImageSource = navigationCategory.IconImageSource,
                        FontAttributes = FontAttributes.Bold,
                        Type = NavigationItemType.MajorCategory,
                        HasIcon = true,
                        FontSize = 16,
                        MajorOid = navigationCategory.Oid,
                        ItemOid = navigationCategory.Oid,
                        FavoriteImageSource = currentNavigationCateogories.Contains("x0xscannToolx0x") ? "star_filled_white.png" : "star_white.png"
                    });
                    continue;
                }



                if (navigationCategory.MinorNavigationCategories == null)
                {
                    continue;
                }


                foreach (var minorNavigationCategory in navigationCategory.MinorNavigationCategories)
                {
                    if (minorNavigationCategory.Items == null)
                    {
                        continue;
                    }

                    foreach (var navigationCategoryItem in minorNavigationCategory.Items)
                    {
                        // Skipped items never reach defaultItems, so neither search nor the
                        // favorites filter can bring them back.
                        if (!ModuleIsAvailable(navigationCategoryItem.LinkedBusinessObjectOid, navigationCategoryItem.Oid))
                        {
                            continue;
                        }

                        result.Add(new NavigationItem2()
                        {
                            Name = navigationCategoryItem.Caption,
                            FavoriteImageSource = currentNavigationCateogories.Contains(navigationCategoryItem.Oid) ? "star_filled_white.png" : "star_white.png",
                            GroupingName = navigationCategoryItem.Caption[0].ToString(),
                            IconImageSource = navigationCategoryItem.IconImageSource,
                            FontAttributes = FontAttributes.None,
                            Type = NavigationItemType.Module,
                            HasIcon = true,
                            ItemOid = navigationCategoryItem.Oid,
                            MajorOid = navigationCategory.Oid,
                            MinorOid = minorNavigationCategory.Oid,
                            FontSize = 16
                        });
                    }
                }
            }

            var newList = new List<NavigationItem2>();

            newList.AddRange(settings);
            // The settings entries come first, in category order; only the remaining rows are
            // sorted by Name.
            newList.AddRange(result.OrderBy(x => x.Name));

            return newList;
        }

        /// <summary>
        /// Shows the full list, then collapses each group named in CollapsedGroups, a ';'-separated
        /// string of group keys. For example, "A;Einstellungen" collapses those two groups. Keys
        /// with no current group are skipped, and an empty string leaves every group as it is.
        /// </summary>
        private void RefreshView()
        {
            items = new ObservableCollection<NavigationItem2>(defaultItems);
            listView.ItemsSource = items;

            if (string.IsNullOrEmpty(setting.CollapsedGroups))
            {
                return;
            }

            var groupKeys = setting.CollapsedGroups.GetValuesAsArray(';');
            for (int i = 0; i < groupKeys.Length; i++)
            {
                var grouKey = groupKeys[i];
                // Keys are compared as strings, the same form OnDisappearing stores them in.
                var item = listView.DataSource.Groups.FirstOrDefault(x => x.Key.ToString() == grouKey);
                if (item != null)
                {
                    listView.CollapseGroup(item);
                }
            }
        }

        /// <summary>
        /// Only Ja continues. The server logout and the removal of the stored autologin, sessionId
        /// and password preferences happen only when there is an internet connection. MainPage(0)
        /// is pushed modally in both cases.
        /// </summary>
        private async void Logout()
        {
            var res = await DisplayActionSheet("Abmelden?", "Nein", "Ja");
            if (res == "Ja")
            {
                if (NetworkConnectionHelper.IsInternet)
                {
                    var client = new WebServiceClient();
                    await client.LogoutUser();
                    Preferences.Remove("autologin");
                    Preferences.Remove("sessionId");
                    Preferences.Remove("password");
                }

                await Navigation.PushModalAsync(new MainPage(0));
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            var collapsedGroups = new List<string>();
            // Only groups present in the list at this moment are recorded. If a search or the
            // favorites filter is active, collapsed groups that are filtered out are not kept.
            foreach (GroupResult groupResult in listView.DataSource.Groups.ToList<GroupResult>())
            {
                if (!groupResult.IsExpand)
                {
                    collapsedGroups.Add(groupResult.Key.ToString());
                }
            }

            // The setting as it stands now: the settings page may have saved it meanwhile.
            var currentSetting = sqlHelper.GetSetting(1);
            // Keys are joined with ';', the separator RefreshView splits on.
            currentSetting.CollapsedGroups = FunctionHelper.GetValuesAsString(collapsedGroups.ToArray(), ';');
            sqlHelper.SaveSetting(currentSetting);
        }
    }
}
