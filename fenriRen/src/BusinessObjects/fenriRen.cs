/*
 * Declares, across several namespaces, the constants, enumerations and interfaces that other code
 * in the app builds on. It contains static classes whose const strings hold GUID-formatted
 * identifiers, enums for pages, modules, data types and filter operators, and small interfaces
 * through which views call back into pages and services. Nothing here holds state or runs logic:
 * every member is a compile-time constant, an enum value or a method signature, so behaviour lives
 * in the implementing and consuming classes. Several enums fix explicit numbers, and two archive
 * filter enums share member names but start at different numbers, so converting between such types
 * must go by name rather than by integer.
 */
namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Each member is a const string in GUID form. Because these are const, the C# compiler copies
    /// the value into every call site, so assemblies compiled against this public class keep the
    /// old value until rebuilt.
    /// </summary>
    public static class UsersBo
    {
        public const string ObjectId = "a6977267-27c7-4970-af9a-20410d618c95";
        public const string Id = "3299d1ab-91a8-45d1-8514-25c1448f219a";
        public const string MessageOutboxFolderId = "f865c79b-06c2-4416-9d77-3d4be4e4dfcb";
        public const string Name = "80d56354-9de7-4a73-b7a9-f2c1fa970952";
        public const string LastName = "f4f74a19-3e34-468c-99f3-937a373d8059";
        public const string FirstName = "47ab1f26-af6e-4076-81f2-6846a5cebfa1";
        public const string CustomerContactId = "622696e8-08cf-4477-baf4-0e7762dd6220";
        public const string StandardEMailAccountId = "7e3ae9fe-5981-4230-a1aa-446dc7ac1244";
        /// <summary>
        /// The value is the StandardEMailAccountId string, a dot, then a second GUID. Changing
        /// StandardEMailAccountId alone would leave this prefix out of step.
        /// </summary>
        public const string StandardEMailAccountEMailAddress = "7e3ae9fe-5981-4230-a1aa-446dc7ac1244.8d24a8a1-42f0-4bf2-b6ef-e52572946199";
        public const string InternalEMailAccountId = "0f9b53a4-026b-4d5c-aa29-b0c496d3b220";
        /// <summary>
        /// Built the same way from InternalEMailAccountId, and it ends in the same second GUID as
        /// StandardEMailAccountEMailAddress, so the two strings differ only in their first segment.
        /// </summary>
        public const string InternalEMailAccountEMailAddress = "0f9b53a4-026b-4d5c-aa29-b0c496d3b220.8d24a8a1-42f0-4bf2-b6ef-e52572946199";
        public const string MessageTransmissionFolderId = "55fe7a19-2821-4d87-be60-d00911181fdf";
        public const string AppointmentSuggestOrganizer = "d78a9df1-b102-433c-b66c-bd9fdca86fd6";
        public const string MessageDraftsFolderId = "ade9ce84-099f-46fc-91b2-7e7bee7bc7f3";
        public const string UserType = "5937f1ff-3dea-463c-b12e-3844f8979d89";
        public const string MessageFilingFolderId = "c23408f2-d83a-4277-b0c5-42c48ca4412d";
        public const string MessageFollowUpFolderId = "82af3bc0-4f74-4711-893d-2b86886e3bdb";
        public const string MessageInboxFolderId = "ae31b05d-77e5-4c43-88e4-93f6502e9b80";
        public const string MessageSpamFolderId = "95a7c0e9-e1c0-4e25-9a33-b4ab5df013cd";
        public const string MessageWasteBasketFolderId = "7fe6cafb-9661-4e78-a4df-2c2d8209258f";
        public const string MessageRootFolderId = "75014052-5031-4ece-8e8e-94176d4b01af";
        public const string ExternalAccessPermissionGroupId = "e66093f3-5f6e-42af-a322-be026a222e94";
        public const string AppointmentInvitationDefault = "1948b3c6-8aef-4c1f-ae96-0c4bd320a41f";
        public const string MessageApprovalBehaviour = "4f69b390-53da-440f-bad2-788fb38f1180";
    }
}

namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Public like UsersBo, so the same const inlining applies across assemblies. The three classes
    /// below are internal and can only be used inside this assembly.
    /// </summary>
    public static class UsersClientsBo
    {
        public const string ObjectId = "492c5129-1a89-4b32-b1ba-558a464166b4";
        public const string Id = "c16d99a4-e916-4481-b0a7-31d210c2d676";
        public const string PermissionGroupId = "040c2b74-f210-4173-b1cb-8270d73a8738";
        public const string UserId = "f3b6f2ff-20ad-4906-9988-d19f60af1b1e";
        public const string EmployeeId = "1ac672b6-89fc-4049-88fc-2e3212a3003a";
        public const string RelatedClientId = "20198b61-8303-4bb9-84f2-e4a06fd7cc35";
    }
}

namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Internal, so only code in this assembly can read these constants. It holds just an ObjectId
    /// and a Name.
    /// </summary>
    internal static class VoucherDiscountGroupsBo
    {
        public const string ObjectId = "bb534777-2499-40e2-a625-476bc78d6bfb";
        public const string Name = "c3dbe5bd-bfcf-439e-a840-e4a92b3ecdf4";
    }
}

namespace fenriRen.BusinessObjects
{
    internal static class WarehousesBo
    {
        public const string ObjectId = "7ee95d50-78e8-4456-a0ab-a0b28bcf532b";
        public const string Name = "5f335a92-1549-4e25-9094-e81fd92c65c7";
    }
}

namespace fenriRen.BusinessObjects
{
    internal static class WorkingTimeLoggingEntriesBo
    {
        public const string ObjectId = "792cc2eb-4582-4605-9ff8-a6006c143fa7";
        public const string EmployeeId = "98557d1d-54b5-460d-90c7-1a87fa8621d2";
        /// <summary>
        /// Formed as the EmployeeId value, a dot, and another GUID. That trailing segment differs
        /// from the one used in the e-mail address constants of UsersBo.
        /// </summary>
        public const string EmployeeName = "98557d1d-54b5-460d-90c7-1a87fa8621d2.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string Time = "e849d6c9-2035-4953-bdb9-0155ddfa3c67";
        public const string Action = "66e23282-b785-4e4c-8126-09ca10353560";
    }
}

namespace fenriRen.EditElements
{
    /// <summary>
    /// No explicit numbers are given, so Row is 0 and is also the default value of an unassigned
    /// GridDefinition.
    /// </summary>
    public enum GridDefinition
    {
        Row,
        Column
    }
}

namespace fenriRen.Enums
{
    public enum AbsenceContentPage
    {
        Absences,
        ProposedAbsences,
        ApprovedAbsences
    }
}

namespace fenriRen.Enums
{
    public enum AddressContentPageType
    {
        Customer,
        Supplier,
        Address
    }
}

namespace fenriRen.Enums
{
    public enum AppointmentScheduleView
    {
        DayView,
        WeekView,
        MonthView
    }
}

namespace fenriRen.Enums
{
    public enum ContactNotesContentPageType
    {
        ContactNotes,
        MyContactNotes,
        Today
    }
}

namespace fenriRen.Enums
{
    /// <summary>
    /// Members carry fixed numbers from 1 to 42 with gaps at 22, 23, 25, 36, 37 and 41. The default
    /// value 0 names no member, so an unassigned DataType matches none of them. An integer cast
    /// from a gap value is accepted by the compiler but has no name, and Enum.IsDefined returns
    /// false for it.
    /// </summary>
    public enum DataType
    {
        Text = 1,
        Integer = 2,
        Float = 3,
        Boolean = 4,
        Date = 5,
        Time = 6,
        DateTime = 7,
        LongText = 8,
        RichText = 9,
        Lookup = 10,
        SelectionList = 11,
        Image = 12,
        Binary = 13,
        NumberCode = 14,
        EMailAddress = 15,
        Url = 16,
        PhoneNumber = 17,
        FaxNumber = 18,
        Password = 19,
        Color = 20,
        TimeSpan = 21,
        File = 24,
        RunningNumber = 26,
        UniversalLookup = 27,
        DateSequence = 28,
        Filter = 29,
        MultiSelectionList = 30,
        DateList = 31,
        EMail = 32,
        Html = 33,
        FontStyle = 34,
        TextLookup = 35,
        DataPattern = 38,
        MultiLookup = 39,
        PasswordHash = 40,
        FilePath = 42
    }
}

namespace fenriRen.Enums
{
    public enum DeviceDesignType
    {
        /// <summary>
        /// As the first implicit member it is 0, so an unassigned DeviceDesignType means
        /// DefaultFromDevice.
        /// </summary>
        DefaultFromDevice,
        Light,
        Dark
    }
}

