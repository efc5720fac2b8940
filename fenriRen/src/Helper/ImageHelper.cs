/*
 * Holds the image resource names the UI uses and maps a file name's ending to an ImageFormatType.
 * The const fields name one image for every platform. Most static readonly fields choose between
 * two names by comparing Device.RuntimePlatform with "iOS", once, when the class is first
 * initialized, so every other platform gets the second name. GetFormatTypeByFileName does not use
 * the fields: it lowercases the given name, tests its ending against a fixed sequence of suffixes
 * and falls back to Unknown.
 */
using fenriRen.Enums;
using System;
using Xamarin.Forms;

namespace fenriRen.Helper
{
    /// <summary>
    /// Static and, with no access modifier, internal, so only this assembly can read these names.
    /// It keeps no instance state, and every member is reached through the type name.
    /// </summary>
    static class ImageHelper
    {
        /// <summary>
        /// Filter images. The editor and filled variants sit beside separate white and black button
        /// variants, so callers choose the colour that contrasts with their background.
        /// </summary>
        public const string FilterEditorIcon = "filter_editor.png";
        public const string FilterFilledIcon = "filter_filled.png";
        public const string FilterButtonWhiteIcon = "filter_white.png";
        public const string FilterButtonBlackIcon = "filter_black.png";

        /// <summary>
        /// The pin and unpin names form a pair, so a toggle can switch between them.
        /// </summary>
        public const string PinIcon = "pin.png";
        public const string UnPinIcon = "unpin.png";

        public const string FolderIcon = "folder_blue.png";

        /// <summary>
        /// Star images come as filled and outline white variants, plus separate green and white
        /// filter variants and a settings image.
        /// </summary>
        public const string StarFilledIcon = "star_filled_white.png";
        public const string StarIcon = "star_white.png";
        public const string StarFilterGreen = "star_filter_green.png";
        public const string StarFilterWhite = "star_filter_white.png";
        public const string StarSetting = "star_setting.png";

