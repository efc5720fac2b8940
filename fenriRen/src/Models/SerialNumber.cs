using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace fenriRen.Models
{
    /// <summary>
    /// Serial number of an article; SerialNumberValue is the number itself, StatusName its German status text.
    /// </summary>
    public class SerialNumber : BaseItem, INotifyPropertyChanged
    {
        public string ArticleId { get; set; }
        public string ArticleName { get; set; }
        public string ArticleNumber { get; set; }
        public string SerialNumberValue { get; set; }
        public string StatusName { get; set; }
        /// <summary>
        /// What the selection list shows: the serial number itself.
        /// </summary>
        public string DisplayValue => SerialNumberValue;

        private bool isChecked;

        /// <summary>
        /// Changed while the list shows the item, so it tells the bound cell.
        /// </summary>
        public bool Checked
        {
            get => isChecked;
            set { isChecked = value; OnPropertyChanged(); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
