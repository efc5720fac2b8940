/*
 * Holds one bindable menu entry for a Xamarin.Forms view, where only FavoriteImageSource raises
 * PropertyChanged, so a bound view updates just the favorite icon after binding. SubItems nests
 * further entries of the same type to form a tree.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Xamarin.Forms;

namespace fenriRen.Views.MenuViews
{
    class NavigationItem2 : INotifyPropertyChanged
    {
        public string Name { get; set; }

        public string GroupingName { get; set; }

        public string MajorOid { get; set; }

        public string MinorOid { get; set; }

        public string ItemOid { get; set; }

        public string IconImageSource { get; set; }

        /// <summary>
        /// The setter stores the value first, then notifies with the name FavoriteImageSource
        /// filled in by CallerMemberName; it notifies even when the value is unchanged.
        /// </summary>
        public string FavoriteImageSource { get => favoriteImageSource; set { favoriteImageSource = value; OnPropertyChanged(); } }

        public int FontSize { get; set; }

        public FontAttributes FontAttributes { get; set; }

        public bool HasIcon { get; set; }

        public NavigationItemType Type { get; set; }

        public ObservableCollection<NavigationItem2> SubItems { get; set; }
        /// <summary>
        /// Assigning this field directly skips the change notification.
        /// </summary>
        public string favoriteImageSource;

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = "")
        {
            // Does nothing when no handler is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