        public const string ProjectIcon = "project.png";
        public const string ProjectIconSw = "project_sw.png";
        /// <summary>
        /// These are static readonly rather than const because Device.RuntimePlatform is only known
        /// at run time, while a const must be fixed at compile time. Each comparison runs once in
        /// the type initializer, and any platform string other than "iOS" selects the second name.
        /// </summary>
        public static readonly string SaveButtonIcon = Device.RuntimePlatform == "iOS" ? "SaveButton" : "symbol_save_white.png";
        /// <summary>
        /// In these platform-dependent fields the non-iOS branch always names a .png file, while on
        /// iOS several of them, such as this one, hold a bare name with no extension.
        /// </summary>
        public static readonly string AddButtonIcon = Device.RuntimePlatform == "iOS" ? "AddButton" : "symbol_add_white.png";
        public static readonly string SettingButtonIcon = Device.RuntimePlatform == "iOS" ? "Gear" : "gear.png";
        /// <summary>
        /// Both platforms use a .png file here, but iOS gets the blue window image and the other
        /// platforms get the white one.
        /// </summary>
        public static readonly string ViewButton = Device.RuntimePlatform == "iOS" ? "window_blue.png" : "window_white.png";
        public static readonly string UserIcon = Device.RuntimePlatform == "iOS" ? "User" : "user_blue.png";
        /// <summary>
        /// The full-screen on and off images are split per platform, with "_ios" and "_droid"
        /// suffixes; the two fields follow the same pattern.
        /// </summary>
        public static readonly string FullScreenIcon = Device.RuntimePlatform == "iOS" ? "fullscreen_ios.png" : "fullscreen_droid.png";
        public static readonly string FullScreenOffIcon = Device.RuntimePlatform == "iOS" ? "fullscreenOff_ios.png" : "fullscreenOff_droid.png";
        public static readonly string InfoIcon = Device.RuntimePlatform == "iOS" ? "Info" : "info.png";
        /// <summary>
        /// Const among platform-dependent neighbours, so this message image is the same on every
        /// platform.
        /// </summary>
        public const string MessageIcon = "message.png";
        public static readonly string CommunicationIcon = Device.RuntimePlatform == "iOS" ? "communication.png" : "communication_white.png";
        public const string TaskIcon = "task.png";
        public const string AbsenceIcon = "travel.png";
        public const string CustomerItInventoryIcon = "customerItInventory.png";
        public const string DetailViewIcon = "detailview.png";
        public const string ProductIcon = "product.png";
        public const string TransactionIcon = "transaction.png";
        public const string ContractIcon = "contract.png";
        public static readonly string TicketIcon = Device.RuntimePlatform == "iOS" ? "Ticket" : "ticket.png";
        /// <summary>
        /// On iOS the service, contact note and sales opportunity fields pick "_color" variants;
        /// the other platforms use the plain file names.
        /// </summary>
        public static readonly string ServiceIcon = Device.RuntimePlatform == "iOS" ? "service_color.png" : "service.png";
        public static readonly string ContactNoteIcon = Device.RuntimePlatform == "iOS" ? "contactNotes_color.png" : "contactnotes.png";
        public static readonly string PasswordIcon = Device.RuntimePlatform == "iOS" ? "Password" : "password.png";
        public static readonly string AddressIcon = Device.RuntimePlatform == "iOS" ? "Address" : "businesspartner.png";
        public static readonly string SalesOpportunityIcon = Device.RuntimePlatform == "iOS" ? "salesopportunity_color.png" : "salesopportunity.png";
        public static readonly string AppointmentIcon = Device.RuntimePlatform == "iOS" ? "Planning" : "calendar.png";
        public static readonly string DocumentIcon = Device.RuntimePlatform == "iOS" ? "Document" : "document.png";
        public static readonly string AddressContactIcon = Device.RuntimePlatform == "iOS" ? "AddressContacts" : "addresscontact.png";
        /// <summary>
        /// The default view name differs only in spelling between platforms: "defaultview.png" on
        /// iOS and "default_view.png" elsewhere.
        /// </summary>
        public static readonly string DefaultViewIcon = Device.RuntimePlatform == "iOS" ? "defaultview.png" : "default_view.png";
        public static readonly string FilterButtonIcon = Device.RuntimePlatform == "iOS" ? "Filter" : "filter.png";
        /// <summary>
        /// Static readonly like its neighbours, but it compares nothing, so this tile menu name is
        /// identical on every platform.
        /// </summary>
        public static readonly string TileMenuIcon = "tileMenu.png";
        public const string ArchiveFilterIcon = "archiveFilter.png";
        public const string ReadStateIcon = "readState.png";
        public const string ActiveReadStateIcon = "activeReadState.png";
        public const string CreateMessageIcon = "mail_add.png";
        public static readonly string LocationButtonIcon = Device.RuntimePlatform == "iOS" ? "Location" : "location.png";
        public const string ListIcon = "list.png";
        public const string WindowIcon = "window.png";
        public const string LookupIcon = "lookupList.png";
        public const string DayIcon = "selectDay.png";
        public const string TimeIcon = "selectTime.png";
        public const string FullScreen = "fullscreen.png";
        public const string DropDownIcon = "dropDown.png";
        public const string MessageSendIcon = "message_send.png";
        public const string BarcodeBlueIcon = "barcode_blue.png";
        public const string CopyIcon = "clipboardCopy.png";
        public const string PreviousButtonIcon = "previousButton.png";
        public const string NextButtonIcon = "nextButton.png";
        public const string EditFavoritesButtonIcon = "window_gear.png";
        public const string RefreshButtonIcon = "symbol_refresh.png";
        public const string MultiSelectButtonIcon = "multiselect.png";
        public const string SelectAllButtonIcon = "selectAll.png";
        public const string AngleUpButtonIcon = "angleUp.png";
        public const string AngleDownButtonIcon = "angleDown.png";
        public const string MessageFolderWhiteIcon = "message_folder_white.png";
        public const string MessageDeleteWhiteIcon = "message_delete_white.png";
        public const string MessageMoreWhiteIcon = "message_more_white.png";

        /// <summary>
        /// Names of images that stand for document file types, grouped by kind: image, office
        /// formats, text, mail, PDF, audio and archive. FileUnknown names the empty-file image for
        /// the remaining kinds.
        /// </summary>
        public const string FileImage = "file_image.png";
        public const string FileWord = "file_word.png";
        public const string FileExcel = "file_excel.png";
        public const string FileHtml = "file_html.png";
        public const string FileText = "file_text.png";
        public const string FileMessage = "file_mail";
        public const string FilePdf = "file_pdf.png";
        public const string FileAudio = "file_audio.png";
        public const string FileUnknown = "file_empty.png";
        public const string FileZip = "file_zip.png";

