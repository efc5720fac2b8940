/*
 * Builds a Messages item from one message record, given as a list of XML elements. Most fields are
 * copied as text. The transfer time field is read twice: once as a DateTime through the typed
 * GetRecordValue, and once as raw text. GetTransferTime formats that raw text into a German
 * display string. A null record yields null.
 */
using fenriRen.Core;
using fenriRen.Models;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    class MessageEditorModel : BaseRecordModel<Messages>
    {
        protected override string ObjectId => TalraraConst.MessageObjectId;

        protected override string[] LoadingFieldIds => new string[] {
            TalraraConst.MessageIdId,
            TalraraConst.MessageSubjectId,
            TalraraConst.MessageFromId,
            TalraraConst.MessageTransferTimeId,
            TalraraConst.MessageContentId,
            TalraraConst.MessageHasAttachmentsId,
            TalraraConst.MessageMessageId,
            TalraraConst.MessagePreviewId,
            TalraraConst.MessageMessageTypeId,
            TalraraConst.MessageToId,
            TalraraConst.MessageCcId,
            TalraraConst.MessageBccId,
            TalraraConst.MessageFormatId,
            TalraraConst.MessageLinkedRecordUidId,
            TalraraConst.MessageEMailAccountIdId,
            TalraraConst.MessageFolderId,
            TalraraConst.MessageICalendarGuidId
        };


        protected override Messages ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
                return null;

            return new Messages()
            {
                Id = GetRecordValue(record, TalraraConst.MessageIdId),
                Subject = GetRecordValue(record, TalraraConst.MessageSubjectId),
                From = GetRecordValue(record, TalraraConst.MessageFromId),
                TransferTime = GetRecordValue<DateTime>(record, TalraraConst.MessageTransferTimeId),
                TransferTimeDisplayValue = GetTransferTime(GetRecordValue(record, TalraraConst.MessageTransferTimeId)),
                Content = GetRecordValue(record, TalraraConst.MessageContentId),
                HasAttachments = GetRecordValue<bool>(record, TalraraConst.MessageHasAttachmentsId),
                Message = GetRecordValue(record, TalraraConst.MessageMessageId),
                To = GetRecordValue(record, TalraraConst.MessageToId),
                Format = GetRecordValue(record, TalraraConst.MessageFormatId),
                LinkedRecordUid = GetRecordValue(record, TalraraConst.MessageLinkedRecordUidId),
                MessagePreview = GetRecordValue(record, TalraraConst.MessagePreviewId),
                Cc = GetRecordValue(record, TalraraConst.MessageCcId),
                Bcc = GetRecordValue(record, TalraraConst.MessageBccId),
                MessageType = GetRecordValue(record, TalraraConst.MessageMessageTypeId),
                EMailAccountId = GetRecordValue(record, TalraraConst.MessageEMailAccountIdId),
                FolderId = GetRecordValue(record, TalraraConst.MessageFolderId),
                ICalendarGuid = GetRecordValue(record, TalraraConst.MessageICalendarGuidId)
            };
        }

        /// <summary>
        /// Any parse or format error, including a null or non-date value, is swallowed, and the
        /// empty string is returned so the view shows nothing.
        /// </summary>
        string GetTransferTime(string value)
        {
            try
            {

                var dialect = System.Globalization.CultureInfo.InvariantCulture;
                // The text is parsed with the invariant culture. AdjustToUniversal converts a
                // value with a zone offset to UTC and leaves a value without zone information as
                // written.
                var date = DateTime.Parse(value, dialect, System.Globalization.DateTimeStyles.AdjustToUniversal);
                // Hours and minutes are zero-padded to two digits, so 9 hours and 5 minutes
                // becomes "09:05".
                var time = String.Format("{0:00}:{1:00}", date.Hour, date.Minute);


                // The date part uses a two-digit day, the full German month name and a four-digit
                // year, followed by " um " and the time. The de-DE culture is created on every
                // call.
                return String.Format("{0} um {1}", date.ToString("dd.MMMM yyyy", System.Globalization.CultureInfo.CreateSpecificCulture("de-DE")), time);
            }
            catch (Exception)
            { 
            }

            return "";


        }
    }
}