namespace fenriRen.Enums
{
    public enum DeviceDisplayOrientation
    {
        Portrait,
        Landscape
    }
}

namespace fenriRen.Enums
{
    /// <summary>
    /// Numbered implicitly from Default = 0 to TimeSpanWithoutDays = 14. Inserting a member
    /// anywhere but the end shifts every later number, which matters wherever these values are
    /// stored or sent as integers.
    /// </summary>
    public enum DisplayFormat
    {
        Default,
        DateShort,
        TimeShort,
        TimeLong,
        DateShortAndTimeLong,
        DateShortAndTimeShort,
        Year,
        TimeSpanWithoutSeconds,
        TimeSpanWithoutDaysAndSeconds,
        YearAndMonth,
        UnformattedNumber,
        FormattedNumber,
        MonthAndDay,
        YearMonthPeriod,
        TimeSpanWithoutDays
    }
}

namespace fenriRen.Enums
{
    /// <summary>
    /// Implicit numbering puts Unknown at 8, with Zip after it at 9, so Unknown is not the highest
    /// value. The default of an unset FileType is Image.
    /// </summary>
    public enum FileType
    {
        Image,
        Word,
        Excel,
        Html,
        Text,
        Message,
        Pdf,
        Audio,
        Unknown,
        Zip
    }
}

namespace fenriRen.Enums
{
    public enum FinishedFilterType
    {
        Both,
        Finished,
        NotFinished
    }
}

namespace fenriRen.Enums
{
    /// <summary>
    /// The member named Default is 10. An unassigned FolderType holds 0, which is UserInbox, not
    /// Default.
    /// </summary>
    public enum FolderType
    {
        UserInbox,
        UserSpam,
        UserTransmission,
        UserOutbox,
        UserDrafts,
        UserWasteBasket,
        UserFollowUp,
        UserFiling,
        UserRoot,
        PublicFiling,
        Default
    }
}

namespace fenriRen.Enums
{
    /// <summary>
    /// Internal to this assembly. Unknown is the last member at 11, while an unset value reads as
    /// Bmp.
    /// </summary>
    internal enum ImageFormatType
    {
        Bmp,
        Emf,
        Exif,
        Gif,
        Icon,
        Jpeg,
        MemoryBmp,
        Png,
        Tiff,
        Wmf,
        Pdf,
        Unknown
    }
}

namespace fenriRen.Enums
{
    /// <summary>
    /// SyncfusionListView is 0 and so is what an unset ListViewType holds.
    /// </summary>
    public enum ListViewType
    {
        SyncfusionListView,
        XamarinListView,
        GridListView
    }
}

namespace fenriRen.Enums
{
    public enum MenuAction
    {
        NavigationAction,
        EditFavoriteAction
    }
}

namespace fenriRen.Enums
{
    public enum MenuItemType
    {
        Info,
        Tool,
        Setting,
        Logout,
        Modul,
        Tile
    }
}

namespace fenriRen.Enums
{
    public enum MessageAction
    {
        SendTo,
        ReplyTo,
        ReplyToAll,
        ForwardTo
    }
}

namespace fenriRen.Enums
{
    public enum MessageContentPage
    {
        Inbox,
        Outbox,
        AllMessages
    }
}

namespace fenriRen.Enums
{
    public enum MessageRecipientType
    {
        To,
        Cc,
        Bcc
    }
}

namespace fenriRen.Enums
{
    /// <summary>
    /// This is the parameter type of IEditSelectionListViewCell.SetValue further down, so adding a
    /// member here widens what that callback can receive.
    /// </summary>
    public enum SelectionListModule
    {
        Priority,
        BillingKind,
        ContractAssignment,
        ServiceType,
        AbsenceStatus,
        AbsenceTimeframeType,
        ParticipationStatus,
        AppointmentRecurrence,
        GroupAppointmentType,
        CalendarRequestAnswer,
        TimeCorrection,
        AddressCommunicationType,
        AddressCommunicationKind,
        ReminderType,
        OrderStatus,
        TimeTrackingStatus,
        ItInventoryType,
        ItInventoryDeviceKind
    }
}

namespace fenriRen.Enums
{
    public enum ServiceContentPage
    {
        Services,
        TodayServices,
        MyServices
    }
}

