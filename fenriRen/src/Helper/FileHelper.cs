/*
 * Classifies a file by the ending of its name and picks a matching icon file name; the methods are
 * used in that order, name to FileType and then FileType to image source. The name is lower-cased
 * and checked against plain suffixes with no dot, so "report_pdf" also counts as a PDF. The checks
 * run in the order written, and the first match wins.
 */
using fenriRen.Enums;
using System;

namespace fenriRen.Helper
{
    internal static class FileHelper
    {
        /// <summary>
        /// A null name throws at ToLower. A name with none of the listed endings returns Unknown.
        /// </summary>
        public static FileType GetFileTypeByFileName(string fileName)
        {
            fileName = fileName.ToLower();

            if (fileName.EndsWith("pdf"))
            {
                return FileType.Pdf;
            }

            if(fileName.EndsWith("png") || fileName.EndsWith("jpg") || fileName.EndsWith("jpeg") || fileName.EndsWith("tif") || fileName.EndsWith("tiff") || fileName.EndsWith("gif") || fileName.EndsWith("bmp"))
            {
                return FileType.Image;
            }

            if(fileName.EndsWith("docx") || fileName.EndsWith("doc") || fileName.EndsWith("rtf") || fileName.EndsWith("odt"))
            {
                return FileType.Word;
            }

            if (fileName.EndsWith("txt"))
            {
                return FileType.Text;
            }

            if(fileName.EndsWith("xls") || fileName.EndsWith("xlsx") || fileName.EndsWith("xlsm") || fileName.EndsWith("ods"))
            {
                return FileType.Excel;
            }

            if(fileName.EndsWith("html") || fileName.EndsWith("htm"))
            {
                return FileType.Html;
            }

            if(fileName.EndsWith("msg") || fileName.EndsWith("eml"))
            {
                return FileType.Message;
            }

            if (fileName.EndsWith("wav") || fileName.EndsWith("mp3"))
            {
                return FileType.Audio;
            }

            if (fileName.EndsWith("zip"))
            {
                return FileType.Zip;
            }

            return FileType.Unknown;
        }

        /// <summary>
        /// Unknown, and any other value without its own case, falls back to the empty-file icon.
        /// </summary>
        public static string GetImageSourceByFileType(FileType fileType)
        {
            switch (fileType)
            {
                case FileType.Image:
                    return "file_image.png";
                case FileType.Word:
                    return "file_word.png";
                case FileType.Excel:
                    return "file_excel.png";
                case FileType.Html:
                    return "file_html.png";
                case FileType.Text:
                    return "file_text.png";
                case FileType.Message:
                    return "file_mail";
                case FileType.Pdf:
                    return "file_pdf.png";
                case FileType.Audio:
                    return "file_audio.png";
                case FileType.Zip:
                    return "file_zip.png";
                default:
                    return "file_empty.png";
            }
        }
    }
}
