/*
 * Model of one stored document: type, number, versions, direction, date, release and
 * text-extraction state, and file details. It also holds the folder, the links to project, address
 * and employee, keywords and display strings.
 */
using System;
using fenriRen.WebService;
using SQLite;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class Document : BaseItem
    {
        //Attributes
        public string DocumentType { get; set; }
        public string Number { get; set; }
        public bool AdoptFolderAccessPermission { get; set; }
        public bool Released { get; set; }
        public string TextExtractionStatus { get; set; }
        public bool AutomaticVersionControl { get; set; }
        /// <summary>
        /// MajorVersion and MinorVersion are independent ints, and AutomaticVersionControl is only
        /// a flag here that does not change them.
        /// </summary>
        public int MinorVersion { get; set; }
        public int MajorVersion { get; set; }
        public string DocumentDirection { get; set; }
        public DateTime DocumentDate { get; set; }
        //Display values for internal usage
        public string DocumentDateDisplayValue { get; set; }
        public bool OriginalFiled { get; set; }
        public string FileExtension { get; set; }
        /// <summary>
        /// FileSize is text, not a number. FileExtensionAndSize, StatusAndDate and
        /// FileExtensionIcon are combined strings that are not rebuilt when their parts change.
        /// </summary>
        public string FileSize { get; set; }
        public string StatusName { get; set; }
        public string CreatedOn { get; set; }
        public string File { get; set; }
        public string StatusColor { get; set; }
        public string FolderName { get; set; }
        public string FileExtensionAndSize { get; set; }
        public string StatusAndDate { get; set; }
        public string FileExtensionIcon { get; set; }
        public string CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string AddressId { get; set; }
        public string AddressName { get; set; }
        public string FolderId { get; set; }
        public string EmployeeInChargeId { get; set; }
        public string EmployeeInChargeName { get; set; }
        public string StatusId { get; set; }
        public string TextExtractionStatusName { get; set; }
        public string PredecessorDocumentId { get; set; }
        public string PredecessorDocumentName { get; set; }
        public string DocumentDirectionName { get; set; }
        /// <summary>
        /// KeywordsIds and KeywordsNames are single strings; the model does not split them into
        /// lists.
        /// </summary>
        public string KeywordsIds { get; set; }
        public string KeywordsNames { get; set; }
        public string DocumentTypeName { get; set; }
    }
}
