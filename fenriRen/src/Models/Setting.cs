/*
 * Defines the table row sqlite-net uses for local settings. Each public property becomes a column,
 * including one enum column per content page type, the last message folder, and several feature
 * switches.
 */
using SQLite;
using fenriRen.Enums;

namespace fenriRen.Models
{
    /// <summary>
    /// SQLite row of a local setting, found by its Number.
    /// </summary>
    public class Setting
    {
        /// <summary>
        /// SQLite assigns the key on insert, so leave Id at 0 for new rows.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Number is an ordinary column with no index or unique attribute, so nothing here keeps
        /// two rows from sharing a Number.
        /// </summary>
        public int Number { get; set; }
        public string AbsenceYear { get; set; }
        /// <summary>
        /// sqlite-net stores enum properties as integers unless the enum is marked to store as
        /// text, so renumbering an enum changes what saved rows read back.
        /// </summary>
        public Pages Pages { get; set; }
        public MessageContentPage MessageContentPage { get; set; }
        public AddressContentPageType AddressContentPageType { get; set; }
        public TicketContentPage TicketContentPage { get; set; }
        public ServiceContentPage ServiceContentPage { get; set; }
        public TasksContentPage TasksContentPage { get; set; }
        public AbsenceContentPage AbsenceContentPage { get; set; }
        public ContactNotesContentPageType ContactNotesContentPage { get; set; }
        public DeviceDesignType DeviceDesignType { get; set; }
        public string LastFolderId { get; set; }
        public string LastFolderName { get; set; }
        public bool ReadStateFilterIsActive { get; set; }
        public bool UseExtendedServiceCreation { get; set; }
        public bool UseCreationTimeAsEndTime { get; set; }
        public bool ShowDeviceAppointments { get; set; }
        public string DefaultNavigationApp { get; set; }
        public bool DefaultArticlePriceSettingIgnored { get; set; }
        public bool HideWebshopArticlePrices { get; set; }
        public bool UseTalraraView { get; set; }
        public string CollapsedGroups { get; set; }
        public bool ScanQrCode { get; set; }
    }
}
