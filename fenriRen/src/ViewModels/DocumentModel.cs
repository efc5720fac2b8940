/*
 * Maps one record, a list of XElement values, onto a Document for display. The class gives
 * BaseModel an object id, the field ids to load and ConvertRecordToItem. ConvertRecordToItem reads
 * each field by id through GetRecordValue and builds combined display strings from them.
 * GetStatusAndDate joins a status and a formatted date, and copes with either one being empty.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Xamarin.Forms;
using fenriRen.Helper;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    public class DocumentModel : BaseModel<Document>
    {
        protected override string ObjectId => "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f";
        /// <summary>
        /// Each id read in ConvertRecordToItem appears here once, including the three dotted ids.
        /// </summary>
        protected override string[] LoadingFieldIds => new [] { "0e20d2c3-2e6a-4844-b10c-cbbbd8f85c3d", "2fcac857-6747-498c-8fdc-367b7f8f4839", "cb355399-c053-4d3e-83d0-fe81f4b3aa78", "e1a08d64-2b7b-4144-bf14-1eab49e0ce3a", "661b7c2d-d7c6-4bee-b362-58d34db154ba", "8ac2f1db-9d3a-491e-bfed-5b3fc2d918cb", "4fe8a6bf-685a-4e6c-a140-d327a8d04a48.1f100302-e8f1-4788-861d-3230e3c49198", "e03eb8e3-011c-4807-a959-712e4d5f15dc", "4fe8a6bf-685a-4e6c-a140-d327a8d04a48.d6ecbc0d-88cd-4eb0-a5f4-34c8f13b9d64", "b181816e-2cbe-4195-9b30-bea0d04d707a.0e6a28f6-bf5c-476f-a99e-c4955c1a75ec" };

        protected override Document ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields a null item rather than a Document with empty fields.
            if (record == null)
            {
                return null;
            }

            // The extension id feeds FileExtension, FileExtensionAndSize and the icon. For
            // extension "pdf" and size "2048", FileExtensionAndSize becomes "pdf | 2048 [Byte]"
            // and FileSize becomes "2048 [Byte]". The date field is read twice: once typed as
            // DateTime for DocumentDateDisplayValue, and once as a string passed through
            // GetDate_ddMMyyyy for StatusAndDate.
            return new Document
            {
                Id = GetRecordValue(record, "0e20d2c3-2e6a-4844-b10c-cbbbd8f85c3d"),
                Name = GetRecordValue(record, "2fcac857-6747-498c-8fdc-367b7f8f4839"),
                Number = GetRecordValue(record, "cb355399-c053-4d3e-83d0-fe81f4b3aa78"),
                FileExtensionAndSize = GetRecordValue(record, "e1a08d64-2b7b-4144-bf14-1eab49e0ce3a") + " | " + GetRecordValue(record, "661b7c2d-d7c6-4bee-b362-58d34db154ba") + " [Byte]",
                FileExtension = GetRecordValue(record, "e1a08d64-2b7b-4144-bf14-1eab49e0ce3a"),
                FileSize = GetRecordValue(record, "661b7c2d-d7c6-4bee-b362-58d34db154ba") + " [Byte]",
                DocumentDateDisplayValue = ConnectionHelper.GetDateStringByDateTime(GetRecordValue<System.DateTime>(record, "8ac2f1db-9d3a-491e-bfed-5b3fc2d918cb")),
                CreatedOn = GetRecordValue(record, "e03eb8e3-011c-4807-a959-712e4d5f15dc"),
                StatusColor = ColorHelper.CheckColorValue(GetRecordValue(record, "4fe8a6bf-685a-4e6c-a140-d327a8d04a48.d6ecbc0d-88cd-4eb0-a5f4-34c8f13b9d64")),
                FolderName = GetRecordValue(record, "b181816e-2cbe-4195-9b30-bea0d04d707a.0e6a28f6-bf5c-476f-a99e-c4955c1a75ec"),
                StatusAndDate = GetStatusAndDate(GetRecordValue(record, "4fe8a6bf-685a-4e6c-a140-d327a8d04a48.1f100302-e8f1-4788-861d-3230e3c49198"), ConnectionHelper.GetDate_ddMMyyyy(GetRecordValue(record, "8ac2f1db-9d3a-491e-bfed-5b3fc2d918cb"))),
                FileExtensionIcon = FileHelper.GetImageSourceByFileType(FileHelper.GetFileTypeByFileName(GetRecordValue(record, "e1a08d64-2b7b-4144-bf14-1eab49e0ce3a")))
            };
        }

        /// <summary>
        /// Returns "status | date" when both are non-empty and whichever one is non-empty
        /// otherwise. It returns null when both are missing. An empty string counts as missing, the
        /// same as null, because of string.IsNullOrEmpty.
        /// </summary>
        private string GetStatusAndDate(string status, string date)
        {
            if (!string.IsNullOrEmpty(status) && !string.IsNullOrEmpty(date))
            {
                return status + " | " + date;
            }
            
            if (!string.IsNullOrEmpty(status) && string.IsNullOrEmpty(date))
            {
                return status;
            }

            if (string.IsNullOrEmpty(status) && !string.IsNullOrEmpty(date))
            {
                return date;
            }

            return null;
        }
    }
}
