/*
 * Holds shared constants and formats byte counts as readable text.
 */
using System;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace fenriRen.Helper
{
    public static class GeneralHelper
    {
        #region Constants

        public const int DefaultCopyBufferLength = 81920;
        /// <summary>
        /// FileSerializationHelper writes this as the first field of every record.
        /// </summary>
        public const int CurrentFileDataSerializationFormatVersion = 2;

        #endregion Constants

        /// <summary>
        /// Both limits are inclusive: 1024 gives "1024 Byte", 1536 gives "1.50 KB", and 1048577
        /// gives "1.00 MB", with separators taken from the current culture.
        /// </summary>
        public static string GetCorrectBytes(int bytes, int lenght)
        {
            if (bytes <= 1024)
            {
                return bytes + " Byte";
            }

            if (bytes <= 1048576)
            {
                return (bytes / 1024f).ToString("N2") + " KB";
            }

            return (bytes / 1024f / 1024f).ToString("N2") + " MB";
        }
    }
}
