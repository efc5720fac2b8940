/*
 * Compresses and decompresses data with GZip, entirely in memory. Each byte-array overload wraps
 * its input in a MemoryStream and hands it to the matching Stream overload, which does the work
 * and returns a new byte array. The Stream overloads close the stream they are given once it has
 * been read, so a caller must not use that stream afterwards.
 */
using System.IO;
using System.IO.Compression;

namespace fenriRen.Helper
{
    public static class CompressionHelper
    {
        /// <summary>
        /// Decompress byte[] with GZIP
        /// </summary>
        /// <param name="compressedBytes"></param>
        /// <returns></returns>
        public static byte[] DecompressBytes(byte[] compressedBytes)
        {
            using (MemoryStream memoryStream = new MemoryStream(compressedBytes))
            {
                return DecompressBytes(memoryStream);
            }
        }

        /// <summary>
        /// Decompress byte[] with GZIP
        /// </summary>
        public static byte[] DecompressBytes(Stream compressedStream)
        {
            // Input that is not in GZip format makes CopyTo throw InvalidDataException; the using
            // blocks still dispose both streams.
            using (GZipStream compressionStream = new GZipStream(compressedStream, CompressionMode.Decompress))
            using (MemoryStream resultStream = new MemoryStream())
            {
                compressionStream.CopyTo(resultStream);
                compressionStream.Close();
                compressedStream.Close();
                return resultStream.ToArray();
            }
        }

        /// <summary>
        /// Compress byte[] with GZIP
        /// </summary>
        public static byte[] CompressBytes(byte[] bytes)
        {
            using (MemoryStream memoryStream = new MemoryStream(bytes))
            {
                return CompressBytes(memoryStream);
            }
        }

        /// <summary>
        /// Compress stream content with GZIP
        /// </summary>
        public static byte[] CompressBytes(Stream stream)
        {
            using (MemoryStream resultStream = new MemoryStream())
            {
                // The GZipStream must be disposed before ToArray so that its buffered data and the
                // GZip footer are written into resultStream. Reading resultStream inside this
                // block would return truncated output. Disposing it also closes resultStream, and
                // ToArray still works on a closed MemoryStream.
                using (GZipStream compressionStream = new GZipStream(resultStream, CompressionMode.Compress))
                {
                    stream.CopyTo(compressionStream);
                }
                stream.Close();
                return resultStream.ToArray();
            }
        }
    }
}
