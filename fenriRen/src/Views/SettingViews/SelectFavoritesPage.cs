/*
 * Shows a tree of navigation categories, minor categories and modules, hides modules by licence
 * and permission, and filters them by search text. Three constructors build one of three modes on
 * the same tree view and handlers, and the later code tells the modes apart by which of
 * editFavorites and editTileMenu is non-null. Every constructor ends by calling AsyncConstructor,
 * which fills the tree, and Searchbar_TextChanged rebuilds the tree with a caption filter. A tap
 * stores selectedItem, and the toolbar handler AddButton_Clicked acts on it, either adding to
 * newFavorites for SaveButton_Clicked to hand over or placing the module on an empty tile.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using fenriRen.BaseElements;
using fenriRen.BusinessObjects;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.CSViews.ListViewCells;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.MenuViews;
using fenriRen.Views.TileMenu.TileItems;
using fenriRen.WebService.WebServiceModels;
using Syncfusion.XForms.Buttons;
using Syncfusion.XForms.TreeView;
using Xamarin.Forms;

namespace fenriRen.Views.SettingViews
{
    class SelectFavoritesPage : ContentPage
    {
        /// <summary>
        /// Set by TreeView_ItemTapped only for module nodes or the scan-tool major node, and read
        /// by AddButton_Clicked; category nodes never land here.
        /// </summary>
        private NavigationItem2 selectedItem;
        /// <summary>
        /// Non-null only when the favorites constructor built the page; its presence selects
        /// favorites behaviour in AddButton_Clicked and suppresses direct navigation in
        /// TreeView_ItemTapped.
        /// </summary>
        private readonly IEditFavorites editFavorites;
        /// <summary>
        /// Set only by the tile constructor and passed unchanged to editTileMenu.SetNewElement
        /// together with itemInfo.
        /// </summary>
        private readonly EmptyTileItem emptyTileItem;
        /// <summary>
        /// AddButton_Clicked writes NavigationOid and ObjectOid into this object before handing it
        /// to editTileMenu.
        /// </summary>
        private readonly TileItemInfo itemInfo;
        private readonly IEditTileMenu editTileMenu;
        /// <summary>
        /// Oids already placed on the tile menu; tile mode checks the scan tool's MajorOid or a
        /// module's Oid against it and shows an alert instead of adding a duplicate.
        /// </summary>
        private readonly List<string> currentNavigationCateogories;
        /// <summary>
        /// Read by ModuleIsAvailable for the session's available licences.
        /// </summary>
        private readonly Session session;
        /// <summary>
        /// Null when the first constructor built the page; ModuleIsAvailable treats null or empty
        /// as no permission restriction.
        /// </summary>
        private readonly List<PermissionGroupItem> permissionGroupItems;
        /// <summary>
        /// ChildPropertyName "SubItems" makes the tree read children from NavigationItem2.SubItems,
        /// which gives the three levels built below; AutoExpandMode starts as None so the tree
        /// opens collapsed until a search term is typed.
        /// </summary>
        private readonly SfTreeView treeView = new SfTreeView()
        {
            ItemHeight = 40,
            Indentation = 10,
            ExpanderWidth = 30,
            ChildPropertyName = "SubItems",
            AutoExpandMode = Syncfusion.TreeView.Engine.AutoExpandMode.None,
            SelectionBackgroundColor = ColorHelper.GetTalraraColor,
            ItemTemplate = new DataTemplate(typeof(MenuNavigationItemViewCell)),
        };
        /// <summary>
        /// Placed only in the favorites layout, above the row of favorite buttons.
        /// </summary>
        private readonly Xamarin.Forms.Label selectedModulesLabel = new BaseLabel
        {
            TextColor = ColorHelper.GetTalraraColor,
            Margin = new Thickness(5),
            FontSize = 16,
            Text = "Gewählte Module"
        };
        /// <summary>
        /// Every constructor hooks TextChanged on it, so typing rebuilds the tree in all three
        /// modes.
        /// </summary>
        private readonly BaseSearchBar searchbar = new BaseSearchBar
        {
            HeightRequest = 50,
            TextColor = Color.White,
            BackgroundColor = Color.Transparent,
            PlaceholderColor = Color.LightGray,
            Placeholder = "Suche nach einem Modul..."
        };
        /// <summary>
        /// Holds one button per entry in newFavorites, appended in the order entries are added; the
        /// favorites constructor puts it inside selectedModulesScrollView.
        /// </summary>
        private readonly StackLayout selectedModulesStackLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal
        };
        /// <summary>
        /// Lets a long row of favorite buttons scroll sideways instead of being clipped.
        /// </summary>
        private readonly ScrollView selectedModulesScrollView = new ScrollView
        {
            Orientation = ScrollOrientation.Horizontal,
            HorizontalScrollBarVisibility = ScrollBarVisibility.Always
        };
        /// <summary>
        /// Keyed by NavigationOid, which is the module Oid or, for the scan tool, its MajorOid; the
        /// key check in AddButton_Clicked keeps each module in the list at most once.
        /// </summary>
        private readonly Dictionary<string, FavoriteNavigationItem> newFavorites = new Dictionary<string, FavoriteNavigationItem>();

        /// <summary>
        /// Browse mode: no edit interface is set, no toolbar item is added, and a tap on a module
        /// navigates straight to its page.
        /// </summary>
        public SelectFavoritesPage(Session session)
        {
            this.session = session;
            BackgroundColor = Color.FromHex("#3D3D3D");
            treeView.ItemTapped += TreeView_ItemTapped;
            treeView.NodeExpanded += TreeView_NodeExpanded;
            searchbar.TextChanged += Searchbar_TextChanged;
            // Two rows: a 50-unit row for the search bar and a star row giving the tree all
            // remaining height.
            Content = new Grid
            {
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition
                    {
                        Height = 50
                    },
                    new RowDefinition
                    {
                        Height = GridLength.Star
                    }
                },
                Children =
                {
                    { searchbar, 0, 0 },
                    { treeView, 0, 1 }
                }
            };
            // Fills the tree after the handlers are attached.
            AsyncConstructor();
        }

        /// <summary>
        /// Favorites mode: starts from the given favorites and collects changes in newFavorites
        /// until the save button hands them over.
        /// </summary>
        public SelectFavoritesPage(List<FavoriteNavigationItem> favorites, IEditFavorites editFavorites, Session session, List<PermissionGroupItem> permissionGroupItems)
        {
            this.editFavorites = editFavorites;
            this.session = session;
            this.permissionGroupItems = permissionGroupItems;
            searchbar.TextChanged += Searchbar_TextChanged;
            // Seeds the dictionary and the button row together so they stay in step;
            // Dictionary.Add throws if two given favorites share a NavigationOid.
            foreach (var item in favorites)
            {
                newFavorites.Add(item.NavigationOid, item);
                selectedModulesStackLayout.Children.Add(GetButton(item));
            }
            BackgroundColor = Color.FromHex("#3D3D3D");
            // The toolbar item runs AddButton_Clicked, so adding takes two actions: tap a node,
            // then press this item.
            var toolbarItem = new ToolbarItem()
            {
                Text = "Hinzufügen"
            };
            toolbarItem.Clicked += AddButton_Clicked;
            ToolbarItems.Add(toolbarItem);
            treeView.ItemTapped += TreeView_ItemTapped;
            treeView.NodeExpanded += TreeView_NodeExpanded;
            // Two equal star columns split the width between the save and cancel buttons.
            var treeViewTextActionButtons = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition
                    {
                        Width = GridLength.Star
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Star
                    }
                }
            };
            var treeViewTextActionButtons1 = new SfButton
            {
                Text = "Übernehmen"
            };
            // Save hands newFavorites to editFavorites; cancel only removes the page, so additions
            // are dropped without calling editFavorites.
            treeViewTextActionButtons1.Clicked += SaveButton_Clicked;
            var treeViewTextActionButtons2 = new SfButton
            {
                Text = "Abbrechen"
            };
            treeViewTextActionButtons2.Clicked += CancelButton_Clicked;
            treeViewTextActionButtons.Children.Add(treeViewTextActionButtons1, 0, 0);
            treeViewTextActionButtons.Children.Add(treeViewTextActionButtons2, 1, 0);
            var availableLabel = new BaseLabel
            {
                Text = "Verfügbare Module",
                FontAttributes = FontAttributes.Bold,
                TextColor = ColorHelper.GetTalraraColor,
                Margin = new Thickness(5),
                FontSize = 18
            };
            selectedModulesScrollView.Content = selectedModulesStackLayout;
            // Six rows: search bar, auto-height label, the favorites row, the available-modules
            // label, the tree taking the remaining height, and the two-button row.
            Content = new Grid()
            {
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition
                    {
                        Height = 50
                    },
                    new RowDefinition
                    {
                        Height = GridLength.Auto
                    },
                    new RowDefinition
                    {
                        Height = 50
                    },
                    new RowDefinition
                    {
                        Height = 50
                    },
                    new RowDefinition
                    {
                        Height = GridLength.Star
                    },
                    new RowDefinition
                    {
                        Height = 50
                    }
                },
                Children =
                {
                    { searchbar, 0, 0},
                    { selectedModulesLabel, 0, 1 },
                    { selectedModulesScrollView, 0, 2 },
                    { availableLabel, 0, 3 },
                    { treeView, 0, 4 },
                    { treeViewTextActionButtons, 0, 5}
                }
            };
            AsyncConstructor();
        }

        /// <summary>
        /// Tile mode: picking a module through the toolbar item places it on emptyTileItem and
        /// closes the page at once, so no save or cancel buttons are built.
        /// </summary>
        public SelectFavoritesPage(EmptyTileItem emptyTileItem, TileItemInfo itemInfo, List<string> currentNavigationCateogories, IEditTileMenu editTileMenu, Session session, List<PermissionGroupItem> permissionGroupItems)
        {
            this.emptyTileItem = emptyTileItem;
            this.itemInfo = itemInfo;
            this.editTileMenu = editTileMenu;
            this.currentNavigationCateogories = currentNavigationCateogories;
            this.session = session;
            this.permissionGroupItems = permissionGroupItems;
            BackgroundColor = Color.FromHex("#3D3D3D");
            var toolbarItem = new ToolbarItem()
            {
                Text = "Hinzufügen"
            };
            toolbarItem.Clicked += AddButton_Clicked;
            ToolbarItems.Add(toolbarItem);
            treeView.ItemTapped += TreeView_ItemTapped;
            treeView.NodeExpanded += TreeView_NodeExpanded;
            var availableLabel = new BaseLabel
            {
                Text = "Verfügbare Module",
                FontAttributes = FontAttributes.Bold,
                TextColor = ColorHelper.GetTalraraColor,
                Margin = new Thickness(5),
                FontSize = 18
            };
            searchbar.TextChanged += Searchbar_TextChanged;
            // Three rows: search bar, label, and the tree taking the remaining height.
            Content = new Grid()
            {
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition
                    {
                        Height = 50
                    },
                    new RowDefinition
                    {
                        Height = 50
                    },
                    new RowDefinition
                    {
                        Height = GridLength.Star
                    }
                },
                Children =
                {
                    { searchbar, 0, 0},
                    { availableLabel, 0, 1 },
                    { treeView, 0, 2 }
                }
            };
            AsyncConstructor();
        }

        /// <summary>
        /// Runs synchronously: walks NavigationCategories.GetNavigationCategories, builds a tree of
        /// NavigationItem2 up to three levels deep, and assigns it as ItemsSource; any exception
        /// goes to ExceptionHelper.ThrowException with a caption.
        /// </summary>
        private void AsyncConstructor()
        {
            try
            {
                List<MajorNavigationCategory> navigationCategories = NavigationCategories.GetNavigationCategories;
                List<NavigationItem2> items = new List<NavigationItem2>();
                foreach (MajorNavigationCategory category in navigationCategories)
                {
                    // Five category oids are skipped outright and never appear in the tree; the
                    // scan tool is handled as a special case below.
                    if (category.Oid == "x0xtileMenux0x")
                        continue;
                    if (category.Oid == "2f7b6434-5b0f-40d4-b11c-0f5fc2e13acf")
                        continue;
                    if (category.Oid == "x0xinfox0x")
                        continue;
                    if (category.Oid == "5f06e375-530c-47ac-ac33-0a2f6820a1ba")
                        continue;
                    if (category.Oid == "x0xlogoutx0x")
                        continue;
                    // The scan-tool category becomes a leaf major node with no SubItems and no
                    // ItemOid, and AddButton_Clicked and TreeView_ItemTapped recognise it by its
                    // MajorOid alone.
                    if (category.Oid == "x0xscannToolx0x")
                    {
                        items.Add(new NavigationItem2()
                        {
                            Name = category.Caption,
                            IconImageSource = category.IconImageSource,
                            FontAttributes = FontAttributes.Bold,
                            Type = NavigationItemType.MajorCategory,
                            HasIcon = true,
                            FontSize = 16,
                            MajorOid = category.Oid
                        });
                    }
                    else
                    {
                        var items2 = new ObservableCollection<NavigationItem2>();
                        if (category.MinorNavigationCategories != null)
                        {
                            foreach (MinorNavigationCategory category2 in category.MinorNavigationCategories)
                            {
                                var items3 = new ObservableCollection<NavigationItem2>();
                                if (category2.Items != null)
                                {
                                    foreach (NavigationCategoryItem item in category2.Items)
                                    {
                                        // Unavailable modules are dropped here, but the minor and
                                        // major nodes are still added, so a category whose modules
                                        // are all hidden shows as an empty node;
                                        // Searchbar_TextChanged drops such nodes instead.
                                        if (ModuleIsAvailable(item.LinkedBusinessObjectOid, item.Oid))
                                        {
                                            // Module nodes carry MajorOid, MinorOid and ItemOid so
                                            // AddButton_Clicked and TreeView_ItemTapped can find
                                            // the matching NavigationCategoryItem again through a
                                            // three-level lookup.
                                            items3.Add(new NavigationItem2
                                            {
                                                Name = item.Caption,
                                                IconImageSource = item.IconImageSource,
                                                FontAttributes = FontAttributes.None,
                                                Type = NavigationItemType.Module,
                                                HasIcon = true,
                                                ItemOid = item.Oid,
                                                MajorOid = category.Oid,
                                                MinorOid = category2.Oid,
                                                FontSize = 16
                                            });
                                        }
                                    }
                                }
                                // Minor nodes have no oids and type MinorCategory, so
                                // TreeView_ItemTapped ignores taps on them.
                                items2.Add(new NavigationItem2()
                                {
                                    Name = category2.Caption,
                                    FontAttributes = FontAttributes.Bold,
                                    Type = NavigationItemType.MinorCategory,
                                    FontSize = 12,
                                    HasIcon = false,
                                    SubItems = items3
                                });
                            }
                        }
                        items.Add(new NavigationItem2()
                        {
                            Name = category.Caption,
                            IconImageSource = category.IconImageSource,
                            FontAttributes = FontAttributes.Bold,
                            Type = NavigationItemType.MajorCategory,
                            HasIcon = true,
                            SubItems = items2,
                            FontSize = 16,
                            MajorOid = category.Oid
                        });
                    }
                }
                treeView.ItemsSource = items;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Does nothing without a selection; otherwise splits into the scan-tool and module cases,
        /// and each case into favorites mode and tile mode. The toolbar item exists only in the
        /// favorites and tile constructors, so when editFavorites is null here the page is in tile
        /// mode.
        /// </summary>
        private void AddButton_Clicked(object sender, EventArgs e)
        {
            if (selectedItem != null)
            {
                if (selectedItem.MajorOid == "x0xscannToolx0x")
                {
                    if (editFavorites != null)
                    {
                        // A scan tool already in the list is silently ignored, and the selection
                        // is still cleared.
                        if (!newFavorites.ContainsKey(selectedItem.MajorOid))
                        {
                            FavoriteNavigationItem scanFavorite = new FavoriteNavigationItem()
                            {
                                Name = selectedItem.Name,
                                NavigationOid = selectedItem.MajorOid,
                                IconImageSource = selectedItem.IconImageSource,
                                Position = 999
                            };
                            newFavorites.Add(selectedItem.MajorOid, scanFavorite);
                            var scanButton = GetButton(scanFavorite);
                            selectedModulesStackLayout.Children.Add(scanButton);
                            // Starts an animated scroll that brings the new button into view at
                            // the end of the row.
                            selectedModulesScrollView.ScrollToAsync(scanButton, ScrollToPosition.End, true);
                        }
                        // Clearing the selection means pressing the toolbar item again does
                        // nothing until another node is tapped.
                        selectedItem = null;
                        return;
                    }
                    // Tile mode: an oid already on the tile menu raises an alert, and the page
                    // stays open for another choice.
                    if (currentNavigationCateogories.Contains(selectedItem.MajorOid))
                    {
                        DisplayAlert("Hinweis", "Modul ist bereits vorhanden", "Ok");
                        return;
                    }

                    // Both oids get the scan tool's MajorOid; there is no NavigationCategoryItem
                    // for it.
                    itemInfo.NavigationOid = selectedItem.MajorOid;
                    itemInfo.ObjectOid = selectedItem.MajorOid;
                    editTileMenu.SetNewElement(emptyTileItem, itemInfo);
                    // Removes this page from the navigation stack once the element is handed over.
                    Navigation.RemovePage(this);
                    return;
                }

                // Looks up the NavigationCategoryItem by the node's major, minor and item oids to
                // get its caption and linked business object; the result is null when a major
                // category or item does not match.
                var item = NavigationCategories.GetNavigationCategories.FirstOrDefault(x => x.Oid == selectedItem.MajorOid)?.MinorNavigationCategories.FirstOrDefault(x => x.Oid == selectedItem.MinorOid)?.Items?.FirstOrDefault(x => x.Oid == selectedItem.ItemOid);
                if (editFavorites != null)
                {
                    if (item != null)
                    {
                        FavoriteNavigationItem favoritesNavigationItem = new FavoriteNavigationItem()
                        {
                            Name = item.Caption,
                            NavigationOid = selectedItem.ItemOid,
                            IconImageSource = selectedItem.IconImageSource,
                            Position = 999
                        };
                        // The favorite is built before this check but only stored and shown when
                        // its oid is not already a key.
                        if (!newFavorites.ContainsKey(selectedItem.ItemOid))
                        {
                            newFavorites.Add(selectedItem.ItemOid, favoritesNavigationItem);
                            var button = GetButton(favoritesNavigationItem);
                            selectedModulesStackLayout.Children.Add(button);
                            selectedModulesScrollView.ScrollToAsync(button, ScrollToPosition.End, true);
                        }
                    }
                    // The selection is cleared even when the lookup found nothing.
                    selectedItem = null;
                    return;
                }

                // Tile mode for modules: the selection is not cleared on this path, so after the
                // duplicate alert the same module can be pressed again.
                if (item != null)
                {
                    if (currentNavigationCateogories.Contains(item.Oid))
                    {
                        DisplayAlert("Hinweis", "Modul ist bereits vorhanden", "Ok");
                        return;
                    }
                    else
                    {
                        // ObjectOid comes from the module's linked business object and
                        // NavigationOid from the item's own Oid, unlike the scan-tool path where
                        // both are the MajorOid.
                        itemInfo.ObjectOid = item.LinkedBusinessObjectOid;
                        itemInfo.NavigationOid = item.Oid;
                        editTileMenu.SetNewElement(emptyTileItem, itemInfo);
                        Navigation.RemovePage(this);
                    }
                }
            }
        }

        /// <summary>
        /// Leaves newFavorites unsent; the caller's favorites stay as they were.
        /// </summary>
        private void CancelButton_Clicked(object sender, EventArgs e)
        {
            Navigation.RemovePage(this);
        }

        /// <summary>
        /// Passes a new list built from the dictionary's values, then closes the page.
        /// </summary>
        private void SaveButton_Clicked(object sender, EventArgs e)
        {
            editFavorites.SetFavorites(newFavorites.Values.ToList());
            Navigation.RemovePage(this);
        }

        /// <summary>
        /// Rebuilds the whole tree from the category source on every text change instead of
        /// filtering the existing nodes; ItemsSource is cleared first so the tree drops its old
        /// nodes.
        /// </summary>
        private void Searchbar_TextChanged(object sender, TextChangedEventArgs e)
        {
            treeView.ItemsSource = null;
            List<MajorNavigationCategory> navigationCategories = NavigationCategories.GetNavigationCategories;
            List<NavigationItem2> items = new List<NavigationItem2>();
            foreach (MajorNavigationCategory category in navigationCategories)
            {
                if (category.Oid == "x0xtileMenux0x")
                    continue;
                if (category.Oid == "2f7b6434-5b0f-40d4-b11c-0f5fc2e13acf")
                    continue;
                if (category.Oid == "x0xinfox0x")
                    continue;
                if (category.Oid == "5f06e375-530c-47ac-ac33-0a2f6820a1ba")
                    continue;
                if (category.Oid == "x0xlogoutx0x")
                    continue;
                // The scan-tool node is added whatever the search text is, so it never filters
                // out.
                if (category.Oid == "x0xscannToolx0x")
                {
                    items.Add(new NavigationItem2()
                    {
                        Name = category.Caption,
                        IconImageSource = category.IconImageSource,
                        FontAttributes = FontAttributes.Bold,
                        Type = NavigationItemType.MajorCategory,
                        HasIcon = true,
                        FontSize = 16,
                        MajorOid = category.Oid
                    });
                }
                else
                {
                    var items2 = new ObservableCollection<NavigationItem2>();
                    if (category.MinorNavigationCategories != null)
                    {
                        foreach (MinorNavigationCategory category2 in category.MinorNavigationCategories)
                        {
                            var items3 = new ObservableCollection<NavigationItem2>();
                            if (category2.Items != null)
                            {
                                foreach (NavigationCategoryItem item in category2.Items)
                                {
                                    // An empty or null search text keeps every available module;
                                    // otherwise string.Contains is ordinal and case-sensitive, so
                                    // "Lager" matches a caption containing "Lager" but not
                                    // "lager".
                                    if ((String.IsNullOrEmpty(searchbar.Text) || item.Caption.Contains(searchbar.Text)) && ModuleIsAvailable(item.LinkedBusinessObjectOid, item.Oid))
                                    {
                                        items3.Add(new NavigationItem2
                                        {
                                            Name = item.Caption,
                                            IconImageSource = item.IconImageSource,
                                            FontAttributes = FontAttributes.None,
                                            Type = NavigationItemType.Module,
                                            HasIcon = true,
                                            ItemOid = item.Oid,
                                            MajorOid = category.Oid,
                                            MinorOid = category2.Oid,
                                            FontSize = 16
                                        });
                                    }
                                }
                            }
                            // Minor categories with no remaining modules are dropped, so with a
                            // filter only branches leading to a match stay visible.
                            if (items3.Count > 0)
                            {
                                items2.Add(new NavigationItem2()
                                {
                                    Name = category2.Caption,
                                    FontAttributes = FontAttributes.Bold,
                                    Type = NavigationItemType.MinorCategory,
                                    FontSize = 12,
                                    HasIcon = false,
                                    SubItems = items3
                                });
                            }
                        }
                    }
                    // Major categories left with no minor categories are dropped too; with empty
                    // text this also hides categories whose modules are all unavailable.
                    if (items2.Count > 0)
                    {
                        items.Add(new NavigationItem2()
                        {
                            Name = category.Caption,
                            IconImageSource = category.IconImageSource,
                            FontAttributes = FontAttributes.Bold,
                            Type = NavigationItemType.MajorCategory,
                            HasIcon = true,
                            SubItems = items2,
                            FontSize = 16,
                            MajorOid = category.Oid
                        });
                    }
                }
            }
            treeView.ItemsSource = items;
            // With a search term every node is expanded so matches show without tapping, and
            // clearing the text returns to a collapsed tree.
            treeView.AutoExpandMode = String.IsNullOrEmpty(searchbar.Text) ? Syncfusion.TreeView.Engine.AutoExpandMode.None : Syncfusion.TreeView.Engine.AutoExpandMode.AllNodesExpanded;
        }

        /// <summary>
        /// Expanding a major category also expands each child minor node that has children, so one
        /// tap shows modules two levels down; minor nodes with no modules stay collapsed.
        /// </summary>
        private void TreeView_NodeExpanded(object sender, NodeExpandedCollapsedEventArgs e)
        {
            if (e.Node.Content is NavigationItem2 item)
            {
                if (item.Type == NavigationItemType.MajorCategory)
                {
                    if (e.Node.HasChildNodes)
                    {
                        foreach (var childNode in e.Node.ChildNodes)
                        {
                            if (childNode.HasChildNodes)
                                treeView.ExpandNode(childNode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only module nodes and the scan-tool node become the selection; a tap on any other node
        /// leaves selectedItem unchanged.
        /// </summary>
        private void TreeView_ItemTapped(object sender, Syncfusion.XForms.TreeView.ItemTappedEventArgs e)
        {
            if (e.Node.Content is NavigationItem2 item)
            {
                if (item.Type == NavigationItemType.Module || item.MajorOid == "x0xscannToolx0x")
                {
                    selectedItem = item;
                    // When neither edit interface is set (the first constructor), a tap navigates
                    // at once instead of waiting for the toolbar item.
                    if (editTileMenu == null && editFavorites == null) //ist nicht von New Favorite
                    {
                        // The scan tool has no minor categories or modules; it opens its own page.
                        if (selectedItem.MajorOid == "x0xscannToolx0x")
                        {
                            Navigation.PushAsync(new ScannerViews.BarCodeScannerPage());
                            return;
                        }
                        // Same three-level lookup as in AddButton_Clicked; nothing happens if the
                        // item is not found.
                        var navigationItem = NavigationCategories.GetNavigationCategories.FirstOrDefault(x => x.Oid == selectedItem.MajorOid)?.MinorNavigationCategories.FirstOrDefault(x => x.Oid == selectedItem.MinorOid)?.Items?.FirstOrDefault(x => x.Oid == selectedItem.ItemOid);
                        if (navigationItem == null)
                            return;
                        // Resolves the module from the linked business object, then
                        // NavigationHelper builds its page from the oids, caption and linked list
                        // filter, and the page is pushed.
                        Module module = BusinessObjectHelper.GetModuleByObjectId(navigationItem.LinkedBusinessObjectOid);
                        Page page = new NavigationHelper().GetPage(module, navigationItem.LinkedBusinessObjectOid, navigationItem.Oid, navigationItem.Caption, navigationItem.LinkedListViewFilter, false);
                        Navigation.PushAsync(page);
                    }
                }
            }
        }

        /// <summary>
        /// Wraps the favorite in a NavigationItem of type Module so MenuNavigationButton shows it
        /// like a menu entry; no click handler is attached here.
        /// </summary>
        private SfButton GetButton(FavoriteNavigationItem item)
        {
            return new MenuNavigationButton(new NavigationItem
            {
                IconImageSource = item.IconImageSource,
                ItemOid = item.NavigationOid,
                Name = item.Name,
                Type = NavigationItemType.Module
            });
        }

        /// <summary>
        /// Two independent checks: a non-zero licence id for the business object must be among the
        /// session's available licences, and the first permission entry whose NavigationItem equals
        /// navigationOid must not be NotAvailable. A licence id of 0 skips the licence check, and a
        /// missing entry keeps the module visible. A module with no licence id and no permission
        /// entry returns true; a licenced module missing from the session returns false before
        /// permissions are read.
        /// </summary>
        private bool ModuleIsAvailable(string objectId, string navigationOid)
        { 
            int licenceId = BoLicences.GetLicenceFromObjectId(objectId);
            if (licenceId != 0)
            {
                var moduleIsLicenced = LicenceHelper.GetModuleIsLicenced(session.General.AvailableLicences, licenceId);
                if (!moduleIsLicenced)
                    return false;
            }

            if (permissionGroupItems != null && permissionGroupItems.Count > 0)
            {
                var item = permissionGroupItems.FirstOrDefault(x => x.NavigationItem == navigationOid);
                if (item != null && item.NavigationItemPermission == NavigationItemPermission.NotAvailable)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
