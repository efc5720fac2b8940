/*
 * Converts message records into Messages items. It combines raw fields with derived display
 * values: a relative date label, a read flag, an action icon name, and a sender or recipient
 * chosen by transfer status. The LayoutSetting passed to the constructor decides, when each record
 * is converted, whether the item starts with standard or full content. The private helpers map
 * codes and text to display strings, and GetTransferStatusColor with GetHexString turns a status
 * code into an ARGB hex string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Views.MenuViews;
using Xamarin.Forms;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// ViewModel for all messages
    /// </summary>
    public class MessageModel : BaseModel<Messages>
    {
        /// <summary>
        /// Read for DefaultShowTextRow each time a non-null record is converted, so a null setting
        /// makes that conversion throw.
        /// </summary>
        private readonly LayoutSetting layoutSetting;

        public MessageModel(LayoutSetting layoutSetting)
        {
            this.layoutSetting = layoutSetting;
        }

        protected override string ObjectId => "e79c8ad2-25fd-43b6-bc34-b9180fe394ad";
        protected override string[] LoadingFieldIds => new[]
        {
            "376101ba-4b54-48c7-b654-26ed12403d3e",
            "0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f",
            "81e54f36-5e28-4168-a1b0-199fd1ecdc5a",
            "62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0",
            "bd687160-f695-44ae-b7cf-45dcaf9fb295",
            "8386f492-e19d-43ca-a263-dfde10d00d2f",
            "ec4bec2d-891f-4301-bfb1-4a1fd0846940",
            "9bbb1059-921c-4920-b184-05b7b56c817f",
            "8d856f8e-c24c-4199-bd04-86c56c59a050",
            "0d3a562e-37c1-466b-a3b4-cfd29ae3c4d9.22dad7a2-f6c0-4077-9d57-8f657bdf1acf",
            "0d3a562e-37c1-466b-a3b4-cfd29ae3c4d9.1fe176d3-dc24-41f2-bdc8-91dc3e697170",
            "deb8f565-ccec-407a-96be-87595a02779f"
        };

        protected override Messages ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields null before layoutSetting or the record's elements are touched.
            if (record == null)
            {
                return null;
            }

            // The transfer-time field is read twice: as a string that ConnectionHelper.GetDateTime
            // converts for the relative label, and typed as DateTime for TransferTime.
            // StandardContent and FullContent are always opposites. IsRead and ShowReadState use
            // the value of the record's last element by position, not by id, so they depend on
            // element order. An empty record makes that index -1 and throws. DisplayEmailAddress
            // first reduces both addresses to display names, then picks one of them by the
            // transfer status field.
            return new Messages
            {
                Id = GetRecordValue(record, "376101ba-4b54-48c7-b654-26ed12403d3e"),
                Subject = GetRecordValue(record, "0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f"),
                From = GetRecordValue(record, "81e54f36-5e28-4168-a1b0-199fd1ecdc5a"),
                TransferTimeDisplayValue = GetDisplayDate(ConnectionHelper.GetDateTime(GetRecordValue(record, "62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0"))),
                TransferTime = GetRecordValue<DateTime>(record, "62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0"),
                Content = GetRecordValue(record, "bd687160-f695-44ae-b7cf-45dcaf9fb295"),
                HasAttachments = GetRecordValue<bool>(record, "8386f492-e19d-43ca-a263-dfde10d00d2f"),
                HasAttachmentsDisplayValue = GetRecordValue<bool>(record, "8386f492-e19d-43ca-a263-dfde10d00d2f") ? "attachment.png" : string.Empty,
                To = GetRecordValue(record, "ec4bec2d-891f-4301-bfb1-4a1fd0846940"),
                DisplayEmailAddress =GetCorrectEmailAddressFromTransferStatus(GetCorrectNameFromEmailAddress(GetRecordValue(record, "81e54f36-5e28-4168-a1b0-199fd1ecdc5a")),GetCorrectNameFromEmailAddress(GetRecordValue(record, "ec4bec2d-891f-4301-bfb1-4a1fd0846940")),GetRecordValue(record, "9bbb1059-921c-4920-b184-05b7b56c817f")),
                ActionIcon = GetActionIcon(GetRecordValue(record, "8d856f8e-c24c-4199-bd04-86c56c59a050")),
                StandardContent = !layoutSetting.DefaultShowTextRow,
                FullContent = layoutSetting.DefaultShowTextRow,
                IsRead = GetCorrectBool(record[record.Count - 1].Value),
                ShowReadState = !GetCorrectBool(record[record.Count - 1].Value),
                StatusColor = ColorHelper.CheckColorValue(GetRecordValue(record, "0d3a562e-37c1-466b-a3b4-cfd29ae3c4d9.22dad7a2-f6c0-4077-9d57-8f657bdf1acf")),
                StatusName = GetRecordValue(record, "0d3a562e-37c1-466b-a3b4-cfd29ae3c4d9.1fe176d3-dc24-41f2-bdc8-91dc3e697170"),
                MessageType = GetRecordValue(record, "deb8f565-ccec-407a-96be-87595a02779f")
            };
        }
        
        /// <summary>
        /// Only "4" gives the recipient. "6", any other status, and null all give the sender.
        /// </summary>
        private string GetCorrectEmailAddressFromTransferStatus(string from, string to, string transferStatus)
        {
            if(transferStatus == "6")
            {
                return from;
            }

            if (transferStatus == "4")
            {
                return to;
            }
            
            return from;
        }

        /// <summary>
        /// Action codes "1", "2" and "3" map to icon names. Anything else, including null, returns
        /// null, so no icon name is set.
        /// </summary>
        private string GetActionIcon(string action)
        {
            if (action == "1")
                return "action_answered";
            if (action == "2")
                return "action_forwarded";
            if (action == "3")
                return "action_answeredAndForwarded";
            return null;
        }

        /// <summary>
        /// Get correct bool value from string
        /// </summary>
        /// <param name="value">the bool value as string</param>
        /// <returns>bool value</returns>
        private bool GetCorrectBool(string value)
        {
            // Null or empty is treated as false without parsing.
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            // TryParse accepts only true or false text, ignoring case and surrounding whitespace.
            // On failure resultType stays false, so values such as "1" or "yes" give false.
            bool.TryParse(value, out bool resultType);

            return resultType;
        }

        /// <summary>
        /// Get display information for the message date
        /// </summary>
        /// <param name="transferTime">the transfer time of the message</param>
        /// <returns>dispaly value as string</returns>
        private string GetDisplayDate(DateTime transferTime)
        {
            try
            {
                // Now is read once, so every check uses the same moment. The week check compares
                // midnight of the message day with the exact moment seven days earlier. Messages
                // from two to six days back therefore show the weekday name, and one from seven
                // days back falls through to the short date.
                var current = DateTime.Now;

                // Today? -> show HH:mm
                if (transferTime.Date == current.Date)
                    return $"{transferTime.Hour:00}:{transferTime.Minute:00}";

                // Yesterday
                if (transferTime.Date == current.AddDays(-1).Date)
                    return "Gestern";

                // In last week: name of the weekday
                if (transferTime.Date > current.AddDays(-7))
                    return new CultureInfo("de-DE").DateTimeFormat.GetDayName(transferTime.DayOfWeek);

                // in other cases: short date value
                return transferTime.ToString("dd.MM.yy");
            }
            catch
            {
                // Any exception thrown above, such as from creating the de-DE culture, gives null
                // instead of a label.
                return null;
            }
        }

        /// <summary>
        /// Codes "1" to "8" each pick a fixed RGB colour, and any other value gives white, the same
        /// as "1". The chosen colour is then formatted by GetHexString, so white yields
        /// "#FFFFFFFF".
        /// </summary>
        private string GetTransferStatusColor(string value)
        {
            Color color;

            if (value == "1")
                color = Color.FromRgb(255, 255, 255);
            else if (value == "2")
                color = Color.FromRgb(235, 243, 78);
            else if (value == "3")
                color = Color.FromRgb(255, 192, 128);
            else if (value == "4")
                color = Color.FromRgb(115, 185, 117);
            else if (value == "5")
                color = Color.FromRgb(255, 128, 128);
            else if (value == "6")
                color = Color.FromRgb(169, 207, 250);
            else if (value == "7")
                color = Color.FromRgb(187, 217, 253);
            else if (value == "8")
                color = Color.FromRgb(150, 150, 150);
            else
                color = Color.FromRgb(255, 255, 255);

            return GetHexString(color);
        }

        /// <summary>
        /// Color holds its components as doubles from 0 to 1. Each component is scaled by 255 and
        /// truncated to int, then written as two hex digits with alpha first, giving the #AARRGGBB
        /// layout. For example, opaque white becomes "#FFFFFFFF".
        /// </summary>
        private static string GetHexString(Color color)
        {
            int red = (int)(color.R * 255);
            int green = (int)(color.G * 255);
            int blue = (int)(color.B * 255);
            int alpha = (int)(color.A * 255);
            return $"#{alpha:X2}{red:X2}{green:X2}{blue:X2}";
        }

        /// <summary>
        /// Returns the second piece after splitting on double quotes. For a display name in quotes
        /// followed by the address, that piece is the name. A single quote also gives two pieces,
        /// so everything after it is returned. Text without quotes comes back unchanged. A null
        /// text makes Split throw, and the catch returns that null.
        /// </summary>
        private static string GetCorrectNameFromEmailAddress(string text)
        {
            try
            {
                var split = text.Split('"');
                if (split.Length > 1)
                {
                    return split[1];
                }

                return text;
            }
            catch (Exception)
            {
                return text;
            }
        }
    }
}
