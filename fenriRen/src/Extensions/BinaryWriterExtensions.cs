/*
 * Adds BinaryWriter overloads that write a DateTime as invariant-culture text and copy a whole
 * stream in 81920-byte chunks.
 */
using System;
using System.Globalization;
using System.IO;

namespace fenriRen.Extensions
{
    public static class BinaryWriterExtensions
    {
        private const int DefaultCopyBufferLength = 81920;

        public static void Write(this BinaryWriter writer, DateTime date)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            // Goes through Write(string), so the text is length-prefixed; read it back with
            // ReadString and parse it with the invariant culture.
            writer.Write(date.ToString(CultureInfo.InvariantCulture));
        }

        public static void Write(this BinaryWriter writer, Stream sourceStream)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            byte[] buffer = new byte[DefaultCopyBufferLength];
            int bytesRead;
            // Copies from the stream's current position to its end with no length prefix, so a
            // reader needs the byte count from elsewhere.
            while ((bytesRead = sourceStream.Read(buffer, 0, buffer.Length)) > 0)
            {
                writer.Write(buffer, 0, bytesRead);
            }
        }
    }
}