        /// <summary>
        /// Category images for the menu. Each holds one fixed name per category, from favourites
        /// through finances to settings, logout, tiles, scanning and info.
        /// </summary>
        public const string FavoriteCategory = "favoriteCategory.png";
        public const string CRMCategory = "crmCategory.png";
        public const string CommunicationCategory = "communicationCategory.png";
        public const string OrganisationCategory = "organizationCategory.png";
        public const string ProjectsCategory = "projectsCategory.png";
        public const string DocumentsCategory = "documentsCategory.png";
        public const string TicketsCategory = "ticketsCategory.png";
        public const string StaffCategory = "staffCategory.png";
        public const string SalesCategory = "salesCategory.png";
        public const string PurchaseCategory = "purchaseCategory.png";
        public const string FinancesCategory = "finacesCategory.png";
        public const string BaseDataCategory = "";
        /// <summary>
        /// The settings, logout and info categories use "menu_" images with a white suffix, unlike
        /// most of the other category names.
        /// </summary>
        public const string SettingsCategory = "menu_setting_white.png";
        public const string LogoutCategory = "menu_logout_white.png";
        public const string TileCategory = "tileCategory.png";
        public const string ScannToolCategory = "barcode.png";
        public const string InfoCategory = "menu_info_white.png";

        /// <summary>
        /// Item images, each named after its entry with a "_white" suffix, for example AbsenceItem
        /// to "absence_white.png".
        /// </summary>
        public const string AbsenceItem = "absence_white.png";
        public const string AbsenceSchedulerItem = "absenceScheduler_white.png";
        public const string AllAddressesItem = "allAddresses_white.png";
        public const string AllContactsItem = "allContacts_white.png";
        public const string AllCustomerTransactionPositionsItem = "allCustomerTransactionPositions_white.png";
        public const string AllSupplierTransactionPositionsItem = "allSupplierTransactionPositions_white.png";
        public const string AllTransactionItem = "allTransaction_white.png";
        public const string ApplicantItem = "applicant_white.png";
        public const string AppointmentCalendarItem = "appointmentCalendar_white.png";
        public const string AppointmentsItem = "appointments_white.png";
        public const string ArticlesItem = "articles_white.png";
        public const string BankBookItem = "bankBook_white.png";
        public const string BillOverviewItem = "billOverview_white.png";
        public const string BirthdaysAndAnniversariesItem = "birthdaysAndAnniversaries_white.png";
        public const string BusinessPartnerItem = "businessPartner_white.png";
        public const string CashBookItem = "cashBook_white.png";
        public const string CommunicationDataItem = "communicationData_white.png";
        public const string ContactNotesItem = "contactNotes_white.png";
        public const string ContractsItem = "contracts_white.png";
        public const string CustomerCashSalesItem = "customerCashSales_white.png";
        public const string CustomerCreditSlipsItem = "customerCreditSlips_white.png";
        public const string CustomerDeliveryNotesItem = "customerDeliveryNotes_white.png";
        public const string CustomerInvoiceItem = "customerInvoice_white.png";
        public const string CustomerOrdersItem = "customerOrders_white.png";
        public const string CustomerPackingSlipsItem = "customerPackingSlips_white.png";
        public const string CustomerQuotesItem = "customerQuotes_white.png";
        public const string CustomerRetractionsItem = "customerRetractions_white.png";
        public const string CustomersItem = "customers_white.png";
        public const string DocumentFilingItem = "documentFiling_white.png";
        public const string DocumentListItem = "documentList_white.png";
        public const string DunningsItem = "dunnings_white.png";
        public const string EmailCentreItem = "emailCentre_white.png";
        public const string EmailsItem = "emails_white.png";
        public const string EmployeeItem = "employee_white.png";
        public const string IncomingBillsItem = "incomingBills_white.png";
        public const string InternalOrderingItem = "internalOrdering_white.png";
        public const string ItInventoryItem = "itInventory_white.png";
        public const string KnowledgeBaseItem = "knowledgeBase_white.png";
        public const string KnowledgeBaseEntrieItem = "knowledgeBaseEntrie_white.png";
        public const string OpenPositionsClaimsItem = "openPositionsClaims_white.png";
        public const string OutgoingBillsItem = "outgoingBills_white.png";
        public const string PasswordsItem = "passwords_white.png";
        public const string ProcessingNumbersItem = "processingNumbers_white.png";
        public const string ProjectsItem = "projects_white.png";
        public const string RepresentantivesItem = "representantives_white.png";
        public const string SalesOpportunityItem = "salesOpportunity_white.png";
        public const string ServicesItem = "services_white.png";
        public const string ServiceSchedulerItem = "serviceScheduler_white.png";
        public const string SupplierCreditSlipsItem = "supplierCreditSlips_white.png";
        public const string SupplierGoodsReceiptsItem = "supplierGoodsReceipts_white.png";
        public const string SupplierInquiriesItem = "supplierInquiries_white.png";
        public const string SupplierInvoicesItem = "supplierInvoices_white.png";
        public const string SupplierOrdersItem = "supplierOrders_white.png";
        public const string SupplierRefundsItem = "supplierRefunds_white.png";
        public const string TagOverviewItem = "tagOverview_white.png";
        public const string TaskItem = "task_white.png";
        public const string TicketsItem = "tickets_white.png";
        public const string TicketTimerItem = "ticketTimers_white.png";
        public const string WebshopOrders = "webshopOrders_white.png";
        public const string YearAccountsItem = "yearAccounts_white.png";

