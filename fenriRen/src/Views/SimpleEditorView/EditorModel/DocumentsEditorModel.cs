/*
 * Builds a Models.Document for the simple editor view from one documents record, held as a list of
 * XML elements. ObjectId names the object. LoadingFieldIds is the list of field ids this model
 * declares for loading. ConvertRecordToItem reads those fields back out of the record by id with
 * GetRecordValue. Most values are copied as text, a few are read as bool, int or DateTime through
 * the generic overload, and three coded values also get a display name from DocumentsBo.
 */
using fenriRen.Core;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    public class DocumentsEditorModel : BaseRecordModel<Models.Document>
    {
        protected override string ObjectId => TalraraConst.DocumentsObjectId;

        /// <summary>
        /// Every field id that ConvertRecordToItem reads appears in this array, so a new mapped
        /// property needs its id added here too. Most ids come in pairs, a raw id and its
        /// display-text field, such as the project id and the project's display text, and both
        /// halves must stay listed.
        /// </summary>
        protected override string[] LoadingFieldIds => new string[] {
            "0e20d2c3-2e6a-4844-b10c-cbbbd8f85c3d",
            TalraraConst.DocumentsDocumentTypeId,
            TalraraConst.DocumentsNumberId,
            TalraraConst.DocumentsNameId,
            TalraraConst.DocumentsCategoryId,
            TalraraConst.DocumentsCategoryDisplayText2,
            TalraraConst.DocumentsProjectId,
            TalraraConst.DocumentsProjectDisplayText,
            TalraraConst.DocumentsAddressId,
            TalraraConst.DocumentsAddressDisplayText,
            TalraraConst.DocumentsAdoptFolderAccessPermissionId,
            TalraraConst.DocumentsFolderId,
            TalraraConst.DocumentsFolderDisplayText,
            TalraraConst.DocumentsEmployeeInChargeId,
            TalraraConst.DocumentsEmployeeInChargeDisplayText,
            TalraraConst.DocumentsStatusId,
            TalraraConst.DocumentsStatusDisplayText,
            TalraraConst.DocumentsReleasedId,
            TalraraConst.DocumentsTextExtractionStatusId,
            TalraraConst.DocumentsMajorVersionId,
            TalraraConst.DocumentsMinorVersionId,
            TalraraConst.DocumentsAutomaticVersionControlId,
            TalraraConst.DocumentsPredecessorDocumentId,
            TalraraConst.DocumentsPredecessorDocumentDisplayText,
            TalraraConst.DocumentsDocumentDirectionId,
           TalraraConst.DocumentsDocumentDateId,
              TalraraConst.DocumentsKeywordsId,
              TalraraConst.DocumentsKeywordsDisplayText,
              TalraraConst.DocumentsOriginalFileId,
            TalraraConst.DocumentsFileExtensionFileId

            };


        /// <summary>
        /// Each property is filled from one field id in the record. The bool, int and DateTime
        /// properties use the typed GetRecordValue overload, and all others keep the raw string
        /// value.
        /// </summary>
        protected override Models.Document ConvertRecordToItem(List<XElement> record)
        {
            // A missing record yields null rather than an empty document, so callers must check
            // the result before using it.
            if (record == null)
                return null;

            // The document type, text extraction status and direction fields are each read twice.
            // The first read keeps the raw code, and the second passes that same code to a
            // DocumentsBo lookup for its display name. A change to any of these field ids must
            // therefore be made in both places. The other display names, such as CategoryName or
            // StatusName, come straight from their own display-text fields instead.
            return new Models.Document()
            {
                Number = GetRecordValue(record, TalraraConst.DocumentsNumberId),
                Name = GetRecordValue(record, TalraraConst.DocumentsNameId),
                DocumentType = GetRecordValue(record, TalraraConst.DocumentsDocumentTypeId),
                DocumentTypeName = BusinessObjects.DocumentsBo.GetDocumentTypeName(GetRecordValue(record, TalraraConst.DocumentsDocumentTypeId)),
                CategoryId = GetRecordValue(record, TalraraConst.DocumentsCategoryId),
                CategoryName = GetRecordValue(record, TalraraConst.DocumentsCategoryDisplayText2),
                ProjectId = GetRecordValue(record, TalraraConst.DocumentsProjectId),
                ProjectName = GetRecordValue(record, TalraraConst.DocumentsProjectDisplayText),
                AddressId = GetRecordValue(record, TalraraConst.DocumentsAddressId),
                AddressName = GetRecordValue(record, TalraraConst.DocumentsAddressDisplayText),
                AdoptFolderAccessPermission = GetRecordValue<bool>(record, TalraraConst.DocumentsAdoptFolderAccessPermissionId),
                FolderId = GetRecordValue(record, TalraraConst.DocumentsFolderId),
                FolderName = GetRecordValue(record, TalraraConst.DocumentsFolderDisplayText),
                EmployeeInChargeId = GetRecordValue(record, TalraraConst.DocumentsEmployeeInChargeId),
                EmployeeInChargeName = GetRecordValue(record, TalraraConst.DocumentsEmployeeInChargeDisplayText),
                StatusId = GetRecordValue(record, TalraraConst.DocumentsStatusId),
                StatusName = GetRecordValue(record, TalraraConst.DocumentsStatusDisplayText),
                Released = GetRecordValue<bool>(record, TalraraConst.DocumentsReleasedId),
                TextExtractionStatus = GetRecordValue(record, TalraraConst.DocumentsTextExtractionStatusId),
                TextExtractionStatusName = BusinessObjects.DocumentsBo.GetTextExtractionStatusName(GetRecordValue(record, TalraraConst.DocumentsTextExtractionStatusId)),
                MajorVersion = GetRecordValue<int>(record, TalraraConst.DocumentsMajorVersionId),
                MinorVersion = GetRecordValue<int>(record, TalraraConst.DocumentsMinorVersionId),
                AutomaticVersionControl = GetRecordValue<bool>(record, TalraraConst.DocumentsAutomaticVersionControlId),
                PredecessorDocumentId = GetRecordValue(record, TalraraConst.DocumentsPredecessorDocumentId),
                PredecessorDocumentName = GetRecordValue(record, TalraraConst.DocumentsPredecessorDocumentDisplayText),
                DocumentDirection = GetRecordValue(record, TalraraConst.DocumentsDocumentDirectionId),
                DocumentDirectionName = BusinessObjects.DocumentsBo.GetDocumentDirectionName(GetRecordValue(record, TalraraConst.DocumentsDocumentDirectionId)),
                DocumentDate = GetRecordValue<DateTime>(record, TalraraConst.DocumentsDocumentDateId),
                KeywordsIds = GetRecordValue(record, TalraraConst.DocumentsKeywordsId),
                KeywordsNames = GetRecordValue(record, TalraraConst.DocumentsKeywordsDisplayText),
                OriginalFiled = GetRecordValue<bool>(record, TalraraConst.DocumentsOriginalFileId),
                FileExtension = GetRecordValue(record, TalraraConst.DocumentsFileExtensionFileId)
            };
        }
    }
}
