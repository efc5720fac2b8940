/*
 * Converts objects to and from XML bytes with XmlSerializer for a given runtime type, and restores
 * a DataSet from bytes that may be compressed.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace fenriRen.Helper
{
    public static class SerializationHelper
    {
        public static byte[] SerializeObject(Type objectType, object sourceObject)
        {
            using (var ms = new MemoryStream())
            {
                var serializer = new XmlSerializer(objectType);
                serializer.Serialize(ms, sourceObject);
                ms.Position = 0;

                return ms.ToArray();
            }
        }

        public static object DeserializeObject(Type objectType, byte[] objectData)
        {
            using (var ms = new MemoryStream(objectData))
            {
                ms.Position = 0;
                var serializer = new XmlSerializer(objectType);
                return serializer.Deserialize(ms);
            }
        }

        /// <summary>
        /// Decompression runs before any parsing, so the bytes must be compressed exactly when
        /// compressionUsed is true. Only the Binary format is read. Any other format leaves dataSet
        /// as it was passed in.
        /// </summary>
        public static void DeserializeDataSet(ref DataSet dataSet, byte[] data, SerializationFormat format,
            bool ignoreSchemaOnXmlFormat, bool compressionUsed, bool encryptionUsed)
        {
            if (compressionUsed)
            {
                data = CompressionHelper.DecompressBytes(data);
            }

            using (var ms = new MemoryStream(data))
            {
                switch (format)
                {
                    case SerializationFormat.Binary:
#pragma warning disable SYSLIB0011
                        var bf = new BinaryFormatter();
                        dataSet = (DataSet) bf.Deserialize(ms);
                        break;
                }
            }
        }
    }
}
