/*
 * Turns one folders record into a Folder. The display name is read from the category field. The
 * subfolder field drives three FolderHelper calls, which decide the image, the folder type and
 * whether the folder can be tapped. The image call also takes the icon field. A null record yields
 * null.
 */
using fenriRen.Core;
using fenriRen.Helper;
using fenriRen.Models;
using System.Collections.Generic;
using System.Xml.Linq;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    public class FolderModel : BaseRecordModel<Folder>
    {
        protected override string ObjectId => TalraraConst.FoldersObjectId;

        protected override string[] LoadingFieldIds => new string[] {
            TalraraConst.FoldersCatalogItemId,
            TalraraConst.FoldersCategoryId,
            TalraraConst.FoldersSubFolderId,
            TalraraConst.FoldersIcon
        };


        protected override Folder ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
                return null;

            // The subfolder value is read three times, once for each helper, so all three derived
            // properties always rest on the same raw text.
            return new Folder()
            {
                RecordId = GetRecordValue(record, TalraraConst.FoldersCatalogItemId),
                Name = GetRecordValue(record, TalraraConst.FoldersCategoryId),
                ImageSource = FolderHelper.GetImageSource(GetRecordValue(record, TalraraConst.FoldersSubFolderId), GetRecordValue(record, TalraraConst.FoldersIcon)),
                FolderType = FolderHelper.GetFolderType(GetRecordValue(record, TalraraConst.FoldersSubFolderId)),
                CanTapped = FolderHelper.CanTapped(GetRecordValue(record, TalraraConst.FoldersSubFolderId)),
            };
        }
    }
}
