/*
 * Builds the favourites screen from TileItemInfo records kept in the local database. Each record
 * names a navigation item and its place: a major row and column, with two columns per row, and a
 * minor row and column inside that cell. BuildTiles throws away and recreates every row and tile,
 * GetCell picks a cell's layout, and GetTile fills each slot with a stored or empty tile. Every
 * change to infos goes through SaveAndBuild, which writes the whole list and then redraws. The
 * edit button only flips isEditing, which shows remove badges on stored tiles and makes taps on
 * them do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using fenriRen.BusinessObjects;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.MenuViews;
using fenriRen.Views.ScannerViews;
using fenriRen.Views.SettingViews;
using fenriRen.Views.TileMenu.TileGrids;
using fenriRen.Views.TileMenu.TileItems;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.Views.TileMenu
{
    /// <summary>
    /// The favourites: the tiles stored in the local TileItemInfos, two major cells per row (a
    /// big tile, two wide, four small, or one wide and two small). An empty cell is offered for
    /// adding; "Bearbeiten" shows the remove badges.
    /// </summary>
    public class TileMenuPage : CustomContentPage, IEditTileMenu
    {
        private readonly Session session;
        private readonly List<PermissionGroupItem> permissionGroupItems;
        private readonly SqlHelper sqlHelper = new SqlHelper();
        private readonly StackLayout tileStack = new StackLayout { Spacing = 5, Margin = new Thickness(5) };
        /// <summary>
        /// Every tile of the latest build, kept so ShowRemoveButtons can reach them. Each rebuild
        /// clears it.
        /// </summary>
        private readonly List<BaseTileItem> tiles = new List<BaseTileItem>();
        /// <summary>
        /// The working list of placements. It is saved whole after each change and reread only in
        /// the constructor.
        /// </summary>
        private List<TileItemInfo> infos;
        private bool isEditing;

        /// <summary>
        /// The tile menu itself, handed to the modules and favourites pages that add or remove
        /// tiles.
        /// </summary>
        public IEditTileMenu EditTileMenu => this;

        /// <summary>
        /// count and position go only to the indicator view.
        /// </summary>
        public TileMenuPage(Session session, List<PermissionGroupItem> permissionGroupItems, int count, int position)
        {
            this.session = session;
            this.permissionGroupItems = permissionGroupItems;
            BackgroundColor = Color.FromHex("#3D3D3D");

            var editButton = new Button { Text = "Bearbeiten", TextColor = Color.White, BackgroundColor = Color.Transparent };
            editButton.Clicked += (sender, e) =>
            {
                isEditing = !isEditing;
                editButton.Text = isEditing ? "Fertig" : "Bearbeiten";
                ShowRemoveButtons();
            };

            var grid = new Grid { RowDefinitions = { new RowDefinition { Height = GridLength.Star }, new RowDefinition { Height = GridLength.Auto } } };
            grid.Children.Add(new ScrollView { Content = tileStack }, 0, 0);
            // The indicator shares the scroll view's grid cell, so it is drawn over the tiles.
            grid.Children.Add(new MyIndicatorView(count, position), 0, 0);
            grid.Children.Add(editButton, 0, 1);
            Content = grid;

            // A null result becomes an empty list, so Add, Max and Any work on it later.
            infos = sqlHelper.GetTileItemInfos() ?? new List<TileItemInfo>();
            BuildTiles();
        }

        public void SetNewElement(BaseTileItem emptyElement, TileItemInfo itemInfo)
        {
            // itemInfo comes from the favourites page with the tapped empty slot's coordinates, so
            // the rebuild puts the new tile there.
            infos.Add(itemInfo);
            SaveAndBuild();
        }

        /// <summary>
        /// Puts the module into the first empty major cell as a big tile.
        /// </summary>
        public void SetNewElement(string navigationOid)
        {
            // Cells are scanned in reading order: index i is row i / 2, column i % 2. With tiles
            // at (0,0) and (0,1), index 2 gives row 1, column 0. A cell counts as taken if any
            // info sits there, even one small tile. The loop always ends, since finitely many
            // infos cannot fill every cell.
            for (int index = 0; ; index++)
            {
                if (!infos.Any(x => x.MajorRowPosition == index / 2 && x.MajorColumnPosition == index % 2))
                {
                    var item = FindNavigationItem(navigationOid);
                    // When the oid matches no navigation item, it also stands in for the linked
                    // object oid.
                    infos.Add(new TileItemInfo(item?.LinkedBusinessObjectOid ?? navigationOid, navigationOid, index / 2, index % 2, TileItemType.Big, TileViewKind.OnlyBig));
                    SaveAndBuild();
                    return;
                }
            }
        }

        public void RemoveElement(string navigationOid)
        {
            // Every info with this oid is removed, so duplicates go together. In a small or mixed
            // cell only those slots empty out.
            infos.RemoveAll(x => x.NavigationOid == navigationOid);
            SaveAndBuild();
        }

        private void SaveAndBuild()
        {
            sqlHelper.UpdateTileItemInfos(infos);
            BuildTiles();
        }

        private void BuildTiles()
        {
            tiles.Clear();
            tileStack.Children.Clear();
            // One row past the highest used row is always added, so there is room to add. Example:
            // a highest major row of 2 gives rows 0 to 3. With no infos there is a single row.
            int rows = infos.Count == 0 ? 1 : infos.Max(x => x.MajorRowPosition) + 2;
            for (int row = 0; row < rows; row++)
            {
                var rowGrid = new Grid { ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Star }, new ColumnDefinition { Width = GridLength.Star } } };
                for (int column = 0; column < 2; column++)
                {
                    rowGrid.Children.Add(GetCell(row, column), column, 0);
                }
                tileStack.Children.Add(rowGrid);
            }
            // Tiles from this build take on the current edit state.
            ShowRemoveButtons();
        }

        private View GetCell(int row, int column)
        {
            var cellInfos = infos.Where(x => x.MajorRowPosition == row && x.MajorColumnPosition == column).ToList();
            // The layout comes from the cell's first info, and an empty cell becomes one big empty
            // slot.
            var kind = cellInfos.Count == 0 ? TileViewKind.OnlyBig : cellInfos[0].TileViewKind;
            switch (kind)
            {
                case TileViewKind.OnlyWide:
                    var wideGrid = new WideTileGrid();
                    for (int minorRow = 0; minorRow < 2; minorRow++)
                    {
                        // A wide cell holds two stacked slots, both in minor column 0.
                        wideGrid.Children.Add(GetTile(cellInfos.FirstOrDefault(x => x.MinorRowPosition == minorRow), row, column, minorRow, 0, TileItemType.Wide, kind), 0, minorRow);
                    }
                    return wideGrid;
                case TileViewKind.OnlySmall:
                    var smallGrid = new SmallTileGrid();
                    for (int minorRow = 0; minorRow < 2; minorRow++)
                    {
                        for (int minorColumn = 0; minorColumn < 2; minorColumn++)
                        {
                            smallGrid.Children.Add(GetTile(cellInfos.FirstOrDefault(x => x.MinorRowPosition == minorRow && x.MinorColumnPosition == minorColumn), row, column, minorRow, minorColumn, TileItemType.Small, kind), minorColumn, minorRow);
                        }
                    }
                    return smallGrid;
                case TileViewKind.Mixed:
                    var wideInfo = cellInfos.FirstOrDefault(x => x.TileItemType == TileItemType.Wide);
                    // The wide tile keeps its stored minor row, defaulting to 0, and the two small
                    // slots take the other row. Example: wideRow 1 puts the smalls in minor row 0.
                    int wideRow = wideInfo?.MinorRowPosition ?? 0;
                    var mixedGrid = new MixedTileGrid(wideRow);
                    mixedGrid.Children.Add(GetTile(wideInfo, row, column, wideRow, 0, TileItemType.Wide, kind), 0, wideRow);
                    for (int minorColumn = 0; minorColumn < 2; minorColumn++)
                    {
                        mixedGrid.SmallGrid.Children.Add(GetTile(cellInfos.FirstOrDefault(x => x.TileItemType == TileItemType.Small && x.MinorColumnPosition == minorColumn), row, column, wideRow == 0 ? 1 : 0, minorColumn, TileItemType.Small, kind), minorColumn, 0);
                    }
                    return mixedGrid;
                default:
                    // OnlyBig and any other kind give a single big tile from the cell's first
                    // info.
                    return GetTile(cellInfos.FirstOrDefault(), row, column, 0, 0, TileItemType.Big, TileViewKind.OnlyBig);
            }
        }

        /// <summary>
        /// A stored tile, or an empty one that offers the favourites choice for its slot.
        /// </summary>
        private BaseTileItem GetTile(TileItemInfo info, int row, int column, int minorRow, int minorColumn, TileItemType type, TileViewKind kind)
        {
            BaseTileItem tile;
            // major is looked up only for the one fixed oid compared here, and is null otherwise,
            // including when info is null.
            var major = info?.NavigationOid != "x0xscannToolx0x" ? null : NavigationCategories.GetNavigationCategories.FirstOrDefault(x => x.Oid == info.NavigationOid);
            var item = info == null ? null : FindNavigationItem(info.NavigationOid);
            // A stored info whose item no longer resolves also gets an empty tile, though
            // TileItemInfo below still receives that info.
            if (major == null && item == null)
            {
                // This slot info carries the tile's coordinates to SelectFavoritesPage together
                // with the oids already on the menu.
                var slot = new TileItemInfo(null, null, row, column, type, kind) { MinorRowPosition = minorRow, MinorColumnPosition = minorColumn };
                var emptyTile = new EmptyTileItem(type);
                emptyTile.Clicked += (sender, e) =>
                    Navigation.PushAsync(new SelectFavoritesPage(emptyTile, slot, infos.Select(x => x.NavigationOid).ToList(), this, session, permissionGroupItems));
                tile = emptyTile;
            }
            else
            {
                string caption = major?.Caption ?? item.Caption;
                string icon = major?.IconImageSource ?? item.IconImageSource;
                tile = type == TileItemType.Wide ? new WideTileItem(caption, icon, 0)
                    : type == TileItemType.Small ? (BaseTileItem)new SmallTileItem(caption, icon, 0)
                    : new BigTileItem(caption, icon, 0);
                tile.Clicked += (sender, e) => OpenTile(major, item);
                // The remove button goes by oid, so it drops every tile of that navigation item.
                tile.RemoveButton.Clicked += (sender, e) => RemoveElement(info.NavigationOid);
            }
            tile.TileItemInfo = info;
            tiles.Add(tile);
            return tile;
        }

        private void OpenTile(MajorNavigationCategory major, NavigationCategoryItem item)
        {
            try
            {
                // While editing, taps on tiles are ignored. GetTile wires this handler only where
                // major or item is non-null.
                if (isEditing)
                {
                    return;
                }
                if (major != null)
                {
                    // major is set only for the fixed oid, which opens the barcode scanner.
                    Navigation.PushAsync(new BarCodeScannerPage());
                    return;
                }
                // The same licence and permission rules as the modules and favourites pages.
                int licence = BoLicences.GetLicenceFromObjectId(item.LinkedBusinessObjectOid);
                // && binds tighter than ||, so the module is blocked when it has a licence number
                // that is not licensed, or when its permission is NotAvailable. A licence of 0
                // skips the licence check.
                if (licence != 0 && !LicenceHelper.GetModuleIsLicenced(session.General.AvailableLicences, licence)
                    || permissionGroupItems?.FirstOrDefault(x => x.NavigationItem == item.Oid)?.NavigationItemPermission == NavigationItemPermission.NotAvailable)
                {
                    DisplayAlert("Hinweis", "Das Modul " + item.Caption + " ist nicht verfügbar.", "Ok");
                    return;
                }
                var module = BusinessObjectHelper.GetModuleByObjectId(item.LinkedBusinessObjectOid);
                Navigation.PushAsync(new NavigationHelper().GetPage(module, item.LinkedBusinessObjectOid, item.Oid, item.Caption,
                    item.LinkedListViewFilter, sqlHelper.GetSetting(1).UseTalraraView));
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private void ShowRemoveButtons()
        {
            foreach (var tile in tiles)
            {
                // Empty tiles have no TileItemInfo, so their badge stays hidden.
                tile.RemoveButton.IsVisible = isEditing && tile.TileItemInfo != null;
            }
        }

        private static NavigationCategoryItem FindNavigationItem(string navigationOid)
        {
            // Null category or item arrays count as empty, and the first item with the oid wins.
            return NavigationCategories.GetNavigationCategories
                .SelectMany(x => x.MinorNavigationCategories ?? new MinorNavigationCategory[0])
                .SelectMany(x => x.Items ?? new NavigationCategoryItem[0])
                .FirstOrDefault(x => x.Oid == navigationOid);
        }
    }
}
