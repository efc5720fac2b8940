/*
 * Supplies the fixed list of archive filter choices for a selection control. Each choice pairs an
 * ArchiveFilterType2 value with its display text.
 */
using fenriRen.Models;
using System.Collections.ObjectModel;
using fenriRen.WebService;

namespace fenriRen.ViewModels
{
    public class ArchiveFilterTypeViewModel
    {
        private ObservableCollection<ArchiveFilter> archiveFilterCollection;
        public ObservableCollection<ArchiveFilter> ArchiveFilterCollection
        {
            get { return archiveFilterCollection; }
            set { archiveFilterCollection = value; }
        }

        public ArchiveFilterTypeViewModel()
        {
            // The list is built in the constructor in this order: only current, only archived,
            // then current and archived together. The display texts are fixed German strings.
            archiveFilterCollection = new ObservableCollection<ArchiveFilter>()
            {
                new ArchiveFilter
                {
                    ArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                    DisplayValue = "Nur aktuelle"
                },
                new ArchiveFilter
                {
                    ArchiveFilterType = ArchiveFilterType2.OnlyArchived,
                    DisplayValue = "Nur archivierte"
                },
                new ArchiveFilter
                {
                    ArchiveFilterType = ArchiveFilterType2.CurrentAndArchived,
                    DisplayValue = "Alle"
                }

            };
        }

    }


}
