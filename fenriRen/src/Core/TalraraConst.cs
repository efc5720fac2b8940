/*
 * Gives the editor models one flat set of names for the object and field ids of documents, webshop
 * orders, message folders, messages and passwords. Each member is a const copied from a const of a
 * business-object class. The compiler therefore inlines the string into every caller, and a change
 * to a Bo id only reaches callers once they are rebuilt. Nothing here is computed or stored at run
 * time.
 */
using fenriRen.BusinessObjects;

namespace fenriRen.Core
{
    /// <summary>
    /// Object and field ids read by the simple editor models; each points at the id that the
    /// matching *Bo class already holds.
    /// </summary>
    public static class TalraraConst
    {
        /// <summary>
        /// Initializing a const from another member only compiles when DocumentsBo.ObjectId is
        /// itself a const string, and the same holds for every line below.
        /// </summary>
        public const string DocumentsObjectId = DocumentsBo.ObjectId;
        public const string DocumentsDocumentTypeId = DocumentsBo.DocumentType;
        public const string DocumentsNumberId = DocumentsBo.Number;
        public const string DocumentsNameId = DocumentsBo.Name;
        /// <summary>
        /// Lookup fields come in pairs: an Id constant for the linked record's key and a
        /// DisplayText constant for the field holding its shown name. This applies to category,
        /// project, address, folder, employee in charge, status and predecessor document.
        /// </summary>
        public const string DocumentsCategoryId = DocumentsBo.CategoryId;
        public const string DocumentsCategoryDisplayText2 = DocumentsBo.CategoryName;
        public const string DocumentsProjectId = DocumentsBo.ProjectId;
        public const string DocumentsProjectDisplayText = DocumentsBo.ProjectName;
        public const string DocumentsAddressId = DocumentsBo.AddressId;
        public const string DocumentsAddressDisplayText = DocumentsBo.AddressName;
        public const string DocumentsAdoptFolderAccessPermissionId = DocumentsBo.AdoptFolderAccessPermission;
        public const string DocumentsFolderId = DocumentsBo.FolderId;
        public const string DocumentsFolderDisplayText = DocumentsBo.FolderName;
        public const string DocumentsEmployeeInChargeId = DocumentsBo.EmployeeInChargeId;
        public const string DocumentsEmployeeInChargeDisplayText = DocumentsBo.EmployeeInChargeName;
        public const string DocumentsStatusId = DocumentsBo.StatusId;
        public const string DocumentsStatusDisplayText = DocumentsBo.StatusName;
        public const string DocumentsReleasedId = DocumentsBo.Released;
        public const string DocumentsTextExtractionStatusId = DocumentsBo.TextExtractionStatus;
        public const string DocumentsMajorVersionId = DocumentsBo.MajorVersion;
        public const string DocumentsMinorVersionId = DocumentsBo.MinorVersion;
        public const string DocumentsAutomaticVersionControlId = DocumentsBo.AutomaticVersionControl;
        public const string DocumentsPredecessorDocumentId = DocumentsBo.PredecessorDocumentId;
        public const string DocumentsPredecessorDocumentDisplayText = DocumentsBo.PredecessorDocumentName;
        public const string DocumentsDocumentDirectionId = DocumentsBo.DocumentDirection;
        public const string DocumentsDocumentDateId = DocumentsBo.DocumentDate;
        public const string DocumentsKeywordsId = DocumentsBo.KeywordsIds;
        public const string DocumentsKeywordsDisplayText = DocumentsBo.KeywordsNames;
        /// <summary>
        /// The suffix FileId is part of these names only; the values are the DocumentsBo fields
        /// OriginalFiled and FileExtension.
        /// </summary>
        public const string DocumentsOriginalFileId = DocumentsBo.OriginalFiled;
        public const string DocumentsFileExtensionFileId = DocumentsBo.FileExtension;

        /// <summary>
        /// Webshop orders keep two ids: ExternalOrderObjectId reads ExternalOrdersBo.ObjectOid,
        /// while ExternalOrderRecordIdId reads ExternalOrdersBo.Id, so the two constants name
        /// different fields.
        /// </summary>
        public const string ExternalOrderObjectId = ExternalOrdersBo.ObjectOid;
        public const string ExternalOrderRecordIdId = ExternalOrdersBo.Id;
        public const string ExternalOrderAssignedCustomerDisplayText = ExternalOrdersBo.AssignedCustomerName;
        public const string ExternalOrderAssignedCustomerId = ExternalOrdersBo.AssignedCustomerId;
        public const string ExternalOrderOrderTimeId = ExternalOrdersBo.OrderTime;
        public const string ExternalOrderOrderNumberId = ExternalOrdersBo.OrderNumber;
        public const string ExternalOrderOrderNumber2Id = ExternalOrdersBo.OrderNumber2;
        public const string ExternalOrderOrderRemarkId = ExternalOrdersBo.OrderRemark;
        public const string ExternalOrderShippingKindId = ExternalOrdersBo.ShippingKind;
        public const string ExternalOrderOrderStatus = ExternalOrdersBo.OrderStatus;

