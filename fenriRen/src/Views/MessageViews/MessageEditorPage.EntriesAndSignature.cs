/*
 * Builds the mail signature and shows attachments for the message editor. GetSignatureText fetches
 * the signature for the action and account, fills its tokens through ReplaceSignatureValues, and
 * wraps it in the signatureBegin and signatureEnd markers. FromPicker_OnUnfocused uses those
 * markers to swap the signature when the sender changes, and ModifySignatureInContent later strips
 * them. FillAttachGrid and CreateImageFromAttachment add thumbnails to AttachmentsStackLayout and
 * update the shared attachment lists, size and count. The other handlers check the Cc and Bcc
 * fields, close the suggestion list and save a draft on Back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.DocumentViews;
using fenriRen.Views.OwnViews;
using fenriRen.WebService;
using MailBee;
using MailBee.Mime;
using Syncfusion.XForms.RichTextEditor;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Attachment = MailBee.Mime.Attachment;

namespace fenriRen.Views.MessageViews
{
    public partial class MessageEditorPage : EditContentPage, IEditLookUpViewCell, IRemoveAttachment
    {
        /// <summary>
        /// Each token is tested against the original signature but replaced in the running
        /// newSignature, so the replacements build on one another in order.
        /// </summary>
        private async Task<string> ReplaceSignatureValues(string signature)
        {
            // A null signature makes the first Contains throw, which lands in the catch block
            // below.
            try
            {
                var newSignature = signature;
                var userId = PreferenceHelper.GetValue("userId", "");
                if (signature.Contains(UserFirstName))
                {
                    var value = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95",
                        "47ab1f26-af6e-4076-81f2-6846a5cebfa1", userId);
                    newSignature = ReplaceSignatureValue(newSignature, UserFirstName, value);
                }

                if (signature.Contains(UserLastName))
                {
                    var value = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95",
                        "f4f74a19-3e34-468c-99f3-937a373d8059", userId);
                    newSignature = ReplaceSignatureValue(newSignature, UserLastName, value);
                }

                // Looks up both name parts again with the same arguments as the two blocks above
                // and joins them with one space, so an empty part leaves a stray leading or
                // trailing space.
                if (signature.Contains(UserFullName))
                {
                    var firstName = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95",
                        "47ab1f26-af6e-4076-81f2-6846a5cebfa1", userId);
                    var lastName = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95",
                        "f4f74a19-3e34-468c-99f3-937a373d8059", userId);
                    newSignature = ReplaceSignatureValue(newSignature, UserFullName, firstName + " " + lastName);
                }

                if (signature.Contains(CurrentDate))
                {
                    // ToShortDateString formats with the current culture, so the inserted date
                    // follows the device's regional settings.
                    newSignature = ReplaceSignatureValue(newSignature, CurrentDate, DateTime.Now.ToShortDateString());
                }

                return newSignature;
            }
            catch (Exception ex)
            {
                // If this call returns, the signature comes back with none of its tokens replaced.
                ExceptionHelper.ThrowException(ex, "Systemfehler");
                return signature;
            }
        }

        /// <summary>
        /// string.Replace is ordinal and replaces every occurrence; a null newValue removes the
        /// token instead of inserting text.
        /// </summary>
        private string ReplaceSignatureValue(string signature, string oldValue, string newValue)
        {
            return signature.Replace(oldValue, newValue);
        }

        /// <summary>
        /// A new message gets the signature appended after the existing text. Every other action
        /// puts it first, followed by a newline, so it sits above the quoted content. This runs
        /// each time the picker loses focus; the signature added before, found by its markers, is
        /// taken out first, so only the chosen account's signature stays.
        /// </summary>
        private async void FromPicker_OnUnfocused(object sender, FocusEventArgs e)
        {
            FromPicker.IsVisible = false;
            // The signature is awaited before the editor text is read. If it is null, SendTo
            // leaves the content unchanged, while other actions prepend a bare newline.
            var signature = await GetSignatureText(messageAction, emailAccountId);
            var content = ContentEditor.Text;
            // Only the first begin and end markers are found; if either is missing, or end comes
            // before begin, nothing is removed.
            var begin = content.IndexOf(signatureBegin, StringComparison.Ordinal);
            var end = content.IndexOf(signatureEnd, StringComparison.Ordinal);
            if (begin >= 0 && end > begin)
            {
                // Spans from the begin marker through the end of the end marker: with begin 10,
                // end 30 and an end marker of length 5, 25 characters are removed.
                var length = end + signatureEnd.Length - begin;
                // Also takes the newline that the else branch below put after the signature, so
                // repeated account changes don't pile up blank lines.
                if (messageAction != MessageAction.SendTo && begin + length < content.Length && content[begin + length] == '\n') length++;
                content = content.Remove(begin, length);
            }
            if (messageAction == MessageAction.SendTo)
            {
                ContentEditor.Text = content + signature;
            }
            else
            {
                ContentEditor.Text = signature + "\n" + content;
            }
        }

        /// <summary>
        /// Fires before the unfocus handler, which then reads the emailAccountId set here to load
        /// the new signature.
        /// </summary>
        private void FromPicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!(sender is Picker picker)) return;
                // An index of -1 means nothing is selected, so emailAccountId stays as it was.
                if (picker.SelectedIndex == -1 || picker.ItemsSource.Count <= 0) return;
                var emailAccount = (EMailAccount)picker.ItemsSource[picker.SelectedIndex];
                // A selection made while the picker is hidden updates neither the account id nor
                // the label.
                if (picker.IsVisible)
                {
                    emailAccountId = emailAccount.Id;
                    FromLabel.Text = emailAccount.Name;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private void ChangeVisiblility(bool isVisible)
        {
            CcGrid.IsVisible = isVisible;
            CcLine.IsVisible = isVisible;
            BccLine.IsVisible = isVisible;
            BccGrid.IsVisible = isVisible;
            FromGrid.IsVisible = isVisible;
            FromLine.IsVisible = isVisible;
            SubjectGrid.IsVisible = isVisible;
            SubjectLine.IsVisible = isVisible;
            ContentEditor.IsVisible = isVisible;
            // The attachment rows appear only when the fields are shown and at least one
            // attachment exists.
            AttachmentGrid.IsVisible = isVisible && attachments.Count > 0;
            AttachmentScrollView.IsVisible = isVisible && attachments.Count > 0;
            AttachLine.IsVisible = isVisible;
        }

        /// <summary>
        /// Android shows suggestions in listView and other platforms in listView2; the list is
        /// taken out of the grid and its ItemsSource cleared.
        /// </summary>
        private void RemoveListViewElement()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                ContentGrid.Children.Remove(listView);
            }
            else
            {
                ContentGrid.Children.Remove(listView2);
            }

            if (Device.RuntimePlatform == Device.Android)
            {
                listView.ItemsSource = null;
                return;
            }

            listView2.ItemsSource = null;
        }

        /// <summary>
        /// Adds to attachments2 and the running attachmentSize, not to the attachments list that
        /// FillAttachGrid fills. The thumbnail is a file-type icon, not a preview.
        /// </summary>
        private void CreateImageFromAttachment(Attachment attachment)
        {
            attachments2.Add(attachment);
            attachmentSize += attachment.Size;
            // The size is divided by 1000, so 25000 bytes show as "(25 KB)".
            AttachmentSizeLabel.Text = $"({attachmentSize / 1000} KB)";
            var fileType = FileHelper.GetFileTypeByFileName(attachment.Filename);
            var image = new Image()
            {
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(5),
                HeightRequest = 75,
                WidthRequest = 75,
                Source = FileHelper.GetImageSourceByFileType(fileType),
            };
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (s, eventArgs) =>
            {
                // The data is read from the attachment at tap time and opened with the type
                // derived from its file name.
                Navigation.PushAsync(new DocumentViewPage(attachment.GetData(0, attachment.Size), fileType));
            };
            image.GestureRecognizers.Add(tapGestureRecognizer);
            SetAttachmentCount();
            AttachmentsStackLayout.Children.Add(image);
        }

        private void ToEntry_OnUnfocused(object sender, FocusEventArgs e)
        {
            // Leaving the To field clears removeDropDown and takes the suggestion list out of the
            // layout.
            removeDropDown = false;
            RemoveListViewElement();
        }

        private async void CcEntry_OnUnfocused(object sender, FocusEventArgs e)
        {
            // Empty fields are skipped; otherwise the field text is replaced by whatever
            // CheckInputText returns.
            if (!string.IsNullOrEmpty(CcEntry.Text))
            {
                CcEntry.Text = await CheckInputText(CcEntry.Text);
            }
        }

        private async void BccEntry_OnUnfocused(object sender, FocusEventArgs e)
        {
            if (!string.IsNullOrEmpty(BccEntry.Text))
            {
                BccEntry.Text = await CheckInputText(BccEntry.Text);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            SaveAsDraft();
            // Returning true cancels the default back navigation, so leaving the page is up to
            // SaveAsDraft.
            return true;
        }

        private string RemoveOwnMailAddressFromField(string addresses, string ownMailAddress)
        {
            var tempValues = FunctionHelper.GetValuesAsArray(addresses, ',').ToList();
            var tempNewValues = new List<string>();
            foreach (var tempExistingValue in tempValues)
            {
                var tempWsMailAddress = GetMailAddressFromWsResponse(tempExistingValue);
                if (!tempWsMailAddress.Contains(ownMailAddress))
                {
                    tempNewValues.Add(tempWsMailAddress);
                }
            }

            return FunctionHelper.GetValuesAsString(tempNewValues.ToArray(), ',');
        }

        private string GetMailAddressFromWsResponse(string value)
        {
            var mailAddress = value;
            if (value.Contains("<"))
            {
                mailAddress = System.Text.RegularExpressions.Regex.Match(value, "<(.+?)>").Groups[1].Value;
            }

            return mailAddress;
        }


        private static bool IsInternalAttachment(Attachment attachment)
        {
            //RichBodyInternalAttachment from Outlook Forwarded Message
            //Format: FILENAME="richbody.rtf" CONTENT-DISPOSITION="inline" CONTENT-ID="" CONTENT-TYPE="text/rtf"
            if (attachment.ContentType == "text/rtf" && attachment.Filename == "richbody.rtf")
            {
                return true;
            }

            //EmbeddedAttachment (Inline Pictures)
            //Format: FILENAME="image001.[png|jpg|gif]@XXXXXXXX.XXXXXXXX" CONTENT-DISPOSITION="inline" CONTENT-ID="image00[1-9].[png|jpg|gif]@XXXXXXXX.XXXXXXXX" CONTENT-TYPE="image/[png|jpg|gif]"
            var type = ImageHelper.GetFormatTypeByFileName(attachment.Filename);
            // Being inline is not enough; a Content-ID is also required.
            if (attachment.IsInline && !string.IsNullOrEmpty(attachment.ContentID))
            {
                // An octet-stream part counts only when its file name maps to an image format
                // other than Pdf.
                if (attachment.ContentType.StartsWith("image/", StringComparison.Ordinal) || (attachment.ContentType == "application/octet-stream" && type != ImageFormatType.Unknown && type != ImageFormatType.Pdf))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each attachment gets a new GUID that links its BasicAttachment entry to its thumbnail in
        /// the images dictionary.
        /// </summary>
        private void FillAttachGrid(List<Attachment> attachments)
        {
            foreach (var attachment in attachments)
            {
                var imageId = Guid.NewGuid().ToString();
                // The Base64 copy is made now, while both image sources read the data again each
                // time their stream factory runs.
                this.attachments.Add(new BasicAttachment
                {
                    Id = imageId,
                    SourceType = SourceType.File,
                    Source = Convert.ToBase64String(attachment.GetData(0, attachment.Size)),
                    Size = attachment.Size,
                    Name = attachment.Name,
                    ImageSource = ImageSource.FromStream(() => new MemoryStream(attachment.GetData(0, attachment.Size)))
                });
                SetAttachmentSize();
                var image = new Image
                {
                    Aspect = Aspect.AspectFit,
                    Margin = new Thickness(5),
                    HeightRequest = 75,
                    WidthRequest = 75,
                    Source = ImageSource.FromStream(() => new MemoryStream(attachment.GetData(0, attachment.Size)))
                };
                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.Tapped += (s, eventArgs) =>
                {
                    // Opened as an image whatever the file really is.
                    Navigation.PushAsync(new DocumentViewPage(attachment.GetData(0, attachment.Size), FileType.Image));
                };
                image.GestureRecognizers.Add(tapGestureRecognizer);
                SetAttachmentCount();
                images.Add(imageId, image);
                AttachmentsStackLayout.Children.Add(image);
            }
        }

        /// <summary>
        /// Returns null when the server version is below 20.24 and whenever an exception occurs. A
        /// version string such as "20" with no minor part makes the Version constructor throw,
        /// which also yields null.
        /// </summary>
        private async Task<string> GetSignatureText(MessageAction action, string eMailAccountId)
        {
            try
            {
                var serverInfoResponse = await client.GetServerInfo();
                if (new Version(serverInfoResponse.Version) >= new Version(20,24))
                {
                    // SendTo and every other action use different lookup paths, so new messages
                    // and replies can have different signatures.
                    var signature = await ServiceHelper.LookupFieldValue("545bf2f8-e6cd-4edf-99e9-1ed6555e97dd",
                        action == MessageAction.SendTo
                            ? "b7ea3dc7-6982-4c98-b258-cf868b8fd5ea.92e8eca4-fa2f-4daa-9122-bb56daeaae6f"
                            : "d7fdc29a-b9fc-406b-84b9-bb47f86046d5.92e8eca4-fa2f-4daa-9122-bb56daeaae6f",
                        eMailAccountId);
                    var newSignature = await ReplaceSignatureValues(signature);
                    // The markers let FromPicker_OnUnfocused find and replace this text and let
                    // ModifySignatureInContent strip them before sending.
                    return signatureBegin + newSignature + signatureEnd;
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        private string ModifySignatureInContent(string content)
        {
            if (!content.Contains(signatureBegin))
            {
                return content;
            }

            // Splitting drops the begin markers themselves; the text before the first marker
            // becomes the first part and is kept unchanged.
            var tempContent = content.Split(new[] { signatureBegin }, StringSplitOptions.None);
            var newContent = "";
            foreach (var part in tempContent)
            {
                if (part.Contains(signatureEnd))
                {
                    // Inside a signature, only the text before the end marker loses its "<br>"
                    // tags; the end marker is dropped and the text after it is kept. For example,
                    // begin, "x<br>y", end, "z" becomes "xyz".
                    var tempPart = part.Split(new[] { signatureEnd }, StringSplitOptions.None);
                    var newPart = "";
                    for (var index = 0; index < tempPart.Length; index++)
                    {
                        var section = tempPart[index];
                        if (index == 0)
                        {
                            newPart += section.Replace("<br>", "");
                        }
                        else
                        {
                            newPart += section;
                        }
                    }

                    newContent += newPart;
                }
                else
                {
                    newContent += part;
                }
            }

            return newContent;
        }
    }
}