namespace fenriRen.Enums
{
    public enum SetupKind
    {
        Module,
        Detail,
        Selection
    }
}

namespace fenriRen.Enums
{
    public enum SourceType
    {
        FilePath,
        File
    }
}

namespace fenriRen.Enums
{
    /// <summary>
    /// Two origins only. App is 0 and is therefore the value of an unassigned StoppwatchOrigin.
    /// </summary>
    public enum StoppwatchOrigin
    {
        App,
        Frontend
    }
}

namespace fenriRen.Enums
{
    public enum TasksContentPage
    {
        Tasks,
        OpenTasks,
        MyTasks
    }
}

namespace fenriRen.Enums
{
    public enum TicketContentPage
    {
        Tickets,
        OpenTickets,
        StartTodayTickets
    }
}

namespace fenriRen.Helper
{
    /// <summary>
    /// Four operations, numbered 0 to 3 with Create first.
    /// </summary>
    public enum PermissionField
    {
        Create,
        Delete,
        Edit,
        View
    }
}

namespace fenriRen.MessageStrings
{
    /// <summary>
    /// The two Error constants hold English exception text and the two Message constants hold
    /// German wording. Nothing here links them except their names. Any code that compares exception
    /// text against these strings must match them character for character, including punctuation
    /// and the status code.
    /// </summary>
    public static class ExceptionStringMessage
    {
        public const string ServerNameError = "Error: NameResolutionFailure";
        public const string ServerNameMessage = "Verbindungsaufbau zum angegebenen Server nicht möglich.";
        public const string InternalServerError = "The remote server returned an error: (500) Internal Server Error.";
        public const string InternalServerMessage = "Datenabruf vom talrara Server nicht möglich.";
    }
}

namespace fenriRen.Models
{
    public enum AbsenceViewType
    {
        ListView,
        SchedulerView
    }
}

namespace fenriRen.Models
{
    /// <summary>
    /// Numbered 1 and 2, so the default value 0 is neither NotAvailable nor Available, and an unset
    /// field reads as no member.
    /// </summary>
    public enum NavigationItemPermission
    {
        NotAvailable = 1,
        Available = 2
    }
}

namespace fenriRen.Models
{
    /// <summary>
    /// Empty and TileMenu sit at 10 and 11, after the ten content pages.
    /// </summary>
    public enum Pages
    {
        Tickets,
        Services,
        Addresses,
        Stoppwatches,
        Messages,
        Passwords,
        AppointmentsSchedule,
        Settings,
        Absences,
        Projects,
        Empty,
        TileMenu
    }
}

namespace fenriRen.Models
{
    public enum TileItemType
    {
        Big,
        Wide,
        Small
    }
}

namespace fenriRen.Models
{
    /// <summary>
    /// The three Only members follow TileItemType's order of Big, Wide and Small at 0 to 2. Mixed,
    /// at 3, has no TileItemType counterpart.
    /// </summary>
    public enum TileViewKind
    {
        OnlyBig,
        OnlyWide,
        OnlySmall,
        Mixed
    }
}

namespace fenriRen.Schnittstellen
{
    /// <summary>
    /// Takes a file name and the raw bytes and returns nothing, so a caller learns of failure only
    /// through an exception, if the implementation throws one.
    /// </summary>
    public interface IDevicePictureService
    {
        void SavePictureToGalery(string filename, byte[] bytes);
    }
}

namespace fenriRen.Schnittstellen
{
    /// <summary>
    /// GetAppointments is asynchronous and yields a list. OpenAppointment takes its argument as
    /// object, so any type compiles at the call site.
    /// </summary>
    public interface IDeviceService
    {
        System.Threading.Tasks.Task<System.Collections.Generic.List<fenriRen.Models.Appointment>> GetAppointments();
        void OpenAppointment(object url);
    }
}

namespace fenriRen.Schnittstellen
{
    public interface IEditDetailData
    {
        void AddDetailDataItem(string recordId, string recordName);
    }
}

namespace fenriRen.Schnittstellen
{
    internal interface IEditFavorites
    {
        void SetFavorites(System.Collections.Generic.List<fenriRen.Models.FavoriteNavigationItem> items);
    }
}

