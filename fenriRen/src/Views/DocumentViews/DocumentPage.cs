/*
 * Builds a viewer page for a document given as bytes or as a string, picking the page type from an
 * extension or file name. The string constructor either unpacks the string through
 * FileSerializationHelper, which can also supply the name, or decodes it as plain Base64. Both
 * constructors then call GetDocumentViewerPage, and GetPage hands the result out.
 */
using System;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using Xamarin.Forms;

namespace fenriRen.Views.DocumentViews
{
    public class DocumentPage
    {
        private readonly Page page;

        public DocumentPage(string base64FileString, string fileExtension, MyExtendedListControl myExtendedListControl = null, IRecordHelper recordHelper = null, string recordId = null, bool useDeserialisizer = true)
        {
            byte[] file;

            if (useDeserialisizer)
            {
                FileSerializationHelper documentHelper = new FileSerializationHelper(base64FileString);
                // When no extension is passed, the name carried inside the serialized content is
                // used instead, so the file type can still be found in GetDocumentViewerPage.
                if (string.IsNullOrEmpty(fileExtension))
                {
                    fileExtension = documentHelper.GetFileName;
                }
                file = documentHelper.GetContentBytes;
            }
            else
                file = Convert.FromBase64String(base64FileString);

            page = GetDocumentViewerPage(file, fileExtension, myExtendedListControl, recordHelper, recordId);
        }

        public DocumentPage(byte[] file, string fileExtension, MyExtendedListControl myExtendedListControl)
        {
            page = GetDocumentViewerPage(file, fileExtension, myExtendedListControl);
        }

        public Page GetPage => page;

        private Page GetDocumentViewerPage(byte[] file, string fileExtension, MyExtendedListControl myExtendedListControl, IRecordHelper recordHelper = null, string recordId = null)
        {
            // A null or empty extension skips the lookup and gives FileType.Unknown.
            FileType fileType = string.IsNullOrEmpty(fileExtension) ? FileType.Unknown : FileHelper.GetFileTypeByFileName(fileExtension);

            // Zip content gets its own list page, and the list control, record helper and record
            // id are not passed to it.
            if (fileType == FileType.Zip)
            {
                return new ZipListViewPage(file) { Title = "Dokument" };
            }

            // The last argument is true only for a "msg" extension or a file name ending in ".msg", in any case.
            return new DocumentViewPage(file, fileType, myExtendedListControl, recordHelper, recordId, (!string.IsNullOrEmpty(fileExtension) && (fileExtension.ToLower() == "msg" || fileExtension.ToLower().EndsWith(".msg")))) { Title = "Dokument"};
        }
    }
}
