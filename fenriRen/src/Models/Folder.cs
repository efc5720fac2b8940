/*
 * A serializable tree node for a folder, with a name, icon, record id, type and display state.
 */
using System;
using fenriRen.Enums;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace fenriRen.Models
{
    [Serializable]
    public class Folder
    {
        public string Name { get; set; }

        public string ImageSource { get; set; }

        public string RecordId { get; set; }

        public FolderType FolderType { get; set; }

        /// <summary>
        /// SubFolders has no initializer, so it is null until set. The tree nests through this
        /// property.
        /// </summary>
        public ObservableCollection<Folder> SubFolders { get; set; }

        public string CanTapped { get; set; }

        public string UnreadedMessages { get; set; }

        public string DisplayedName { get; set; }

        public FontAttributes FontAttributes { get; set; }

        public bool IsExpanded { get; set; }
    }
}