namespace fenriRen.Schnittstellen
{
    /// <summary>
    /// SetNewFields receives all ids in one string. SetNewFieldValue passes both a stored value and
    /// a display value for one field, and GetCurrentPage hands back the Xamarin.Forms page.
    /// </summary>
    public interface IEditFilterField
    {
        void SetNewFields(string ids);
        void SetNewFieldValue(string fieldOid, string value, string displayValue);
        Xamarin.Forms.ContentPage GetCurrentPage();
    }
}

namespace fenriRen.Schnittstellen
{
    /// <summary>
    /// The lookup cell is keyed by the editor Module enum, while the selection list cell below is
    /// keyed by SelectionListModule. These are two separate enum types, so the same number names
    /// different things in each.
    /// </summary>
    public interface IEditLookUpViewCell
    {
        void SetValue(fenriRen.Views.DefaultEditor.Enums.Module modul, string value, string displayValue);
    }
}

namespace fenriRen.Schnittstellen
{
    public interface IEditSelectionListViewCell
    {
        void SetValue(fenriRen.Enums.SelectionListModule modul, string value, string displayValue);
    }
}

namespace fenriRen.Schnittstellen
{
    public interface IEditSignature
    {
        void SetValue(string signature, string signedPerson);
    }
}

namespace fenriRen.Schnittstellen
{
    public interface IEditTabbedPage
    {
        void SetTitle(string newTitle);
    }
}

namespace fenriRen.Schnittstellen
{
    /// <summary>
    /// Tiles are added either from an element plus its TileItemInfo or from a navigation id alone,
    /// but they are removed only by navigation id.
    /// </summary>
    public interface IEditTileMenu
    {
        void SetNewElement(fenriRen.Views.TileMenu.TileItems.BaseTileItem emptyElement, fenriRen.Models.TileItemInfo itemInfo);
        void SetNewElement(string navigationOid);
        void RemoveElement(string navigationOid);
    }
}

namespace fenriRen.Schnittstellen
{
    /// <summary>
    /// Switches the toolbar between a multi-select state and its default state, with one method for
    /// each direction.
    /// </summary>
    public interface IEditToolbarItems
    {
        void EditToolbarItemsToMutliSelect();
        void EditToolbarItemsToDefault();
    }
}

namespace fenriRen.Schnittstellen
{
    public interface IIndexChanger
    {
        void GoToTileMenu();
        void GoToModulesPage();
    }
}

namespace fenriRen.Schnittstellen
{
    /// <summary>
    /// GetAction reports a MenuAction, which is either NavigationAction or EditFavoriteAction.
    /// </summary>
    public interface IMenuNavigation
    {
        void Navigate(Xamarin.Forms.Page page);
        void ExtendedNavigation(string objectId);
        fenriRen.Enums.MenuAction GetAction();
    }
}

namespace fenriRen.Schnittstellen
{
    /// <summary>
    /// Both parameters default to null, so callers may invoke Refresh() with no arguments, and
    /// implementations must accept a null record id and a null filter.
    /// </summary>
    public interface IRefreshView
    {
        System.Threading.Tasks.Task Refresh(string recordId = null, fenriRen.WebService.WebServiceModels.RecordFilter filter = null);
    }
}

namespace fenriRen.Schnittstellen
{
    public interface IReloadPage
    {
        void Reload();
    }
}

namespace fenriRen.Schnittstellen
{
    /// <summary>
    /// Removes either one given attachment or all attachments.
    /// </summary>
    public interface IRemoveAttachment
    {
        void RemoveItem(fenriRen.Models.BasicAttachment item);
        void RemoveAll();
    }
}

namespace fenriRen.Schnittstellen
{
    /// <summary>
    /// Internal. It passes the serial numbers as an array together with the good and product ids
    /// they belong to.
    /// </summary>
    internal interface ISerialNumbersService
    {
        void TransferSerialNumbers(string serviceGoodId, string productId, fenriRen.Models.SerialNumber[] serialNumbers);
    }
}

namespace fenriRen.Schnittstellen
{
    public interface ITabbedContentPage
    {
        void FocusFirstPage();
    }
}

namespace fenriRen.Views
{
    public interface IRecordHelper
    {
        void SetNewRecordId(string recordId);
    }
}

namespace fenriRen.Views.AddressViews
{
    public interface IPickerEventHandler
    {
        void ShowPicker();
    }
}

namespace fenriRen.Views.CSViews
{
    public enum SettingTableSection
    {
        SearchSection,
        SortSection
    }
}