        /// <summary>
        /// Message folders: FolderModel reads the sub-folder field as the folder type and the icon
        /// field as the standard-folder flag (see FolderHelper).
        /// </summary>
        public const string FoldersObjectId = MessageFoldersBo.ObjectId;
        /// <summary>
        /// The catalog item constant reads the folder's Id field and the category constant reads
        /// its Name field, so FoldersCategoryId yields the id of a name field.
        /// </summary>
        public const string FoldersCatalogItemId = MessageFoldersBo.Id;
        public const string FoldersCategoryId = MessageFoldersBo.Name;
        public const string FoldersSubFolderId = MessageFoldersBo.FolderType;
        public const string FoldersIcon = MessageFoldersBo.StandardFolder;

        /// <summary>
        /// Like documents and orders, messages keep both an ObjectId constant and a separate Id
        /// constant (MessageIdId), and these name different MessagesBo fields.
        /// </summary>
        public const string MessageObjectId = MessagesBo.ObjectId;
        public const string MessageIdId = MessagesBo.Id;
        public const string MessageSubjectId = MessagesBo.Subject;
        public const string MessageFromId = MessagesBo.From;
        public const string MessageTransferTimeId = MessagesBo.TransferTime;
        public const string MessageContentId = MessagesBo.Content;
        public const string MessageHasAttachmentsId = MessagesBo.HasAttachments;
        /// <summary>
        /// MessageMessageId points at MessagesBo.Message, a field distinct from Content and
        /// MessagePreview.
        /// </summary>
        public const string MessageMessageId = MessagesBo.Message;
        public const string MessageToId = MessagesBo.To;
        public const string MessageFormatId = MessagesBo.Format;
        public const string MessageLinkedRecordUidId = MessagesBo.LinkedRecordUid;
        public const string MessagePreviewId = MessagesBo.MessagePreview;
        public const string MessageCcId = MessagesBo.Cc;
        public const string MessageBccId = MessagesBo.Bcc;
        public const string MessageMessageTypeId = MessagesBo.MessageType;
        public const string MessageEMailAccountIdId = MessagesBo.EMailAccountId;
        public const string MessageFolderId = MessagesBo.FolderId;
        public const string MessageICalendarGuidId = MessagesBo.ICalendarGuid;

        /// <summary>
        /// Password entries mix suffixes: many constants carry no Id suffix although they name
        /// field ids just the same. The linked inventory item, address and address contact each
        /// come as an Id and DisplayText pair.
        /// </summary>
        public const string PasswordsObjectId = PasswordBo.ObjectId;
        public const string PasswordsNumberId = PasswordBo.Number;
        public const string PasswordsName = PasswordBo.Name;
        public const string PasswordsCategoryId = PasswordBo.CategoryId;
        public const string PasswordsCategoryDisplayText3 = PasswordBo.CategoryName;
        /// <summary>
        /// ITInventoryNumberId reads PasswordBo.ITInventoryId, and the paired display text reads
        /// PasswordBo.ITInventoryName.
        /// </summary>
        public const string PasswordsITInventoryNumberId = PasswordBo.ITInventoryId;
        public const string PasswordsITInventoryNumberDisplayText = PasswordBo.ITInventoryName;
        public const string PasswordsAddressId = PasswordBo.AddressId;
        public const string PasswordsAddressDisplayText = PasswordBo.AddressName;
        public const string PasswordsAddressContactId = PasswordBo.AddressContactId;
        public const string PasswordsAddressContactDisplayText = PasswordBo.AddressContactName;
        public const string PasswordsPasswordType = PasswordBo.PasswordType;
        public const string PasswordsWebsite = PasswordBo.WebSite;
        public const string PasswordsUserName = PasswordBo.UserName;
        public const string PasswordsDeviceID = PasswordBo.DeviceID;
        public const string PasswordsPasswordKey = PasswordBo.Password;
        /// <summary>
        /// The server, card and access constants each map onto the PasswordBo field of the same
        /// name.
        /// </summary>
        public const string PasswordsPop3Server = PasswordBo.Pop3Server;
        public const string PasswordsSmtpServer = PasswordBo.SmtpServer;
        public const string PasswordsImapServer = PasswordBo.ImapServer;
        public const string PasswordsCardHolder = PasswordBo.CardHolder;
        public const string PasswordsCardNumber = PasswordBo.CardNumber;
        public const string PasswordsCardCode = PasswordBo.CardCode;
        public const string PasswordsCardExpiration = PasswordBo.CardExpiration;
        public const string PasswordsAccessInfo = PasswordBo.AccessInfo;
    }
}
