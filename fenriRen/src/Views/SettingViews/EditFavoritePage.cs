/*
 * Lets the user pick, order and remove favorite navigation items, then writes the changes back
 * through SqlHelper. The constructor loads the stored favorites sorted by Position into two lists:
 * favorites, which the list view edits, and oldFavorites, a snapshot of the loaded set. Items are
 * reordered by dragging, removed with the toolbar, and added through SelectFavoritesPage, which
 * calls SetFavorites on this page. Saving renumbers the items, then compares the two lists to
 * decide which rows to update, delete or insert.
 */
using fenriRen.BaseElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.WebService.WebServiceModels;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.Buttons;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace fenriRen.Views.SettingViews
{
    class EditFavoritePage : ContentPage, IEditFavorites
    {
        /// <summary>
        /// Set by tapping a row and read by RemoveButton_Clicked; it stays null until a row is
        /// tapped.
        /// </summary>
        private FavoriteNavigationItem selectedItem;
        private readonly Session session;
        private readonly List<PermissionGroupItem> permissionGroupItems;
        private readonly SqlHelper sqlHelper = new SqlHelper();
        /// <summary>
        /// Rows are 40 units high, and a drag starts on a long press or from the row's drag
        /// indicator.
        /// </summary>
        private readonly SfListView listView = new SfListView { ItemSize = 40, DragStartMode = DragStartMode.OnHold | DragStartMode.OnDragIndicator };
        private readonly List<FavoriteNavigationItem> favorites = new List<FavoriteNavigationItem>();
        /// <summary>
        /// Holds the same item objects as favorites at load time, so the save step can tell removed
        /// items from added ones.
        /// </summary>
        private readonly List<FavoriteNavigationItem> oldFavorites = new List<FavoriteNavigationItem>();

        public EditFavoritePage(Session session, List<PermissionGroupItem> permissionGroupItems)
        {
            this.session = session;
            this.permissionGroupItems = permissionGroupItems;

            // Each row has three columns: a 50-wide icon, the name filling the remaining width,
            // and a drag handle sized to its content.
            listView.ItemTemplate = new DataTemplate(() =>
            {
                var icon = new Image
                {
                    Aspect = Aspect.AspectFit,
                    Margin = new Thickness(5)
                };
                icon.SetBinding(Image.SourceProperty, nameof(FavoriteNavigationItem.IconImageSource));

                var label = new BaseLabel()
                {
                    FontSize = 16,
                    TextColor = Color.White,
                    VerticalOptions = LayoutOptions.Center
                };
                label.SetBinding(Label.TextProperty, nameof(FavoriteNavigationItem.Name));

                // Handle that starts a drag of this row within listView.
                var indicator = new DragIndicatorView
                {
                    ListView = listView,
                    Content = new BaseLabel
                    {
                        Text = "...",
                        FontAttributes = FontAttributes.Bold,
                        TextColor = Color.White,
                        FontSize = 22,
                        Margin = new Thickness(0, 0, 20, 5),
                        VerticalTextAlignment = TextAlignment.Center
                    }
                };

                return new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition { Width = 50 },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto }
                    },
                    Children =
                    {
                        { icon, 0, 0 },
                        { label, 1, 0 },
                        { indicator, 2, 0 }
                    }
                };
            });

            BackgroundColor = Color.FromHex("#3D3D3D");
            var removeButton = new ToolbarItem { Text = "Entfernen" };
            var addButton = new ToolbarItem { Text = "Hinzufügen" };
            removeButton.Clicked += RemoveButton_Clicked;
            addButton.Clicked += AddButton_Clicked;
            ToolbarItems.Add(removeButton);
            ToolbarItems.Add(addButton);

            var label1 = new BaseLabel { Text = "Gewählte Module", FontAttributes = FontAttributes.Bold, TextColor = ColorHelper.GetTalraraColor, Margin = new Thickness(5), FontSize = 18 };

            var grid1 = new Grid()
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition(),
                    new ColumnDefinition()
                }
            };

            var btnSave = new SfButton { Text = "Übernehmen" };
            btnSave.Clicked += SaveButton_Clicked;
            var btnCancel = new SfButton { Text = "Abbrechen" };
            btnCancel.Clicked += CancelButton_Clicked;
            grid1.Children.Add(btnSave, 0, 0);
            grid1.Children.Add(btnCancel, 1, 0);

            var grid = new Grid()
            {
                RowDefinitions = new RowDefinitionCollection
                {
                    { new RowDefinition() { Height = 50 } },
                    { new RowDefinition() { Height = GridLength.Star } },
                    { new RowDefinition() { Height = 50 } }
                }
            };

            listView.ItemTapped += ListView_ItemTapped;
            // With UpdateSource on, a drop reorders the favorites list itself, so the new order is
            // already in the list when the page saves.
            listView.DragDropController.UpdateSource = true;
            grid.Children.Add(label1, 0, 0);
            grid.Children.Add(listView, 0, 1);
            grid.Children.Add(grid1, 0, 2);

            Content = grid;

            var items = sqlHelper.GetFavoriteNavigationItems();
            if (items != null)
            {
                // Sorting by Position restores the saved order; both lists receive the same
                // objects.
                foreach (var favoriteNavigationItem in items.OrderBy(x => x.Position).ToList())
                {
                    favorites.Add(favoriteNavigationItem);
                    oldFavorites.Add(favoriteNavigationItem);
                }
            }

            listView.ItemsSource = favorites;
        }

        private void AddButton_Clicked(object sender, EventArgs e)
        {
            // Passes this page so the selection page can hand picked items back through
            // SetFavorites.
            Navigation.PushAsync(new SelectFavoritesPage(favorites, this, session, permissionGroupItems));
        }

        private void ListView_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            // Null if the tapped row's data is not a FavoriteNavigationItem, which disables
            // removal until another row is tapped.
            selectedItem = e.ItemData as FavoriteNavigationItem;
        }

        private void CancelButton_Clicked(object sender, EventArgs e)
        {
            // Leaves without writing anything, because this page persists changes only in
            // SaveButton_Clicked.
            Navigation.RemovePage(this);
        }

        private void SaveButton_Clicked(object sender, EventArgs e)
        {
            // Numbers positions from 1 in list order, after any drags. For example, an order of C,
            // A, B gives C=1, A=2, B=3.
            var position = 1;

            foreach (var favoriteNavigationItem in favorites)
            {
                favoriteNavigationItem.Position = position;
                position++;
            }

            // Each item loaded at start is either saved again with its new position, if it is
            // still in favorites, or deleted by Id.
            foreach (var favoriteNavigationItem in oldFavorites)
            {
                if (favorites.Contains(favoriteNavigationItem))
                {
                    // Looks up the entry in favorites with the same NavigationOid and saves that
                    // one; if none matches, the old item itself is saved.
                    var favorite = favorites.FirstOrDefault(x => x.NavigationOid == favoriteNavigationItem.NavigationOid);
                    if (favorite != null)
                    {
                        sqlHelper.SaveFavoriteNavigationItem(favorite);
                    }
                    else
                    {
                        sqlHelper.SaveFavoriteNavigationItem(favoriteNavigationItem);
                    }
                }
                else
                {
                    sqlHelper.DeleteFavoriteNavigationItem(favoriteNavigationItem.Id);
                }
            }

            // Items in favorites but not in the snapshot were added during this visit and are
            // saved as new rows.
            foreach (var favoriteNavigationItem in favorites)
            {
                if (!oldFavorites.Contains(favoriteNavigationItem))
                {
                    sqlHelper.SaveFavoriteNavigationItem(favoriteNavigationItem);
                }
            }

            Navigation.RemovePage(this);
        }

        private void RemoveButton_Clicked(object sender, EventArgs e)
        {
            // selectedItem is not cleared after removal, so pressing remove again does nothing,
            // because List.Remove returns false for a missing item.
            if (selectedItem != null)
            {
                favorites.Remove(selectedItem);
                // List<T> sends no change notifications, so the source is set to null and then
                // back to favorites to make the list view redraw.
                listView.ItemsSource = null;
                listView.ItemsSource = favorites;
            }
        }

        /// <summary>
        /// Called back by the selection page to add items to the list.
        /// </summary>
        public void SetFavorites(List<FavoriteNavigationItem> items)
        {
            if (items != null)
            {
                foreach (var favoriteNavigationItem in items)
                {
                    // Skips items already in the list so that repeated picks do not create
                    // duplicate entries. When items is null, the list is only refreshed.
                    if (!favorites.Contains(favoriteNavigationItem))
                    {
                        favorites.Add(favoriteNavigationItem);
                    }
                }
            }

            listView.ItemsSource = null;
            listView.ItemsSource = favorites;
        }
    }
}