namespace fenriRen.Views.DefaultEditor.Enums
{
    /// <summary>
    /// Three modes, with View as 0 and therefore the default.
    /// </summary>
    public enum EditorViewType
    {
        View,
        Create,
        Edit
    }
}

namespace fenriRen.Views.DefaultEditor.Enums
{
    /// <summary>
    /// A separate type from DataType with its own zero-based order: Text is 0 here but 1 in
    /// DataType, and Date is 2 here but 5 there. Casting one enum to the other by integer therefore
    /// mismatches members.
    /// </summary>
    public enum FieldDataType
    {
        Text,
        LongText,
        Date,
        Time,
        DateTime,
        Lookup,
        SelectionList,
        Boolean,
        Image,
        ImageList,
        EMailAddress,
        Html,
        Float,
        Integer,
        Label,
        DetailData,
        DetailDataFunction,
        DateList
    }
}

namespace fenriRen.Views.DefaultEditor.Enums
{
    /// <summary>
    /// Implicitly numbered from Ticket = 0 to ProductManufacturer = 57. Inserting a member in the
    /// middle renumbers every later one.
    /// </summary>
    public enum Module
    {
        Ticket,
        Service,
        ContactNote,
        Task,
        TicketTimer,
        Password,
        Address,
        SalesOpportunity,
        Appointment,
        Document,
        Absence,
        Message,
        AddressContact,
        CustomerItInventory,
        CustomerItInventorySpecifications,
        CustomerItInventoryPasswords,
        TicketAttachment,
        Project,
        ProjectInvolvedParty,
        ProjectImage,
        ProjectPhase,
        CommunicationData,
        AppointmentParticipant,
        Product,
        Transaction,
        TransactionPosition,
        Contract,
        AddressYearAccount,
        BillBookEntry,
        AddressLocation,
        TicketType,
        TicketSource,
        ServiceBillingCondition,
        TicketCategory,
        TicketStatus,
        ProcessingStack,
        TicketBillingEleminationReason,
        AppointmentCategory,
        AppointmentStatus,
        AbsenceCategory,
        User,
        EMailAccount,
        TaskCategory,
        ContactNotesStatus,
        ServiceKind,
        TimeCorrectionReason,
        BillBookEntriesPayment,
        ExternalOrders,
        ShippingMethod,
        QuantityUnit,
        ProductMajorGroup,
        ProductMinorGroup,
        TimeTrackingEntry,
        TimeTrackingCategory,
        ServicesGoods,
        ItInventoryCategory,
        ItInventoryLocation,
        ProductManufacturer
    }
}

namespace fenriRen.Views.DefaultEditor.Enums
{
    /// <summary>
    /// NotVisible is 0, so an unassigned permission hides the field. The Creation and Editing
    /// variants line up with the Create and Edit values of EditorViewType.
    /// </summary>
    public enum ObjectFieldPermission
    {
        NotVisible,
        VisibleOnlyIfCreation,
        VisibleOnlyIfEditing,
        ReadOnly,
        AlterableOnlyIfCreation,
        AlterableOnlyIfEditing,
        AlwaysAlterable
    }
}

namespace fenriRen.Views.DefaultEditor.Interfaces
{
    public interface IDefaultEditorPage
    {
        void SetFavorites();
        void SetOptimicedViewSwitch(bool isToogled);
    }
}

namespace fenriRen.Views.DefaultEditor.Interfaces
{
    public interface IEditField
    {
        void UpdateField(object newValue);
        object GetFieldValue();
        void LockField();
        void UnLockField();
    }
}

namespace fenriRen.Views.DefaultEditor.Interfaces
{
    /// <summary>
    /// GetEditViewFields returns a dictionary keyed by string, the same type as the fieldId taken
    /// by the other members. In AddDetailDataField, onlyAddToView defaults to false and status to
    /// null.
    /// </summary>
    public interface IEditView
    {
        /// <summary>
        /// Every value update carries an ActionTrigger. The actionFieldOid may be omitted and then
        /// arrives as null.
        /// </summary>
        void UpdateEditViewField(string fieldId, object value, object displayValue, fenriRen.Views.DefaultEditor.Models.ActionTrigger action, string actionFieldOid = null);
        EditViewField GetEditViewField(string fieldId);
        System.Collections.Generic.Dictionary<string, EditViewField> GetEditViewFields();
        DefaultEditorPage GetDefaultEditorPage();
        void LockField(string fieldId);
        void UnlockField(string fieldId);
        void AddDetailDataField(string recordId, string recordName, bool owner, bool onlyAddToView = false, string status = null);
        void RemoveDetailDataField(string recordId, bool owner);
        void ChangeParticipationStatus(string recordId);
        void StopTimer();
        void SetCurrentFocusedField(Xamarin.Forms.View field);
        void CheckHidingRules();
    }
}

