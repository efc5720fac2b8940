/*
 * Packs a media file into a binary record, or reads such a record back from a byte array or base64
 * string, and exposes the file name, size and content bytes. Each record is an int format version,
 * a length-prefixed name, an int size, a compressed flag, an int content length, and then the
 * content. The serializing constructor writes this whole record, header included, into memory and
 * keeps it as the content. The deserializing constructors read the header in the same order and
 * then take the rest as content. Both directions share the same fields, and each instance is
 * filled by just one constructor.
 */
using fenriRen.Extensions;
using System;
using System.IO;
using Plugin.Media.Abstractions;

namespace fenriRen.Helper
{
    public class FileSerializationHelper
    {
        #region Deserialize Members

        /// <summary>
        /// These header values are set only by DeserializeFile; the serializing path sets only
        /// fileName, fileSize and content.
        /// </summary>
        private int formatVersion;
        private string fileName;
        private int fileSize;
        private int contentLength;
        private int compressedFileSize;
        private byte[] content;

        /// <summary>
        /// Convert.FromBase64String throws FormatException on malformed input, so no instance is
        /// created in that case.
        /// </summary>
        public FileSerializationHelper(string base64FileString)
        {
            using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(base64FileString)))
            {
                DeserializeFile(stream, false);
            }
        }

        public FileSerializationHelper(byte[] bytes)
        {
            using (MemoryStream stream = new MemoryStream(bytes))
            {
                DeserializeFile(stream, false);
            }
        }

        #endregion Deserialize Members

        #region Serialize Members

        private readonly MediaFile file;

        /// <summary>
        /// fileName and fileSize must be assigned before Serialize runs, because both are written
        /// into the header.
        /// </summary>
        public FileSerializationHelper(MediaFile file, string fileName, int fileSize)
        {
            this.fileName = fileName;
			this.fileSize = fileSize;
            this.file = file;

            using (MemoryStream stream = new MemoryStream())
            {
                Serialize(stream, true);
                // MemoryStream.ToArray still works after the writer has disposed the stream, so
                // content holds the complete record.
                content = stream.ToArray();
            }
        }

        #endregion Serialize Members

        #region Public Members

        public byte[] GetContentBytes
        {
            get
            {
                return content;
            }
        }

        public string GetFileName
        {
            get
            {
                return fileName;
            }
        }

        public int GetFileSize
        {
            get
            {
                return fileSize;
            }
        }
        #endregion Public Members

        #region Serialize Methods

        /// <summary>
        /// Writes the header in exactly the order DeserializeFile reads it. With
        /// isCompressionUseful left false, the flag is written as false, the length field equals
        /// fileSize, and the raw content follows.
        /// </summary>
        private void Serialize(Stream stream, bool dontConsiderCompression)
        {
            bool isCompressionUseful = false;
            int compressedFileSize = 0;

            if (!dontConsiderCompression)
                FileCompressionUseful(".jpg");

            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                writer.Write(GeneralHelper.CurrentFileDataSerializationFormatVersion);
                writer.Write(fileName);
                writer.Write(fileSize);
                writer.Write(isCompressionUseful);
                // DeserializeFile reads exactly this many content bytes, so the value should equal
                // the number of bytes the content stream yields. For example, a 2048-byte photo
                // passed with fileSize 2048 is written with length 2048.
                writer.Write(isCompressionUseful ? compressedFileSize : fileSize);

                if (isCompressionUseful)
                    return;

                // The stream from the MediaFile is disposed as soon as its bytes have been copied
                // into the record.
                using (Stream contentStream = CreateContentStream())
                {
                    writer.Write(contentStream);
                }
            }
        }

        #endregion Serialize Methods

        /// <summary>
        /// When withoutContent is true, only the header is read and content stays null.
        /// </summary>
        private void DeserializeFile(Stream stream, bool withoutContent)
        {
            using (BinaryReader reader = new BinaryReader(stream))
            {
                formatVersion = reader.ReadInt32();
                // The name is lowercased on read, so GetFileName can differ in case from the name
                // that was written.
                fileName = reader.ReadString().ToLower();
                fileSize = reader.ReadInt32();
                bool isCompressed = reader.ReadBoolean();
                contentLength = reader.ReadInt32();
                // A compressed record with length 500 gives compressedFileSize 500, while an
                // uncompressed one gives -1.
                compressedFileSize = isCompressed ? contentLength : -1;
                if (!withoutContent)
                    ReadContent(stream, reader, contentLength, isCompressed);
            }
        }

        private void ReadContent(Stream stream, BinaryReader reader, int contentLength, bool isCompressed)
        {
            // Compressed content is decompressed from whatever remains in the stream. Otherwise
            // ReadBytes returns at most contentLength bytes, and fewer if the stream ends early.
            content = isCompressed ? CompressionHelper.DecompressBytes(stream) : reader.ReadBytes(contentLength);
        }

        #region Helpers Methods

        private Stream CreateContentStream()
        {
            return file.GetStream();
        }

        /// <summary>
        /// Returns false for formats that are usually already compressed (images, Office and PDF
        /// documents, archives, executables, audio and video). Returns true for a null or empty
        /// extension and for any other extension. The match ignores case, so ".JPG" counts as
        /// ".jpg".
        /// </summary>
        private bool FileCompressionUseful(string fileExtension)
        {
            if (string.IsNullOrEmpty(fileExtension))
                return true;
            switch (fileExtension.ToLowerInvariant())
            {
                case ".tif":
                case ".tiff":
                case ".png":
                case ".jpg":
                case ".jpeg":
                case ".gif":
                    return false;
                case ".pdf":
                case ".docx":
                case ".xlsx":
                case ".pptx":
                    return false;
                case ".zip":
                case ".ace":
                case ".7z":
                    return false;
                case ".exe":
                case ".com":
                    return false;
                case ".mp3":
                case ".mp4":
                case ".wav":
                case ".avi":
                case ".mov":
                case ".mpg":
                case ".mpeg":
                case ".wmv":
                case ".divx":
                case ".swf":
                case ".flv":
                    return false;
                default:
                    return true;
            }
        }

        #endregion Helpers Methods
    }
}
