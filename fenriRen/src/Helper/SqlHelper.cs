/*
 * Keeps app data in one SQLite file in the user's documents folder and offers typed lookups and
 * saves for each stored model. The constructor opens the connection and ensures every table
 * exists, so any method can be called right after construction. Save methods choose Update or
 * Insert by whether the object's Id is zero. Lookups return null when no row matches, and deletes
 * go by primary key. Every instance opens its own connection to the same file.
 */
using fenriRen.Enums;
using fenriRen.Extensions;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.MenuViews;
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xamarin.Forms;

namespace fenriRen.Helper
{
    public class SqlHelper
    {
        /// <summary>
        /// Set once in the constructor and shared by every method of this instance.
        /// </summary>
        readonly SQLiteConnection database;

        /// <summary>
        /// Builds the path by joining the MyDocuments special folder with a fixed file name;
        /// SQLiteConnection creates the file if it does not exist yet.
        /// </summary>
        SQLiteConnection GetConnection()
        {
            var sqliteFilename = "talrara.db3";
            var documentsPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            var path = Path.Combine(documentsPath, sqliteFilename);
            return new SQLiteConnection(path);
        }

        public SqlHelper()
        {
            // The connection must exist before CreateTable runs. sqlite-net's CreateTable keeps an
            // existing table's rows, so running this on every construction preserves stored data.
            database = GetConnection();
            database.CreateTable<Setting>();
            database.CreateTable<StoppwatchItem>();
            database.CreateTable<DbFolder>();
            database.CreateTable<FavoriteField>();
            database.CreateTable<ModuleEditorViewInfo>();
            database.CreateTable<PermissionGroup>();
            database.CreateTable<Instance>();
            database.CreateTable<TileItemInfo>();
            database.CreateTable<LayoutSetting>();
            database.CreateTable<FavoriteNavigationItem>();
            database.CreateTable<ViewFilter>();
            database.CreateTable<ViewFilterSetup>();
        }

        public List<StoppwatchItem> GetStoppwatchItems()
        {
            // Select(i => i) passes each row through unchanged, so this returns every stored item,
            // or an empty list when the table is empty.
            return database.Table<StoppwatchItem>().Select((i) => i).ToList();
        }

        public List<StoppwatchItem> GetStoppwatchItems(StoppwatchOrigin origin)
        {
            // The comparison becomes a SQL WHERE clause, so the filtering happens in the database
            // and not in memory.
            return database.Table<StoppwatchItem>().Where(x => x.Origin == origin).ToList();
        }

        public StoppwatchItem GetStoppwatchItem(int id)
        {
            // FirstOrDefault gives null when no row has this Id, so callers must check the result
            // before using it.
            return database.Table<StoppwatchItem>().FirstOrDefault(x => x.Id == id);
        }

        public StoppwatchItem GetStoppwatchItem(string ticketTimerId)
        {
            // If several rows share the TicketTimerId, the query returns whichever row comes
            // first.
            return database.Table<StoppwatchItem>().FirstOrDefault(x => x.TicketTimerId == ticketTimerId);
        }

        /// <summary>
        /// A zero Id marks an object that is not stored yet, and it is inserted; if the key is
        /// auto-incremented, sqlite-net writes the new row id back, and that id is returned. A
        /// nonzero Id is updated in place; if no row has that Id, nothing changes and no row is
        /// added. Either way the method returns the Id, not a row count.
        /// </summary>
        public int SaveStoppwatchItem(StoppwatchItem stoppwatchItem)
        {
            if (stoppwatchItem.Id != 0)
            {
                database.Update(stoppwatchItem);
                return stoppwatchItem.Id;
            }
            else
            {
                database.Insert(stoppwatchItem);
                return stoppwatchItem.Id;
            }
        }

        public int DeleteStoppwatchItem(int id)
        {
            // Deletes by primary key and returns the number of rows removed, which is 0 if the Id
            // was not found.
            return database.Delete<StoppwatchItem>(id);
        }


        public Setting GetSetting(int number)
        {
            // Looks up by the Number column, not by Id; UpdateHelper keeps its settings under
            // Number 1.
            return database.Table<Setting>().FirstOrDefault(x => x.Number == number);
        }

        public int SaveSetting(Setting setting)
        {
            if (setting.Id != 0)
            {
                database.Update(setting);
                return setting.Id;
            }
            else
            {
                database.Insert(setting);
                return setting.Id;
            }
        }

        public DbFolder GetFolder(int number)
        {
            // This lookup is also keyed by Number, not by Id, and returns null when no folder has
            // that Number.
            return database.Table<DbFolder>().FirstOrDefault(x => x.Number == number);
        }
        public int SaveFolder(DbFolder folder)
        {
            if (folder.Id != 0)
            {
                database.Update(folder);
                return folder.Id;
            }
            else
            {
                database.Insert(folder);
                return folder.Id;
            }
        }

        public FavoriteField GetFavoriteField(string objectId)
        {
            // Returns the first row for this ObjectId, or null; nothing here stops two rows from
            // sharing an ObjectId.
            return database.Table<FavoriteField>().FirstOrDefault(x => x.ObjectId == objectId);
        }

        public int SaveFavoriteFields(FavoriteField item)
        {
            if (item.Id != 0)
            {
                database.Update(item);
                return item.Id;
            }
            else
            {
                database.Insert(item);
                return item.Id;
            }
        }