namespace fenriRen.Views.DefaultEditor.Interfaces
{
    /// <summary>
    /// UpdateValue takes the same trigger and field id as IEditView.UpdateEditViewField, but here
    /// actionFieldOid has no default, so callers must pass it explicitly.
    /// </summary>
    public interface IEditViewField
    {
        void UpdateValue(object newValue, fenriRen.Views.DefaultEditor.Models.ActionTrigger action, string actionFieldOid);
        void FieldIsFocused(Xamarin.Forms.View field);
    }
}

namespace fenriRen.Views.DefaultEditor.Models
{
    public enum ActionKind
    {
        ValueEnteredBy,
        ValueEnteredOriginBy,
        ValueEnteredIntermediateBy,
        SiblingAdoptionPerformed,
        SiblingAdoptionSelected
    }
}

namespace fenriRen.Views.DefaultEditor.Models
{
    /// <summary>
    /// UserInput is 7. The value of an unassigned ActionTrigger is ActivationValueClearing, at 0.
    /// </summary>
    public enum ActionTrigger
    {
        ActivationValueClearing,
        BoFieldSynchronization,
        DetailValueAdoption,
        LookupFilterValueClearing,
        LookupValueAdoption,
        Operation,
        AssignedOperation,
        UserInput,
        ValuePreallocation,
        VisibilityValueClearing
    }
}

namespace fenriRen.Views.DefaultEditor.Models
{
    public enum ClearingBehaviour
    {
        PreserveExistingValue,
        ClearExistingValue
    }
}

namespace fenriRen.Views.DefaultEditor.Models
{
    public enum ExceptionCondition
    {
        If,
        IfNot
    }
}

namespace fenriRen.Views.DefaultEditor.Models
{
    /// <summary>
    /// Two events: ValueChangedByUserInput (0) and ValueChangedOfAnyKind (1).
    /// </summary>
    public enum ExecutionEvent
    {
        ValueChangedByUserInput,
        ValueChangedOfAnyKind
    }
}

namespace fenriRen.Views.DefaultEditor.Models
{
    public enum FunctionKind
    {
        Add,
        Delete,
        View,
        ChangeValue,
        Edit
    }
}

namespace fenriRen.Views.DefaultEditor.Models
{
    public enum FunctionTrigger
    {
        Tap,
        LeftSwipe,
        RightSwipe
    }
}

namespace fenriRen.Views.DefaultEditor.Models
{
    /// <summary>
    /// Four choices, and RequestFromUser is the only one that names the user. The default value is
    /// AlwaysOverwriteExistingValue.
    /// </summary>
    public enum OverwriteBehaviour
    {
        AlwaysOverwriteExistingValue,
        OnlyOverwriteExistingValueWithNonEmptyValue,
        NeverOverwriteExistingValue,
        RequestFromUser
    }
}

namespace fenriRen.Views.DefaultEditor.Models
{
    public enum ValueAdoptionKind
    {
        Field,
        Calculation
    }
}

namespace fenriRen.Views.ExternalOrdersViews
{
    /// <summary>
    /// GetTotalPrice is asynchronous and works with float, so the result carries float precision.
    /// </summary>
    public interface IWebshopOrder
    {
        void SetNewWebshopPositionToShoppingBasket(fenriRen.Models.ExternalOrdersPosition position);
        System.Threading.Tasks.Task<float> GetTotalPrice(float unitPrice, string quantityUnitId, float quantity);
        bool ContainsArticle(string articleId);
        void BackButtonPressed();
        string GetCustomerId();
    }
}

namespace fenriRen.Views.FilterViews
{
    public interface INavigationUsage
    {
        System.Threading.Tasks.Task Navi(fenriRen.Models.ViewFilter viewFilter);
    }
}

namespace fenriRen.Views.FilterViews
{
    public interface IViewChanger
    {
        void SetButtonVisibility(bool isVisible);
    }
}

