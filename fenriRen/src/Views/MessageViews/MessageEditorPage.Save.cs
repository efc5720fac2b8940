/*
 * Turns the editor page's fields into a MailBee MIME message and stores it as a record through the
 * web service client. The raw message goes in base64, together with a fixed set of GUID-keyed
 * field values, and the page then leaves the navigation stack. SaveMessage checks subject,
 * recipient and the sender/recipient rule first. It then takes one of three paths: an open draft
 * is updated in place; the SendTo action creates or updates a record; any other action creates a
 * record while a busy popup is shown. SaveAsDraft runs when the user leaves the page: it closes an
 * empty page at once, or asks whether to discard or keep the draft and calls SaveMessage(true) to
 * keep it. The shared flag isPressed is set back to false on each validation stop, lookup failure
 * and error, but is left as it is when the page is removed.
 */
using fenriRen.EditElements;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.OwnViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using MailBee.Mime;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Syncfusion.XForms.ComboBox;
using Syncfusion.XForms.RichTextEditor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace fenriRen.Views.MessageViews
{
    public partial class MessageEditorPage : EditContentPage, IEditLookUpViewCell, IRemoveAttachment
    {
        /// <summary>
        /// saveAsDraft has two effects in the draft and SendTo paths. It chooses the folder lookup
        /// key and forces the status value to "7". The default path always uses the same folder key
        /// and never reads saveAsDraft.
        /// </summary>
        private async Task SaveMessage(bool saveAsDraft)
        {
            // The checks run in a fixed order: subject, then To, then the sender/recipient rule.
            // The first check that fails shows its alert and returns before any server call, so
            // nothing is written.
            if (string.IsNullOrEmpty(SubjectEntry.Text))
            {
                // Focus is moved to the empty field after the alert closes, so the user lands
                // where the missing value goes; isPressed is cleared so a new save can start.
                await DisplayAlert("Hinweis", "Ein Wert für 'Betreff' muss angegeben werden.", "Ok");
                SubjectEntry.Focus();
                isPressed = false;
                return;
            }
            else if (string.IsNullOrEmpty(ToEntry.Text))
            {
                await DisplayAlert("Hinweis", "Ein Wert für 'An' muss angegeben werden.", "Ok");
                ToEntry.Focus();
                isPressed = false;
                return;
            }
            else if (!FromLabel.Text.Contains("@") && ToEntry.Text.Contains("@"))
            {
                await DisplayAlert("Hinweis", "Für internes Konto sind keine externen Empfänger zulässig.", "Ok");
                isPressed = false;
                return;
            }
            
            // Records whether EditPopupPage is on the popup stack. It is set to true only right
            // after the push and to false right after the normal pop, so the catch block pops the
            // popup only when it is still shown.
            var popupShown = false;
            try
            {
                // An open draft is always saved as an update of recordId, whatever messageAction
                // holds. The return at the end of this block means the messageAction switch below
                // never runs for a draft.
                if (isDraft)
                {
                    // The MailMessage exists only to produce the raw MIME data and its size for
                    // the record. The using block disposes it when the block ends, whether by
                    // return or by exception.
                    using (MailMessage mail = new MailMessage())
                    {
                        // The folder is looked up for the user id stored in preferences, and
                        // saveAsDraft selects which of the two keys is asked for. An empty or null
                        // result stops the save with an error alert before any record is written.
                        var folderId = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", saveAsDraft ? "ade9ce84-099f-46fc-91b2-7e7bee7bc7f3" : "55fe7a19-2821-4d87-be60-d00911181fdf", PreferenceHelper.GetValue("userId", ""));
                        if (string.IsNullOrEmpty(folderId))
                        {
                            await DisplayAlert("Fehler", "Nachrichtenordner konnte nicht geladen werden", "Ok");
                            isPressed = false;
                            return;
                        }
                        // The From and To entry texts are handed to MailBee unchanged. What they
                        // contain is whatever the user typed, and the same texts are written again
                        // into the record fields below.
                        mail.From = new EmailAddress(FromLabel.Text);
                        mail.To = new EmailAddressCollection(ToEntry.Text);
                        mail.Subject = SubjectEntry.Text;
                        string bodyTxt = ContentEditor.HtmlText;
                        // The editor's HTML passes through ModifySignatureInContent first. Only
                        // the changed HTML becomes the message body, so the stored MIME data
                        // contains the modified signature and not the raw editor text.
                        string modbodyTxt = ModifySignatureInContent(bodyTxt);
                        mail.BodyHtmlText = modbodyTxt;
                        mail.Date = DateTime.Now;
                        // Cc and Bcc are set on the message only when there is text. The record
                        // fields below still send the entry texts as they are, empty or not.
                        if (!string.IsNullOrEmpty(CcEntry.Text))
                        {
                            mail.Cc = new EmailAddressCollection(CcEntry.Text);
                        }
                        if (!string.IsNullOrEmpty(BccEntry.Text))
                        {
                            mail.Bcc = new EmailAddressCollection(BccEntry.Text);
                        }
                        // HasAttachments becomes true as soon as the list holds any item. This
                        // stays so even when a server lookup returns nothing and no part is added
                        // for that item.
                        var HasAttachments = false;
                        if (attachments.Count > 0)
                        {
                            HasAttachments = true;
                            foreach (BasicAttachment attachment in attachments)
                            {
                                // Each attachment is added in one of three ways. A FilePath source
                                // is added by its path, with the stored name. Any other source is
                                // either fetched from the server by RecordId or, without a
                                // RecordId, decoded from Source as base64.
                                // Convert.FromBase64String throws FormatException on text that is
                                // not valid base64, which ends in the catch block.
                                if (attachment.SourceType == SourceType.FilePath)
                                {
                                    mail.Attachments.Add(attachment.Source, attachment.Name, "");
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(attachment.RecordId))
                                    {
                                        // The code reads resultEx[0] as base64 file content and
                                        // resultEx[1] as the file name, in the order of the two
                                        // requested field keys. A null or empty result skips this
                                        // attachment and adds no alert.
                                        var resultEx = await ServiceHelper.LookupFieldValue2("9556e6b5-4140-40fc-9d9e-e1cb5c475b7f", new string[] { "efdc06d0-44ab-469f-b8e4-f6574b70b1cc", "01d62e6c-55b3-4f69-898a-4e73cd4cb994" }, attachment.RecordId);
                                        if (resultEx != null && resultEx.Any())
                                        {
                                            mail.Attachments.Add(Convert.FromBase64String(resultEx[0]), resultEx[1], "", "", null, NewAttachmentOptions.None, MailTransferEncoding.Base64);
                                        }
                                    }
                                    else
                                    {
                                        mail.Attachments.Add(Convert.FromBase64String(attachment.Source), attachment.Name, "", "", null, NewAttachmentOptions.None, MailTransferEncoding.Base64);
                                    }
                                }
                            }
                        }
                        // The date part and the time of day both come from the current time,
                        // followed by the seconds and their fraction.
                        var now = string.Format("{0:yyyy-MM-dd}", DateTime.Now.Date) + " " + DateTime.Now.TimeOfDay.ToString();
                        // The raw MIME data is taken only after every part has been added, so it
                        // contains all attachments. Base64 turns it into text for a field value;
                        // every 3 bytes become 4 characters, so 300 bytes give 400 characters.
                        var messageString = Convert.ToBase64String(mail.GetMessageRawData());
                        var _RecipientKind = ToEntry.Text.Contains("@") ? "2" : "1";
                        var _MessageType = ToEntry.Text.Contains("@") ? "99" : "1";
                        var _TransferStatus = "2";

                        var mailFolder = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "4f69b390-53da-440f-bad2-788fb38f1180", PreferenceHelper.GetValue("userId", ""));

                        switch (mailFolder)
                        {
                            case "1":
                                _TransferStatus = "2";
                                break;
                            case "2":
                                if (_MessageType == "99")
                                {
                                    _TransferStatus = "7";
                                }
                                break;
                            case "3":
                                _TransferStatus = "7";
                                break;
                        }

                        // This runs after the switch, so a draft save always ends with "7",
                        // whatever the lookup returned.
                        if (saveAsDraft)
                        {
                            _TransferStatus = "7";
                        }

                        // Field values are keyed by GUID. The To text fills two fields, From fills
                        // two, and now fills three timestamp fields. The size field holds
                        // mail.Size as a string, read after all parts were added.
                        var wsParameters = new List<WsFieldValue>()
                        {
                            new WsFieldValue(){Field = "0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f", Value = SubjectEntry.Text},
                            new WsFieldValue(){Field = "36fed755-821a-41df-b6a0-f101cc80315b", Value = folderId},
                            new WsFieldValue(){Field = "9bbb1059-921c-4920-b184-05b7b56c817f", Value = _TransferStatus},
                            new WsFieldValue(){Field = "deb8f565-ccec-407a-96be-87595a02779f", Value = _MessageType},
                            new WsFieldValue(){Field = "81e54f36-5e28-4168-a1b0-199fd1ecdc5a", Value = FromLabel.Text},
                            new WsFieldValue(){Field = "ec4bec2d-891f-4301-bfb1-4a1fd0846940", Value = ToEntry.Text},
                            new WsFieldValue(){Field = "5d9be608-7229-4f8e-98c1-af9aaf0717a2", Value = CcEntry.Text},
                            new WsFieldValue(){Field = "bcc4a5db-e264-46b6-a9ff-80a9ab610281", Value = BccEntry.Text},
                            new WsFieldValue(){Field = "681a4fc8-dc50-415a-9684-10ca2746722c", Value = mail.Size.ToString()},
                            new WsFieldValue(){Field = "73e5afe7-526d-4c05-8882-a4ec26e5cc08", Value = this.emailAccountId},
                            new WsFieldValue(){Field = "34bb1f1b-40f6-4104-b8df-73085a2065ba", Value = _RecipientKind},
                            new WsFieldValue(){Field = "1da063ef-ebe8-4219-a63e-57b1ed01617f", Value = ToEntry.Text}, 
                            new WsFieldValue(){Field = "9a2a83af-84f5-41ca-8c4b-5bef783875b8", Value = FromLabel.Text},
                            new WsFieldValue(){Field = "66759e7b-1933-4529-97cb-385c2c8a2600", Value = "2"},
                            new WsFieldValue(){Field = "d772b0b3-8e7e-4f8d-b0ed-21222b00addf", Value = now},
                            new WsFieldValue(){Field = "eb55fafc-1636-4306-a58c-8d64467e2e40", Value = now},
                            new WsFieldValue(){Field = "62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0", Value = now},
                            new WsFieldValue(){Field = "3b278c41-aca5-4542-866e-ee72c706806f", Value = messageString},
                            new WsFieldValue(){Field = "8386f492-e19d-43ca-a263-dfde10d00d2f", Value = HasAttachments.ToString()},
                        };
                        
                        // The update reuses the draft's recordId. refreshView.Refresh is awaited
                        // before the page is removed, and the return skips the rest of the method,
                        // so isPressed keeps its value.
                        await client.UpdateRecord("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", recordId, wsParameters.ToArray());
                        await refreshView.Refresh(null, null);
                        Navigation.RemovePage(this);
                        return;
                    }
                }

                // For a message that is not an open draft, messageAction picks the path. SendTo
                // builds the same record as the draft path and may create or update it. Every
                // other action shows a busy popup and builds a record with extra fields.
                switch (messageAction)
                {
                    case MessageAction.SendTo:
                        using (MailMessage mail = new MailMessage())
                        {
                            // This is the same folder lookup as in the draft path, including the
                            // saveAsDraft choice of key and the stop on an empty result.
                            var folderId = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", saveAsDraft ? "ade9ce84-099f-46fc-91b2-7e7bee7bc7f3" : "55fe7a19-2821-4d87-be60-d00911181fdf", PreferenceHelper.GetValue("userId", ""));
                            if (string.IsNullOrEmpty(folderId))
                            {
                                await DisplayAlert("Fehler", "Nachrichtenordner konnte nicht geladen werden", "Ok");
                                isPressed = false;
                                return;
                            }
                            mail.From = new EmailAddress(FromLabel.Text);
                            mail.To = new EmailAddressCollection(ToEntry.Text);
                            mail.Subject = SubjectEntry.Text;
                            string bodyTxt = ContentEditor.HtmlText;
                            string modbodyTxt = ModifySignatureInContent(bodyTxt);
                            mail.BodyHtmlText = modbodyTxt;
                            mail.Date = DateTime.Now;
                            if (!string.IsNullOrEmpty(CcEntry.Text))
                            {
                                mail.Cc = new EmailAddressCollection(CcEntry.Text);
                            }
                            if (!string.IsNullOrEmpty(BccEntry.Text))
                            {
                                mail.Bcc = new EmailAddressCollection(BccEntry.Text);
                            }
                            var HasAttachments = false;
                            if (attachments.Count > 0)
                            {
                                HasAttachments = true;
                                foreach (BasicAttachment attachment in attachments)
                                {
                                    if (attachment.SourceType == SourceType.FilePath)
                                    {
                                        mail.Attachments.Add(attachment.Source, attachment.Name, "");
                                    }
                                    else
                                    {
                                        // As in the draft branch, an attachment with a RecordId
                                        // is loaded from the server. Without one, Source itself
                                        // is taken as base64 content.
                                        if (!string.IsNullOrEmpty(attachment.RecordId))
                                        {
                                            var resultEx = await ServiceHelper.LookupFieldValue2("9556e6b5-4140-40fc-9d9e-e1cb5c475b7f", new string[] { "efdc06d0-44ab-469f-b8e4-f6574b70b1cc", "01d62e6c-55b3-4f69-898a-4e73cd4cb994" }, attachment.RecordId);
                                            if (resultEx != null && resultEx.Any())
                                            {
                                                mail.Attachments.Add(Convert.FromBase64String(resultEx[0]), resultEx[1], "", "", null, NewAttachmentOptions.None, MailTransferEncoding.Base64);
                                            }
                                        }
                                        else
                                        {
                                            mail.Attachments.Add(Convert.FromBase64String(attachment.Source), attachment.Name, "", "", null, NewAttachmentOptions.None, MailTransferEncoding.Base64);
                                        }
                                    }
                                }
                            }
                            // The date and the time of day are both taken from the current time.
                            var now = string.Format("{0:yyyy-MM-dd}", DateTime.Now.Date) + " " + DateTime.Now.TimeOfDay.ToString();
                            var messageString = Convert.ToBase64String(mail.GetMessageRawData());
                            var _RecipientKind = ToEntry.Text.Contains("@") ? "2" : "1";
                            var _MessageType = ToEntry.Text.Contains("@") ? "99" : "1";
                            // _MailFolder plays the role that _TransferStatus plays in the draft
                            // path and goes into the same field key. It follows the same switch
                            // and the same draft override: a lookup of "3" with saveAsDraft false
                            // gives "7", and a lookup of "1" gives "2".
                            var _MailFolder = "2";
                            var mailFolder = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "4f69b390-53da-440f-bad2-788fb38f1180", PreferenceHelper.GetValue("userId", ""));
                            switch (mailFolder)
                            {
                                case "1":
                                    _MailFolder = "2";
                                    break;
                                case "2":
                                    if (_MessageType == "99")
                                    {
                                        _MailFolder = "7";
                                    }
                                    break;
                                case "3":
                                    _MailFolder = "7";
                                    break;
                            }
                            if (saveAsDraft)
                            {
                                _MailFolder = "7";
                            }

                            // This field set is the same as the draft path's, key by key, with
                            // _MailFolder in the status position.
                            var wsParameters = new List<WsFieldValue>()
                            {
                                new WsFieldValue(){Field = "0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f", Value = SubjectEntry.Text},
                                new WsFieldValue(){Field = "36fed755-821a-41df-b6a0-f101cc80315b", Value = folderId},
                                new WsFieldValue(){Field = "9bbb1059-921c-4920-b184-05b7b56c817f", Value = _MailFolder},
                                new WsFieldValue(){Field = "deb8f565-ccec-407a-96be-87595a02779f", Value = _MessageType},
                                new WsFieldValue(){Field = "81e54f36-5e28-4168-a1b0-199fd1ecdc5a", Value = FromLabel.Text},
                                new WsFieldValue(){Field = "ec4bec2d-891f-4301-bfb1-4a1fd0846940", Value = ToEntry.Text},
                                new WsFieldValue(){Field = "5d9be608-7229-4f8e-98c1-af9aaf0717a2", Value = CcEntry.Text},
                                new WsFieldValue(){Field = "bcc4a5db-e264-46b6-a9ff-80a9ab610281", Value = BccEntry.Text},
                                new WsFieldValue(){Field = "681a4fc8-dc50-415a-9684-10ca2746722c", Value = mail.Size.ToString()},
                                new WsFieldValue(){Field = "73e5afe7-526d-4c05-8882-a4ec26e5cc08", Value = this.emailAccountId},
                                new WsFieldValue(){Field = "34bb1f1b-40f6-4104-b8df-73085a2065ba", Value = _RecipientKind},
                                new WsFieldValue(){Field = "1da063ef-ebe8-4219-a63e-57b1ed01617f", Value = ToEntry.Text},
                                new WsFieldValue(){Field = "9a2a83af-84f5-41ca-8c4b-5bef783875b8", Value = FromLabel.Text},
                                new WsFieldValue(){Field = "66759e7b-1933-4529-97cb-385c2c8a2600", Value = "2"},
                                new WsFieldValue(){Field = "d772b0b3-8e7e-4f8d-b0ed-21222b00addf", Value = now},
                                new WsFieldValue(){Field = "eb55fafc-1636-4306-a58c-8d64467e2e40", Value = now},
                                new WsFieldValue(){Field = "62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0", Value = now},
                                new WsFieldValue(){Field = "3b278c41-aca5-4542-866e-ee72c706806f", Value = messageString},
                                new WsFieldValue(){Field = "8386f492-e19d-43ca-a263-dfde10d00d2f", Value = HasAttachments.ToString()}
                            };

                            // With no recordId a new record is created. The page is removed only
                            // when CreateRecord returns a non-empty string; a null or empty result
                            // keeps the page open, shows an alert and clears isPressed so the user
                            // can try again. With a recordId the record is updated and the page is
                            // removed without looking at the result.
                            if (string.IsNullOrEmpty(this.recordId))
                            {
                                var result = await client.CreateRecord("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", wsParameters.ToArray());
                                if (!string.IsNullOrEmpty(result))
                                {
                                    Navigation.RemovePage(this);
                                }
                                else
                                {
                                    await DisplayAlert("Hinweis", "Fehler beim Versender der Nachricht.", "Ok");
                                    isPressed = false;
                                }
                            }
                            else
                            {
                                await client.UpdateRecord("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", this.recordId, wsParameters.ToArray());
                                Navigation.RemovePage(this);
                            }
                        }
                        break;
                    default:
                        // The busy popup is pushed before any server call, and popupShown is set
                        // right after the push. From here on, every exit either pops the popup
                        // itself or leaves the pop to the catch block.
                        await Navigation.PushPopupAsync(new EditPopupPage(), true);
                        popupShown = true;
                        using (MailMessage mail = new MailMessage())
                        {
                            // This path always asks for the same folder key and does not read
                            // saveAsDraft. On an empty result the popup is popped before the alert
                            // is shown, and the method returns.
                            var folderId = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "55fe7a19-2821-4d87-be60-d00911181fdf", PreferenceHelper.GetValue("userId", ""));
                            if (string.IsNullOrEmpty(folderId))
                            {
                                await Navigation.PopPopupAsync(true);
                                await DisplayAlert("Fehler", "Nachrichtenordner konnte nicht geladen werden", "Ok");
                                isPressed = false;
                                return;
                            }
                            // address is the To text and is used for the MIME recipient and three
                            // record fields. An empty value pops the popup and stops with the
                            // recipient alert, which quotes the To text.
                            var address = ToEntry.Text;
                            if (string.IsNullOrEmpty(address))
                            {
                                await Navigation.PopPopupAsync(true);
                                await DisplayAlert("Ungültiger Empfänger", "Ein Benutzer mit dem Namen '" + ToEntry.Text + "' konnte nicht gefunden werden.", "Ok");
                                isPressed = false;
                                return;
                            }
                            mail.From = new EmailAddress(FromLabel.Text);
                            mail.To = new EmailAddressCollection(address);
                            mail.Subject = SubjectEntry.Text;
                            string bodyTxt = ContentEditor.HtmlText;
                            string modbodyTxt = ModifySignatureInContent(bodyTxt);
                            mail.BodyHtmlText = modbodyTxt;
                            mail.Date = DateTime.Now;
                            if (!string.IsNullOrEmpty(CcEntry.Text))
                            {
                                mail.Cc = new EmailAddressCollection(CcEntry.Text);
                            }
                            if (!string.IsNullOrEmpty(BccEntry.Text))
                            {
                                mail.Bcc = new EmailAddressCollection(BccEntry.Text);
                            }
                            var HasAttachments = false;
                            // This path gathers parts from four collections, in this order: files,
                            // documents, attachments2 and attachments. Any collection that is not
                            // empty sets HasAttachments.
                            if (files.Count > 0)
                            {
                                HasAttachments = true;
                                foreach (KeyValuePair<string, string> entry in files)
                                {
                                    // The path comes from the dictionary value and the key is not
                                    // used. FileInfo supplies only the attachment name, the last
                                    // segment of the path: "/data/x/report.pdf" gives
                                    // "report.pdf".
                                    System.IO.FileInfo fileinfo = new System.IO.FileInfo(entry.Value);
                                    mail.Attachments.Add(entry.Value, fileinfo.Name, "");
                                }
                            }

                            if (documents.Count > 0)
                            {
                                HasAttachments = true;
                                foreach (string entry in documents)
                                {
                                    // Each documents entry is used as a record id and fetched with
                                    // the same two-key lookup as a RecordId attachment. Index 0 is
                                    // the base64 content and index 1 the name; an empty result
                                    // adds nothing.
                                    var resultEx = await ServiceHelper.LookupFieldValue2("9556e6b5-4140-40fc-9d9e-e1cb5c475b7f", new string[] { "efdc06d0-44ab-469f-b8e4-f6574b70b1cc", "01d62e6c-55b3-4f69-898a-4e73cd4cb994" }, entry);
                                    if (resultEx != null && resultEx.Any())
                                    {
                                        mail.Attachments.Add(Convert.FromBase64String(resultEx[0]), resultEx[1], "", "", null, NewAttachmentOptions.None, MailTransferEncoding.Base64);
                                    }
                                }
                            }

                            if (attachments2.Count > 0)
                            {
                                HasAttachments = true;
                                foreach (Attachment attachment in attachments2)
                                {
                                    // Items in attachments2 are already MailBee Attachment objects
                                    // and are added to the message as they are.
                                    mail.Attachments.Add(attachment);
                                }
                            }

                            if (attachments.Count > 0)
                            {
                                HasAttachments = true;
                                foreach (BasicAttachment attachment in attachments)
                                {
                                    if (attachment.SourceType == SourceType.FilePath)
                                    {
                                        mail.Attachments.Add(attachment.Source, attachment.Name, "");
                                    }
                                    else
                                    {
                                        // In this path every attachment that is not FilePath is
                                        // looked up by its RecordId. No branch here decodes Source
                                        // directly the way the draft and SendTo paths do.
                                        var resultEx = await ServiceHelper.LookupFieldValue2("9556e6b5-4140-40fc-9d9e-e1cb5c475b7f", new string[] { "efdc06d0-44ab-469f-b8e4-f6574b70b1cc", "01d62e6c-55b3-4f69-898a-4e73cd4cb994" }, attachment.RecordId);
                                        if (resultEx != null && resultEx.Any())
                                        {
                                            mail.Attachments.Add(Convert.FromBase64String(resultEx[0]), resultEx[1], "", "", null, NewAttachmentOptions.None, MailTransferEncoding.Base64);
                                        }
                                    }
                                }
                            }
                            // Same date rule as in the other branches: date and time of day both
                            // come from the current time.
                            var now = string.Format("{0:yyyy-MM-dd}", DateTime.Now.Date) + " " + DateTime.Now.TimeOfDay.ToString();
                            var messageString = Convert.ToBase64String(mail.GetMessageRawData());
                            var _RecipientKind = ToEntry.Text.Contains("@") ? "2" : "1";
                            var _MessageType = ToEntry.Text.Contains("@") ? "99" : "1";
                            // _End and _TransferStatus move together. Both are "1" for ReplyTo and
                            // "2" for every other action that reaches this path, since SendTo is
                            // handled above. ReplyTo gives "1" and "1"; any other action gives "2"
                            // and "2".
                            var _End = this.messageAction == MessageAction.ReplyTo ? "1" : "2";
                            var _TransferStatus = this.messageAction == MessageAction.ReplyTo ? "1" : "2";

                            // Unlike the other two paths, this record also carries the editor's
                            // Text, a fixed status of "2", and "1" instead of "2" in the next
                            // fixed field. It adds four more fields: _End, _TransferStatus, the
                            // address once more and this.recordId.
                            var wsParameters = new List<WsFieldValue>()
                            {
                                new WsFieldValue(){Field = "0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f", Value = SubjectEntry.Text},
                                new WsFieldValue(){Field = "bd687160-f695-44ae-b7cf-45dcaf9fb295", Value = ContentEditor.Text},
                                new WsFieldValue(){Field = "36fed755-821a-41df-b6a0-f101cc80315b", Value = folderId},
                                new WsFieldValue(){Field = "9bbb1059-921c-4920-b184-05b7b56c817f", Value = "2"},
                                new WsFieldValue(){Field = "deb8f565-ccec-407a-96be-87595a02779f", Value = _MessageType},
                                new WsFieldValue(){Field = "81e54f36-5e28-4168-a1b0-199fd1ecdc5a", Value = FromLabel.Text},
                                new WsFieldValue(){Field = "ec4bec2d-891f-4301-bfb1-4a1fd0846940", Value = address},
                                new WsFieldValue(){Field = "5d9be608-7229-4f8e-98c1-af9aaf0717a2", Value = CcEntry.Text},
                                new WsFieldValue(){Field = "bcc4a5db-e264-46b6-a9ff-80a9ab610281", Value = BccEntry.Text},
                                new WsFieldValue(){Field = "681a4fc8-dc50-415a-9684-10ca2746722c", Value = mail.Size.ToString()},
                                new WsFieldValue(){Field = "73e5afe7-526d-4c05-8882-a4ec26e5cc08", Value = this.emailAccountId},
                                new WsFieldValue(){Field = "34bb1f1b-40f6-4104-b8df-73085a2065ba", Value = _RecipientKind},
                                new WsFieldValue(){Field = "1da063ef-ebe8-4219-a63e-57b1ed01617f", Value = address},
                                new WsFieldValue(){Field = "9a2a83af-84f5-41ca-8c4b-5bef783875b8", Value = FromLabel.Text},
                                new WsFieldValue(){Field = "66759e7b-1933-4529-97cb-385c2c8a2600", Value = "1"},
                                new WsFieldValue(){Field = "d772b0b3-8e7e-4f8d-b0ed-21222b00addf", Value = now},
                                new WsFieldValue(){Field = "eb55fafc-1636-4306-a58c-8d64467e2e40", Value = now},
                                new WsFieldValue(){Field = "62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0", Value = now},
                                new WsFieldValue(){Field = "3b278c41-aca5-4542-866e-ee72c706806f", Value = messageString},
                                new WsFieldValue(){Field = "8386f492-e19d-43ca-a263-dfde10d00d2f", Value = HasAttachments.ToString()},
                                new WsFieldValue(){Field = "8d856f8e-c24c-4199-bd04-86c56c59a050", Value = _End},
                                new WsFieldValue(){Field = "23421864-efb9-4398-a229-c1a6e08820e9", Value = _TransferStatus},
                                new WsFieldValue(){Field = "e45ba4b7-75bd-4093-8493-f395ae0ee84d", Value = address},
                                new WsFieldValue(){Field = "8a28d4ae-d0d4-4c58-a9ab-791fe120447c", Value = this.recordId}
                            };

                            // The popup is removed before the result is examined, so it closes on
                            // both success and failure. An exception before this line is handled
                            // by the catch below, which pops it.
                            var result = await client.CreateRecord("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", wsParameters.ToArray());
                            await Navigation.PopPopupAsync(true);
                            popupShown = false;
                            // As in the SendTo create branch, a non-empty result removes the page.
                            // A null or empty result leaves the page open with an alert and clears
                            // isPressed so the user can retry.
                            if (!string.IsNullOrEmpty(result))
                            {
                                Navigation.RemovePage(this);
                            }
                            else
                            {
                                await DisplayAlert("Hinweis", "Fehler beim Versender der Nachricht.", "Ok");
                                isPressed = false;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The catch covers every path above. It pops the popup only while popupShown is
                // still true, then passes the exception to ExceptionHelper.ThrowException under
                // the title "Systemfehler", and clears isPressed.
                if (popupShown)
                {
                    await Navigation.PopPopupAsync(true);
                }
                ExceptionHelper.ThrowException(ex, "Systemfehler");
                isPressed = false;
            }
        }

        /// <summary>
        /// async void, so a caller cannot await it. Exceptions that SaveMessage catches never reach
        /// this method.
        /// </summary>
        private async void SaveAsDraft()
        {

            // The page closes without asking only when subject, To, Cc, Bcc and the attachment
            // count label are all empty. The body is not part of this test, so a page that has
            // only body text is closed without asking.
            if (string.IsNullOrEmpty(SubjectEntry.Text) &&
                string.IsNullOrEmpty(ToEntry.Text) &&
                string.IsNullOrEmpty(CcEntry.Text) &&
                string.IsNullOrEmpty(BccEntry.Text) &&
                string.IsNullOrEmpty(AttachmentCountLabel.Text))
            {
                await Navigation.PopAsync();
                return;
            }

            string action;
            // The switch below compares the returned button text. On Android "Abbrechen" is the
            // cancel button, and it matches no case, so the page stays open. On other platforms
            // "Entwurf löschen" is passed in the cancel position, so cancelling there returns that
            // text and closes the page.
            if (Device.RuntimePlatform == Device.Android)
            {
                action = await DisplayActionSheet(null, "Abbrechen", "Entwurf löschen", new string[] { "Entwurf sichern" });
            }
            else
            {
                action = await DisplayActionSheet(null, "Entwurf löschen", "Entwurf sichern");
            }

            switch (action)
            {
                // Discarding pops the page without any server call, so nothing typed on the page
                // is written.
                case "Entwurf löschen":
                    await Navigation.PopAsync();
                    break;
                case "Entwurf sichern":
                    // Which path SaveMessage takes still depends on isDraft and messageAction. A
                    // draft or SendTo save uses the draft folder key and status "7", while the
                    // default path, a reply for example, ignores the flag.
                    await SaveMessage(true);
                    break;
            }
        }
    }
}