        public ModuleEditorViewInfo GetModuleEditorView(string objectId)
        {
            return database.Table<ModuleEditorViewInfo>().FirstOrDefault(x => x.ObjectId == objectId);
        }

        public int SaveModuleEditorView(ModuleEditorViewInfo item)
        {
            if (item.Id != 0)
            {
                database.Update(item);
                return item.Id;
            }
            else
            {
                database.Insert(item);
                return item.Id;
            }
        }

        public PermissionGroup GetPermissionGroup(string objectId)
        {
            return database.Table<PermissionGroup>().FirstOrDefault(x => x.ObjectId == objectId);
        }

        public int SavePermissionGroup(PermissionGroup item)
        {
            if (item.Id != 0)
            {
                database.Update(item);
                return item.Id;
            }
            else
            {
                database.Insert(item);
                return item.Id;
            }
        }

        public Instance GetInstance(int id)
        {
            return database.Table<Instance>().FirstOrDefault(x => x.Id == id);
        }

        public Instance GetInstance(string name)
        {
            return database.Table<Instance>().FirstOrDefault(x => x.Name == name);
        }

        public List<Instance> GetInstances()
        {
            return database.Table<Instance>().Select((i) => i).ToList();
        }

        public int SaveInstance(Instance instance)
        {
            if (instance.Id != 0)
            {
                database.Update(instance);
                return instance.Id;
            }
            else
            {
                database.Insert(instance);
                return instance.Id;
            }
        }

        public int DelteInstance(int id)
        {
            // Removes the Instance row with this primary key and returns how many rows were
            // deleted.
            return database.Delete<Instance>(id);
        }

        public List<TileItemInfo> GetTileItemInfos()
        {
            // No ordering is applied, so the tiles come back in whatever order SQLite yields them.
            return database.Table<TileItemInfo>().ToList();
        }

        public void UpdateTileItemInfos(List<TileItemInfo> tileItemInfos)
        {
            try
            {
                // Replaces the table wholesale: all rows are deleted first, then the given list is
                // inserted, so the table ends up holding exactly the passed items. The delete and
                // the insert are separate calls, so if the insert fails, the old rows are already
                // gone.
                database.DeleteAll<TileItemInfo>();
                database.InsertAll(tileItemInfos);
            }
            catch(Exception ex)
            {
                // A failure in either step is passed to ExceptionHelper.ThrowException with the
                // text "Systemfehler".
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        public LayoutSetting GetLayoutSetting(string navigationCategoryOid)
        {
            return database.Table<LayoutSetting>().FirstOrDefault(x => x.NavigationCategoryItemOid == navigationCategoryOid);
        }

        /// <summary>
        /// Follows the same Id rule as the other save methods but returns nothing, so a caller that
        /// needs the new Id must read layoutSetting.Id after the call.
        /// </summary>
        public void SaveLayoutSetting(LayoutSetting layoutSetting)
        {
            if (layoutSetting.Id != 0)
            {
                database.Update(layoutSetting);
            }
            else
            {
                database.Insert(layoutSetting);
            }
        }

        public FavoriteNavigationItem GetFavoriteNavigationItem(string navigationCategoryOid)
        {
            // The parameter is compared with the NavigationOid column.
            return database.Table<FavoriteNavigationItem>().FirstOrDefault(x => x.NavigationOid == navigationCategoryOid);
        }

        public List<FavoriteNavigationItem> GetFavoriteNavigationItems()
        {
            return database.Table<FavoriteNavigationItem>().Select((i) => i).ToList();
        }

        public void SaveFavoriteNavigationItem(FavoriteNavigationItem favoriteNavigationItem)
        {
            if (favoriteNavigationItem.Id != 0)
            {
                database.Update(favoriteNavigationItem);
            }
            else
            {
                database.Insert(favoriteNavigationItem);
            }
        }

        public void DeleteFavoriteNavigationItem(int id)
        {
            // The row count from Delete is discarded, so removing an Id that does not exist passes
            // without notice.
            database.Delete<FavoriteNavigationItem>(id);
        }

        public ViewFilterSetup GetViewFilterSetup(string objectOid)
        {
            return database.Table<ViewFilterSetup>().FirstOrDefault(x => x.ObjectOid == objectOid);
        }

        public void SaveViewFilterSetup(ViewFilterSetup viewFilterSetup)
        {
            if (viewFilterSetup.Id != 0)
            {
                database.Update(viewFilterSetup);
            }
            else
            {
                database.Insert(viewFilterSetup);
            }
        }

        public ViewFilter GetViewFilter(int id)
        {
            return database.Table<ViewFilter>().FirstOrDefault(x => x.Id == id);
        }

        public List<ViewFilter> GetViewFiltersByObjectOid(string objectOid)
        {
            // Returns every filter stored for this object, or an empty list when none match.
            return database.Table<ViewFilter>().Where(x => x.ObjectOid == objectOid).ToList();
        }

        public List<ViewFilter> GetViewFiltersByNavigationCategoryOid(string navigationCategoryOid)
        {
            return database.Table<ViewFilter>().Where(x => x.NavigationCategoryItemOid == navigationCategoryOid).ToList();
        }

        public void SaveViewFilter(ViewFilter viewFilter)
        {
            if (viewFilter.Id != 0)
            {
                database.Update(viewFilter);
            }
            else
            {
                database.Insert(viewFilter);
            }
        }

        public void DeleteViewFilter(int id)
        {
            database.Delete<ViewFilter>(id);
        }
    }
}