namespace fenriRen.Views.MenuViews
{
    public enum NavigationItemType
    {
        MajorCategory,
        MinorCategory,
        Module
    }
}

namespace fenriRen.Views.OwnViews
{
    public interface IEditText
    {
        void SetValue(string value);
    }
}

namespace fenriRen.Views.ScannerViews
{
    internal interface IScanner
    {
        void SetValue(string value);
    }
}

namespace fenriRen.WebService
{
    /// <summary>
    /// Numbered 1 to 3. The default value 0 names no member.
    /// </summary>
    public enum ArchiveFilterType
    {
        OnlyCurrent = 1,
        OnlyArchived = 2,
        CurrentAndArchived = 3
    }
}

namespace fenriRen.WebService
{
    /// <summary>
    /// Same names as ArchiveFilterType but zero-based, so OnlyCurrent is 0 here and 1 there.
    /// Converting between the two by integer shifts every value by one; converting by name keeps
    /// the meaning.
    /// </summary>
    public enum ArchiveFilterType2
    {
        OnlyCurrent,
        OnlyArchived,
        CurrentAndArchived
    }
}

namespace fenriRen.WebService
{
    /// <summary>
    /// Numbered from 1, like ArchiveFilterType. An unset value of 0 matches neither All nor any
    /// other member.
    /// </summary>
    public enum ReadStateFilterType
    {
        All = 1,
        OnlyRead = 2,
        OnlyUnread = 3
    }
}

namespace fenriRen.WebService.WebServiceModels
{
    /// <summary>
    /// Nothing is 0 and so is the value of an unset operator. General comparisons run from 1 to 18
    /// with no 7 to 10, while the date, time and checkbox operators occupy 6001 to 6037.
    /// </summary>
    public enum FilterComparisonOperator
    {
        Nothing = 0,
        Equals = 1,
        EqualsNot = 2,
        Contains = 3,
        ContainsNot = 4,
        BeginsWith = 5,
        EndsWith = 6,
        IsGreaterThan = 11,
        IsGreaterThanOrEqualTo = 12,
        IsLessThan = 13,
        IsLessThanOrEqualTo = 14,
        IsBlank = 15,
        IsNotBlank = 16,
        IsAnyOf = 17,
        IsNoneOf = 18,
        /// <summary>
        /// From here the numbering jumps to 6001. Code that relies on contiguous ranges must treat
        /// 1 to 18 and 6001 to 6037 as separate blocks.
        /// </summary>
        IsChecked = 6001,
        IsUnChecked = 6002,
        DateEquals = 6003,
        DateEqualsNot = 6004,
        IsToday = 6005,
        IsAfterOrOnToday = 6006,
        IsBeforeOrOnToday = 6007,
        IsTomorrow = 6008,
        IsAfterToday = 6009,
        IsYesterday = 6010,
        IsBeforeToday = 6011,
        IsThisWeek = 6012,
        IsNextWeek = 6013,
        IsLastWeek = 6014,
        IsInWeek = 6015,
        IsThisMonth = 6016,
        IsNextMonth = 6017,
        IsLastMonth = 6018,
        IsInMonth = 6019,
        IsThisYear = 6020,
        IsNextYear = 6021,
        IsLastYear = 6022,
        IsInYear = 6023,
        /// <summary>
        /// The Days and Hours operators from here on name a span relative to now, unlike the Is
        /// This, Next and Last forms above them.
        /// </summary>
        IsWithinTheNextDays = 6024,
        IsWithinTheLastDays = 6025,
        IsToDaysAhead = 6026,
        IsFromDaysAhead = 6027,
        IsFromDaysAgo = 6028,
        IsToDaysAgo = 6029,
        MonthAndDayEquals = 6030,
        IsWithinTheNextHours = 6031,
        IsWithinTheLastHours = 6032,
        IsToHoursAhead = 6033,
        IsFromHoursAgo = 6034,
        IsFromHoursAhead = 6035,
        IsToHoursAgo = 6036,
        IsCurrentEmployee = 6037
    }
}

namespace fenriRen.WebService.WebServiceModels
{
    /// <summary>
    /// Ascending is 1 and Descending is 2. An unassigned direction holds 0, which is neither.
    /// </summary>
    public enum SortingDirection
    {
        Ascending = 1,
        Descending = 2
    }
}
