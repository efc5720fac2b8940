/*
 * DbFolder is a sqlite-net row with a Number and SerializedFolders text. FoldersList is a
 * serializable wrapper around a Folders collection.
 */
using System;
using fenriRen.Enums;
using System.Collections.ObjectModel;
using SQLite;

namespace fenriRen.Models
{
    public class DbFolder
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public int Number { get; set; }
        public string SerializedFolders { get; set; }
    }

    [Serializable]
    public class FoldersList
    {
        public ObservableCollection<Folder> Folders;
    }
}