        /// <summary>
        /// White menu item variants. Each adds the "menu_" prefix and "_white" suffix to the entity
        /// name, for example AbsenceMenuItemWhite to "menu_absence_white.png".
        /// </summary>
        public const string AbsenceMenuItemWhite = "menu_absence_white.png";
        public const string AddressContactMenuItemWhite = "menu_addressContact_white.png";
        public const string TicketMenuItemWhite = "menu_ticket_white.png";
        public const string ServiceMenuItemWhite = "menu_service_white.png";
        public const string ContactNoteMenuItemWhite = "menu_contactNote_white.png";
        public const string TaskMenuItemWhite = "menu_task_white.png";
        public const string TicketTimerMenuItemWhite = "menu_ticketTimer_white.png";
        public const string PasswordMenuItemWhite = "menu_password_white.png";
        public const string AddressMenuItemWhite = "menu_businessPartner_white.png";
        public const string SalesOpportunityMenuItemWhite = "menu_salesopportunity_white.png";
        public const string AppointmentMenuItemWhite = "menu_calendar_white.png";
        public const string DocumentMenuItemWhite = "menu_document_white.png";
        public const string MessageMenuItemWhite = "menu_mailCentre_white.png";
        public const string CustomerItInventoryMenuItemWhite = "menu_customerInventory_white.png";
        public const string ProjectMenuItemWhite = "menu_project_white.png";
        public const string ProductMenuItemWhite = "menu_product_white.png";
        public const string TransactionMenuItemWhite = "menu_transaction_white.png";
        public const string ContractMenuItemWhite = "menu_contract_white.png";

        /// <summary>
        /// Classifies a file name by its trailing characters only; the file itself is never opened.
        /// For example, "Scan.JPEG" becomes "scan.jpeg", matches "jpeg" and returns Jpeg, while
        /// "notes.txt" matches none and returns Unknown.
        /// </summary>
        public static ImageFormatType GetFormatTypeByFileName(string fileName)
        {
            // Lowercasing makes the match case-insensitive, so "PHOTO.PNG" and "photo.png" give
            // the same result. The name must not be null, because calling ToLower on null throws
            // before any check runs.
            fileName = fileName.ToLower();

            // The suffixes are tested without a leading dot. None of them is the tail of another
            // ("tif" is not the end of "tiff"), so the order of the checks never changes which
            // format is returned.
            if (fileName.EndsWith("bmp"))
                return ImageFormatType.Bmp;

            if (fileName.EndsWith("emf"))
                return ImageFormatType.Emf;

            if (fileName.EndsWith("exif"))
                return ImageFormatType.Exif;

            if (fileName.EndsWith("gif"))
                return ImageFormatType.Gif;

            // Both common JPEG spellings map to one value: "a.jpg" and "a.jpeg" each return Jpeg.
            if (fileName.EndsWith("jpg")
                || fileName.EndsWith("jpeg"))
                return ImageFormatType.Jpeg;

            if (fileName.EndsWith("png"))
                return ImageFormatType.Png;

            // Both TIFF spellings map to one value, so "scan.tif" and "scan.tiff" each return
            // Tiff.
            if (fileName.EndsWith("tif")
                || fileName.EndsWith("tiff"))
                return ImageFormatType.Tiff;

            // PDF names also map to a member of ImageFormatType. This is the last suffix tested
            // before the fallback.
            if (fileName.EndsWith("pdf"))
                return ImageFormatType.Pdf;

            // Reached only when no suffix above matched.
            return ImageFormatType.Unknown;
        }
    }
}
