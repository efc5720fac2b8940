/*
 * Holds one message as plain properties. Only IsSelected raises PropertyChanged, so a bound view
 * refreshes on selection changes alone and misses later changes to any other property.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System;

namespace fenriRen.Models
{
    /// <summary>
    /// Message record; DisplayEmailAddress is sender or recipient by transfer status, ActionIcon an image name.
    /// </summary>
    public class Messages : BaseItem, INotifyPropertyChanged
    {
        public string Subject { get; set; }
        public string From { get; set; }
        public string TransferTimeDisplayValue { get; set; }
        public DateTime TransferTime { get; set; }
        public string Content { get; set; }
        public bool HasAttachments { get; set; }
        public string HasAttachmentsDisplayValue { get; set; }
        public string To { get; set; }
        public string DisplayEmailAddress { get; set; }
        public string ActionIcon { get; set; }
        public bool StandardContent { get; set; }
        public bool FullContent { get; set; }
        public bool IsRead { get; set; }
        public bool ShowReadState { get; set; }
        public string StatusColor { get; set; }
        public string StatusName { get; set; }
        public string MessageType { get; set; }
        public string Message { get; set; }
        public string Format { get; set; }
        public string LinkedRecordUid { get; set; }
        public string MessagePreview { get; set; }
        public string Cc { get; set; }
        public string Bcc { get; set; }
        public string EMailAccountId { get; set; }
        public string FolderId { get; set; }
        public string ICalendarGuid { get; set; }

        private bool isSelected;

        /// <summary>
        /// Changed while the list shows the item, so it tells the bound cell.
        /// </summary>
        public bool IsSelected
        {
            get => isSelected;
            // The event fires on every set, even when the value does not change, so setting the
            // same value still refreshes the bound cell.
            set { isSelected = value; OnPropertyChanged(); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so IsSelected raises the event
        /// with "IsSelected".
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string name = "")
        {
            // With no subscriber, the null-conditional call skips the event.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
