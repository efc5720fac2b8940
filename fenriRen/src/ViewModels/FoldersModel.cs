/*
 * Maps a record onto a Folder. Its image, folder type and tap flag are all derived through
 * FolderHelper from one field, and a second field adds to the image choice.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Helper;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// ViewModel for all folders
    /// </summary>
    public class FoldersModel : BaseModel<Folder>
    {
        protected override string ObjectId => "85e4090c-2fc7-4b6b-b4cf-cc162ac61802";
        protected override string[] LoadingFieldIds => new [] { "a5f96228-71c7-41b2-ac7f-93198331a0d8", "07f2fe1a-8568-4356-b6fa-77966be3ff12", "b70b3d00-ac9e-47a7-9f95-532e902e26ef", "e1c4ad3c-d922-475b-b1eb-b8d7e3ef36af" };

        protected override Folder ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields a null Folder.
            if (record == null)
            {
                return null;
            }

            // The field b70b3d00 is read three times, once for each FolderHelper call. The field
            // e1c4ad3c only takes part in choosing the image.
            return new Folder
            {
                RecordId = GetRecordValue(record, "a5f96228-71c7-41b2-ac7f-93198331a0d8"),
                Name = GetRecordValue(record, "07f2fe1a-8568-4356-b6fa-77966be3ff12"), 
                ImageSource = FolderHelper.GetImageSource(GetRecordValue(record, "b70b3d00-ac9e-47a7-9f95-532e902e26ef"), GetRecordValue(record, "e1c4ad3c-d922-475b-b1eb-b8d7e3ef36af")),
                FolderType = FolderHelper.GetFolderType(GetRecordValue(record, "b70b3d00-ac9e-47a7-9f95-532e902e26ef")),
                CanTapped = FolderHelper.CanTapped(GetRecordValue(record, "b70b3d00-ac9e-47a7-9f95-532e902e26ef"))
            };
        }
    }
}
