/*
 * Shows one stored message record and offers actions on it. On construction CreateView fetches the
 * record, marks it read if needed, and fills the header labels, an optional linked-record row, the
 * attachment buttons and a WebView body. The previous and next overlay buttons call ClearView and
 * then CreateView again, so the fields recordId, isRead, hasAttachments, messageType and
 * isTransferFolder describe whichever message is shown now. The body comes from the first case
 * that applies: an appointment summary when the record has a calendar GUID, MIME HTML with inline
 * images as data URIs when the format is "2", or else HTML-encoded plain text. The actions go
 * through the web service client or push other pages, and move, delete and release also remove
 * this page from the navigation stack.
 */
using Rg.Plugins.Popup.Extensions;
using Syncfusion.SfComboBox.XForms;
using Syncfusion.XForms.Buttons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Enums;
using fenriRen.Extensions;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.OwnViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using MailBee.Mime;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Attachment = MailBee.Mime.Attachment;

namespace fenriRen.Views.MessageViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShowMessagePage : BaseContentPage
    {
        /// <summary>
        /// Module id passed to all of the client calls on this page: release, read state, delete
        /// and status change. Changing it redirects every one of those writes.
        /// </summary>
        private const string MessageEditorModuleId = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad";

        /// <summary>
        /// Id of the message now on screen. The previous and next handlers replace it before they
        /// run CreateView again.
        /// </summary>
        private string recordId;
        /// <summary>
        /// Set when either the record flag or the parsed MIME reports attachments, even if every
        /// part is then filtered out. Forward uses it to decide whether to ask about copying the
        /// attachments. ClearView resets it.
        /// </summary>
        private bool hasAttachments = false;
        /// <summary>
        /// Local copy of the server read flag. It changes only after SetRecordReadState completes,
        /// so the mark-read/unread action toggles from the last confirmed state.
        /// </summary>
        private bool isRead;
        /// <summary>
        /// Supplies the previous and next ids. It is null when the page opens from a linked
        /// message, and the overlay is then hidden.
        /// </summary>
        private readonly MyExtendedListControl myExtendedListControl;
        /// <summary>
        /// Added to ContentGrid row 1 together with lineBoxView in row 2. Both are kept in fields
        /// so ClearView can take them out before the next message loads.
        /// </summary>
        private LookupGrid lookupGrid;
        private BoxView lineBoxView;
        private ScrollView textScrollView;
        /// <summary>
        /// Reply actions are offered only when this is "1" or "99".
        /// </summary>
        private string messageType;
        /// <summary>
        /// True when the message's folder id equals the folder id looked up for the current user.
        /// Only then does the action sheet add the release entry.
        /// </summary>
        private bool isTransferFolder;
        private readonly WebServiceClient client = new WebServiceClient();

        /// <summary>
        /// Wires the overlay buttons and starts loading. CreateView is async void, so the
        /// constructor returns before any data arrives, and load errors are handled inside
        /// CreateView.
        /// </summary>
        public ShowMessagePage(string recordId, bool isRead, MyExtendedListControl myExtendedListControl)
        {
            InitializeComponent();

            this.recordId = recordId;
            this.isRead = isRead;
            this.myExtendedListControl = myExtendedListControl;

            // Navigation buttons only make sense when there is a list to step through.
            Overlay.IsVisible = myExtendedListControl != null;

            this.Overlay.PreviousButton.Clicked += PreviousButton_Clicked;
            this.Overlay.NextButton.Clicked += NextButton_Clicked;
            this.Overlay.TileMenuButton.Clicked += TileMenuButton_Clicked;

            CreateView();
        }

        /// <summary>
        /// Covers the whole load with a popup that the finally block always tries to pop. The steps
        /// then run in order: read state, record fetch, folder check, header, linked record,
        /// attachments and body.
        /// </summary>
        private async void CreateView()
        {
            try
            {
                // Pushed first so the popup also covers the read-state update that follows.
                await Navigation.PushPopupAsync(new EditElements.EditPopupPage(), true);

                // Runs before the record fetch. After navigation ClearView has set isRead to
                // false, so every message reached with previous or next is marked read.
                if (!isRead) await ChangeMessageReadState(true);

                var model = new Views.SimpleEditorView.EditorModel.MessageEditorModel();
                var message = await model.GetItem(recordId);

                // Uses the stored userId preference, with an empty default, to find the user's
                // folder id for the transfer-folder comparison.
                var userFolderId = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "55fe7a19-2821-4d87-be60-d00911181fdf", PreferenceHelper.GetValue("userId", ""));
                isTransferFolder = userFolderId == message.FolderId;

                messageType = message.MessageType;
                FromLabel.Text = message.From;
                ToLabel.Text = message.To;
                SubjectLabel.Text = message.Subject;
                TransferTimeLabel.Text = message.TransferTimeDisplayValue;

                if (!string.IsNullOrEmpty(message.Cc))
                {
                    CcLabel.Text = message.Cc;
                    CcLabel.IsVisible = true;
                    CcCaptionLabel.IsVisible = true;
                }

                if (!string.IsNullOrEmpty(message.LinkedRecordUid))
                {
                    // Expects "objectId:recordId". For example "A:B" gives ObjectId A and RecordId
                    // B. A value without a colon makes uid[1] throw, and the outer catch reports
                    // it.
                    var uid = message.LinkedRecordUid.Split(':');
                    RecordUid ruid = new RecordUid {ObjectId = uid[0], RecordId = uid[1]};
                    lookupGrid = await GetLinkedRecordViewField(ruid);
                    // Created even when lookupGrid comes back null, but added to the grid only
                    // together with it.
                    lineBoxView = new BoxView {BackgroundColor = Color.Black, HeightRequest = 1, HorizontalOptions = LayoutOptions.FillAndExpand};

                    if (lookupGrid != null)
                    {
                        ContentGrid.Children.Add(lookupGrid, 0, 1);
                        ContentGrid.Children.Add(lineBoxView, 0, 2);
                    }
                }

                using (var mailMessage = new MailMessage())
                {
                    // Message holds the raw MIME as base64. MailBee parses it so the attachments
                    // and the HTML body can be read inside this using block.
                    mailMessage.LoadMessage(Convert.FromBase64String(message.Message));

                    // Internal parts, such as inline images and the rtf body copy, are skipped so
                    // that only user-facing files get buttons.
                    if (message.HasAttachments || mailMessage.HasAttachments)
                    {
                        hasAttachments = true;

                        List<Attachment> attachments = new List<Attachment>();

                        foreach (Attachment attachment in mailMessage.Attachments)
                        {
                            if (IsInternalAttachment(attachment)) continue;
                            attachments.Add(attachment);
                        }

                        FillAttachGrid(attachments);
                    }

                    // A calendar GUID takes precedence over the MIME body, whatever the format.
                    if (string.IsNullOrEmpty(message.ICalendarGuid))
                    {
                        // Format "2" renders the MIME HTML body. Any other value falls through to
                        // the plain-text Content field.
                        if (message.Format == "2")
                        {
                            string textFormat = mailMessage.BodyHtmlText;

                            foreach (Attachment attachment in mailMessage.Attachments)
                            {
                                if (!attachment.IsInline) continue;

                                // The ContentID is what the HTML refers to as cid:ID.
                                string id = attachment.ContentID;

                                var image = new Image
                                {
                                    Source = Convert.ToBase64String(attachment.GetData()),
                                    Aspect = (Aspect.AspectFit)
                                };

                                // Replaces each reference of the form cid:ID followed by a closing
                                // double quote with a data URI of the part's bytes, and appends
                                // width and height attributes. A reference closed by any other
                                // delimiter is left unchanged.
                                textFormat = textFormat.Replace("cid:" + id + "\"", "data:image/jpg;base64," + Convert.ToBase64String(attachment.GetData()) + "\" width=\"" + image.Width + "\" height=\"" + image.Height + "\"");
                            }

                            // The sender's HTML may run no script and load nothing from outside;
                            // the inline images above come as data URIs.
                            WebView.Source = new HtmlWebViewSource
                            {
                                Html = "<meta http-equiv=\"Content-Security-Policy\" content=\"default-src 'none'; img-src data:; style-src 'unsafe-inline'\">" + textFormat
                            };

                            WebView.Focus();
                        }
                        else
                        {
                            // Uses the record's Content field, not the MIME body.
                            string textFormat = message.Content;

                            // Encoding comes first so that the <br> tags added next are not
                            // escaped themselves.
                            textFormat = HttpUtility.HtmlEncode(textFormat);
                            // Line endings are first reduced to a single "\r" and then each
                            // becomes "<br>\r\n". For example "a\r\nb\nc" becomes
                            // "a<br>\r\nb<br>\r\nc".
                            textFormat = textFormat.Replace("\r\n", "\r");
                            textFormat = textFormat.Replace("\n", "\r");
                            textFormat = textFormat.Replace("\r", "<br>\r\n");
                            // HTML collapses runs of spaces, so each pair becomes a space plus
                            // &nbsp;. Four spaces, replaced left to right without overlap, become
                            // " &nbsp; &nbsp;".
                            textFormat = textFormat.Replace("  ", " &nbsp;");

                            WebView.Source = new HtmlWebViewSource
                            {
                                Html = textFormat
                            };

                            WebView.Focus();
                        }
                    }
                    else
                    {
                        // Calendar-invite path: the body shows an appointment summary instead of
                        // the mail text.
                        await CreateContentByAppointmentAsync(message.ICalendarGuid);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
            finally
            {
                try
                {
                    // Failures here are swallowed, so a missing popup does not hide the result of
                    // the load.
                    await Navigation.PopPopupAsync(true);
                }
                catch 
                {
                    // ignore
                }
            }
        }

        /// <summary>
        /// The next id is fetched before ClearView, so if GetNextId throws, the current message
        /// stays on screen untouched.
        /// </summary>
        private void NextButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                var id = myExtendedListControl.GetNextId();
                ClearView();
                recordId = id;
                // Not awaited. Loading proceeds in the background with its own busy popup.
                CreateView();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Information");
            }
        }

        /// <summary>
        /// Mirrors the next handler, using the previous id.
        /// </summary>
        private void PreviousButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                var id = myExtendedListControl.GetPreviousId();
                ClearView();
                recordId = id;
                CreateView();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Information");
            }
        }

        /// <summary>
        /// Returns to the start screen. With a MenuPage root it replaces Detail with a fresh
        /// navigation page and closes the flyout. Otherwise it walks the stack from the top down to
        /// index 1, so a stack of 4 yields three pops or removals and the root stays.
        /// </summary>
        private void TileMenuButton_Clicked(object sender, EventArgs e)
        {
            if (Application.Current.MainPage is MenuPage mainPage)
            {
                mainPage.Detail = new BaseNavigationPage().GetBaseNavigationPage(mainPage.Master);
                mainPage.IsPresented = false;
            }
            else
            {
                List<Page> NavigationStack = Navigation.NavigationStack.ToList();

                for (int i = NavigationStack.Count - 1; i > 0; --i)
                {
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        // On Android each page is popped, not awaited. Other platforms remove the
                        // page at index i directly.
                        Navigation.PopAsync();
                    }
                    else
                    {
                        Navigation.RemovePage(NavigationStack[i]);
                    }
                }
            }
        }
        
        /// <summary>
        /// Decides which MIME parts get no button. It returns true for the rtf body part named
        /// richbody.rtf, and for inline parts with a ContentID that are images, either by an image/
        /// content type or by octet-stream with a filename of a known non-PDF image format.
        /// </summary>
        private static bool IsInternalAttachment(Attachment attachment)
        {
            if (attachment.ContentType == "text/rtf" && attachment.Filename == "richbody.rtf") return true;

            var format = ImageHelper.GetFormatTypeByFileName(attachment.Filename);


            // Parts that are not inline, or that have no ContentID, cannot be referenced from the
            // HTML, so they are always shown as attachments.
            if (!attachment.IsInline || string.IsNullOrEmpty(attachment.ContentID)) return false;
            if (attachment.ContentType.StartsWith("image/", StringComparison.Ordinal) || (attachment.ContentType == "application/octet-stream" && format != ImageFormatType.Unknown && format != ImageFormatType.Pdf)) return true;

            return false;
        }

        /// <summary>
        /// Adds one button per attachment, in the order given.
        /// </summary>
        private void FillAttachGrid(List<Attachment> attachments)
        {
            foreach (Attachment attachment in attachments)
            {
                AttachStackLayout.Children.Add(GetAttachmentButton(attachment));
            }
        }

        /// <summary>
        /// Builds a bordered button with a file-type icon and the filename, truncated in the
        /// middle. The click handler chosen by FileType opens an audio player, a zip listing or a
        /// document viewer. Each handler reads the attachment bytes when clicked, not when the
        /// button is built.
        /// </summary>
        private SfButton GetAttachmentButton(Attachment attachment)
        {
            var fileTypeLabel = new BaseLabel()
            {
                Text = attachment.Filename,
                LineBreakMode = LineBreakMode.MiddleTruncation,
                VerticalOptions = LayoutOptions.Center,
            };

            var fileTypeImage = new Image
            {
                Aspect = Aspect.AspectFit,
                WidthRequest = 50,
                Margin = new Thickness(5),
            };

            var fileTypeStackLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { fileTypeImage, fileTypeLabel },
                BackgroundColor = Color.White
            };

            var attachmentButton = new SfButton()
            {
                Content = fileTypeStackLayout,
                WidthRequest = 150,
                HeightRequest = 50,
                BorderColor = Color.Black,
                BorderWidth = 0.5,
                IsClippedToBounds = true,
                CornerRadius = 5
            };

            FileType fileType = FileHelper.GetFileTypeByFileName(attachment.Filename);

            fileTypeImage.Source = FileHelper.GetImageSourceByFileType(fileType);

            if (fileType == FileType.Audio)
            {
                attachmentButton.Clicked += delegate { Navigation.PushAsync(new AudioPlayerPage(attachment.GetData(0, attachment.Size))); };
            }
            else if (fileType == FileType.Zip)
            {
                attachmentButton.Clicked += delegate { Navigation.PushAsync(new Views.DocumentViews.ZipListViewPage(attachment.GetData(0, attachment.Size))); };
            }
            else
            {
                attachmentButton.Clicked += delegate { Navigation.PushAsync(new Views.DocumentViews.DocumentViewPage(attachment.GetData(0, attachment.Size), fileType)); };
            }

            return attachmentButton;
        }

        /// <summary>
        /// Returns null when the object id maps to no module, and CreateView then adds no row.
        /// Otherwise it fetches the linked record's display fields and returns a tappable row. Any
        /// other exception is wrapped and rethrown.
        /// </summary>
        private async Task<LookupGrid> GetLinkedRecordViewField(RecordUid recordUid)
        {
            try
            {
                try
                {
                    // The result is discarded. The call only probes whether the object id is
                    // known, because an unknown id throws here.
                    BusinessObjectHelper.GetModuleByObjectId(recordUid.ObjectId);
                }
                catch
                {
                    return null;
                }

                var module = BusinessObjectHelper.GetModuleByObjectId(recordUid.ObjectId);

                var linkedrecord = await ServiceHelper.LookupFieldValue3(recordUid.ObjectId, BusinessObjectHelper.GetFieldIdsByModuleForLinkedMessages(module), recordUid.RecordId);

                var tap = new TapGestureRecognizer();

                tap.Tapped += async (sender, e) =>
                {
                    // Document records load their content and content type first and keep the list
                    // control. Linked messages open a new ShowMessagePage with isRead true and no
                    // list, so its overlay is hidden and no read update is sent. All other records
                    // open the default editor.
                    switch (module)
                    {
                        case Module.Document:
                            var values = await ServiceHelper.LoadDocument(recordUid.RecordId);

                            var content = values[0];
                            var contentType = values[1];

                            await Navigation.PushAsync(new DefaultTabbedEditorPage(recordUid.ObjectId, recordUid.RecordId, content, contentType, myExtendedListControl));
                            break;

                        case Module.Message:
                            await Navigation.PushAsync(new ShowMessagePage(recordUid.RecordId, true, null));
                            break;

                        default:
                            await Navigation.PushAsync(new DefaultTabbedEditorPage(recordUid.ObjectId, recordUid.RecordId, null, null));
                            break;
                    }
                };

                // Two values are joined, so ["A","B"] gives "A - B". Any other count shows only
                // the first value.
                var field = linkedrecord.Length == 2 ? linkedrecord[0] + " - " + linkedrecord[1] : linkedrecord[0];

                // The row's text is the module's singular name, a colon, and the field text.
                LookupGrid returnValue = new LookupGrid("Datensatz: ", BusinessObjectHelper.GetSingularModuleNameByModule(module) + ": " + field, new Thickness(10, 0, 10, 0), 40) { GestureRecognizers = { tap } };

                return returnValue;
            }
            catch (Exception ex)
            {
                throw new Exception().AddException(ex);
            }
        }
        
        /// <summary>
        /// Builds the action sheet. Release is added only for the transfer folder, and the reply
        /// entries are dropped unless the type is "1" or "99". "Löschen" is passed as the
        /// destructive button, so it appears in every case. Cancel returns "Abbrechen", which
        /// matches no case.
        /// </summary>
        private async void ActionButton_OnClicked(object sender, EventArgs e)
        {
            List<string> actionList = new List<string> { "Als ge-/ungelesen markieren", "Antworten", "Allen antworten", "Weiterleiten", "Verschieben", "Status ändern" };

            if (isTransferFolder) actionList.Add("Zum Versand freigeben");

            if (messageType != "1" && messageType != "99")
            {
                actionList.Remove("Antworten");
                actionList.Remove("Allen antworten");
            }

            var action = await DisplayActionSheet(null, "Abbrechen", "Löschen", actionList.ToArray());

            switch (action)
            {
                case "Verschieben":
                    // The folder picker is pushed without awaiting, and this page is then removed,
                    // so going back from the picker skips it.
                    MoveMessage();
                    Navigation.RemovePage(this);
                    break;

                case "Antworten":
                    await Navigation.PushAsync(new MessageEditorPage(MessageAction.ReplyTo, null, recordId, false, false, null));
                    break;

                case "Allen antworten":
                    await Navigation.PushAsync(new MessageEditorPage(MessageAction.ReplyToAll, null, recordId, false, false, null));
                    break;

                case "Weiterleiten":
                    // The question is asked only when attachments exist. Cancelling or dismissing
                    // it, which gives null or empty, abandons the whole forward.
                    bool withAttachments = false;
                    if (hasAttachments)
                    {
                        var withAttachmentsResult = await DisplayActionSheet("Die Anhänge der Original-E-Mail übernehmen?", "Abbrechen", null, "Übernehmen", "Nicht Übernehmen");
                        if (withAttachmentsResult == "Abbrechen" || string.IsNullOrEmpty(withAttachmentsResult)) return;
                        if (withAttachmentsResult == "Übernehmen") withAttachments = true;
                    }
                    await Navigation.PushAsync(new MessageEditorPage(MessageAction.ForwardTo, null, recordId, withAttachments, false, null));
                    break;

                case "Als ge-/ungelesen markieren":
                    // Toggles from the last confirmed state held in isRead.
                    await ChangeMessageReadState(!isRead);
                    break;

                case "Löschen":
                    await DeleteMessage();
                    Navigation.RemovePage(this);
                    break;

                case "Status ändern":
                    await ChangeStatus();
                    break;

                case "Zum Versand freigeben":
                    await SendMessage();
                    break;
            }
        }

        /// <summary>
        /// Sets a single field of the record to "2" and then removes the page. If the update
        /// throws, RemovePage is not reached and the page stays.
        /// </summary>
        private async Task SendMessage()
        {
            await client.UpdateRecord(MessageEditorModuleId, recordId, new WsFieldValue[] { new WsFieldValue { Field = "9bbb1059-921c-4920-b184-05b7b56c817f", Value = "2" } });
            Navigation.RemovePage(this);
        }

        /// <summary>
        /// Passes this record as a one-element id array to the folder picker.
        /// </summary>
        private void MoveMessage()
        {
            Navigation.PushAsync(new MessageFolderOverviewPage(false, new string[] { recordId }, null, null, null));
        }

        private async Task ChangeMessageReadState(bool newReadState)
        {
            try
            {
                await client.SetRecordReadState(MessageEditorModuleId, recordId, newReadState);
                // Updated only after the server call completes, so isRead never runs ahead of the
                // server.
                isRead = newReadState;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }
        
        /// <summary>
        /// Deletes by setting the record's folder field to a per-user folder id looked up from the
        /// user record, not by removing the record.
        /// </summary>
        private async Task DeleteMessage()
        {
            try
            {
                var folderId = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "7fe6cafb-9661-4e78-a4df-2c2d8209258f", PreferenceHelper.GetValue("userId", ""));
                await client.UpdateRecord(MessageEditorModuleId, recordId, new WsFieldValue[] { new WsFieldValue { Field = "36fed755-821a-41df-b6a0-f101cc80315b", Value = folderId } });
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }
        
        /// <summary>
        /// Loads the statuses sorted ascending and shows their names. The chosen name maps back to
        /// the first status with that name, so with duplicate names the earliest in sort order
        /// wins. Cancel or dismiss changes nothing.
        /// </summary>
        private async Task ChangeStatus()
        {
            try
            {
                var statuses = await new MessageStatusModel().GetItems(null, ConnectionHelper.GetSorting("1fe176d3-dc24-41f2-bdc8-91dc3e697170", SortingDirection.Ascending));
                var statusNames = new List<string>();

                foreach (var status in statuses)
                {
                    statusNames.Add(status.Name);
                }

                var resultString = await DisplayActionSheet(null, "Abbrechen", null, statusNames.ToArray());

                if (!string.IsNullOrEmpty(resultString) && resultString != "Abbrechen")
                {
                    var matchingStatus = statuses.FirstOrDefault(x => x.Name == resultString);

                    if (matchingStatus != null)
                    {
                        await client.UpdateRecord(MessageEditorModuleId, recordId, new WsFieldValue[] { new WsFieldValue { Field = "0d3a562e-37c1-466b-a3b4-cfd29ae3c4d9", Value = matchingStatus.Id } });
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Resets everything that CreateView sets for one message, so the next load starts from a
        /// blank page. Setting isRead to false makes the next CreateView mark that message read.
        /// </summary>
        private void ClearView()
        {
            FromLabel.Text = null;
            ToLabel.Text = null;
            SubjectLabel.Text = null;
            TransferTimeLabel.Text = null;
            CcLabel.Text = null;
            WebView.Source = null;
            hasAttachments = false;
            isRead = false;
            CcLabel.IsVisible = false;
            CcCaptionLabel.IsVisible = false;

            RemoveElement(lookupGrid);
            lookupGrid = null;

            RemoveElement(lineBoxView);
            lineBoxView = null;

            RemoveElement(textScrollView);
            textScrollView = null;

            // Without this, the buttons of each viewed message would pile up.
            AttachStackLayout.Children.Clear();
        }

        /// <summary>
        /// Skips null elements and elements that were never added to the grid.
        /// </summary>
        private void RemoveElement(View element)
        {
            if (element != null && ContentGrid.Children.Contains(element)) ContentGrid.Children.Remove(element);
        }

        /// <summary>
        /// Returns without touching the WebView when there is no GUID or no matching appointment,
        /// so the body stays as it was. Text fields are HTML-encoded; the dates use the general
        /// short format and the duration the constant format, e.g. 01:30:00.
        /// </summary>
        private async Task CreateContentByAppointmentAsync(string iCalendarGuid)
        {
            if (string.IsNullOrEmpty(iCalendarGuid)) return;

            var appointmentId = await GetAppointmentByGuidAsync(iCalendarGuid);

            if (string.IsNullOrEmpty(appointmentId)) return;

            var appointment = await GetAppointmentAsync(appointmentId);

            var textFormat = $@"<p><strong>Betreff:</strong> {HttpUtility.HtmlEncode(appointment.Name)}<br /><strong>Ort:</strong> {HttpUtility.HtmlEncode(appointment.Place)}<br />" +
                             $@"<strong>Beginn:</strong> {appointment.Begin:g}<br />" +
                             $@"<strong>Ende:</strong> {appointment.End:g}<br />" +
                             $@"<strong>Dauer:</strong> {appointment.Duration:c}<br />" +
                             $@"<strong>Organisator:</strong> {HttpUtility.HtmlEncode(appointment.OrganizerName)}<br />" +
                             $@"<strong>Teilnehmer:</strong> {HttpUtility.HtmlEncode(appointment.ParticipantNames)}<br />" +
                             $@"<strong>Beschreibung:</strong> {HttpUtility.HtmlEncode(appointment.Description)}</p>";

            WebView.Source = new HtmlWebViewSource
            {
                Html = textFormat
            };

            WebView.Focus();
        }

        /// <summary>
        /// Gives the id of the first appointment whose filtered field equals the GUID, or null when
        /// the result is null or empty.
        /// </summary>
        private async Task<string> GetAppointmentByGuidAsync(string iCalendardGuid)
        {
            var value = await new AppointmentIdModel().GetItems(ConnectionHelper.GetFilter("ed5099e9-a033-4368-9f8e-96e0ccc4a4e9", FilterComparisonOperator.Equals, iCalendardGuid));

            return value?.Count > 0 ? value[0].Id : null;
        }

        /// <summary>
        /// Reads eight field values by position. Indexes 0 to 5 and 7 fill the appointment
        /// directly. Index 6 holds participant ids separated by semicolons, and each id costs one
        /// lookup call.
        /// </summary>
        private async Task<Appointment> GetAppointmentAsync(string id)
        {
            var appointmentData = await ServiceHelper.LookupFieldValue3("e9884ea3-b87e-408c-bcbe-9bbdaffe20ae", new[] { "162a201a-3a11-4333-bbd6-2d6e8f3fb796", "2f62d4a4-6657-4b23-9b88-d441a9117927", "eac8d708-dd43-46ce-b2e3-5ba98a4c27de", "3ccd8dff-5e73-4b0c-ad36-1aade993de94", "077a9f58-88b3-4d5c-baed-636d3a41760c", "ece60965-43d7-4f27-9574-082c19acaec1.5800e63b-1348-4a8f-856a-ed44bc6e1dba", "9d64092f-f554-4e3a-9583-063ffccf87db", "7988e51b-e819-48d2-b562-d079304008c7" }, id);
            var appointment = new Appointment
            {
                Name = appointmentData[0],
                Place = appointmentData[1],
                Begin = ConnectionHelper.GetDateTime(appointmentData[2]),
                End = ConnectionHelper.GetDateTime(appointmentData[3]),
                Duration = ConnectionHelper.GetTimeSpanFromWsString(appointmentData[4]),
                OrganizerName = appointmentData[5],
                Description = appointmentData[7],
            };

            // An empty value still splits into one empty id, and that id is looked up too.
            var participantsIds = appointmentData[6].Split(';');
            var participantsNames = "";

            foreach (var participantId in participantsIds)
            {
                var name = await ServiceHelper.LookupFieldValue("b3a10b2f-b944-481c-8634-bfe220f38f8a", "f1c7a664-421a-45bd-9a2e-20b9804efe19", participantId);
                // The separator check looks at the accumulated string. For example, names "X" and
                // "Y" give "X, Y", and an empty first name leaves no leading comma.
                participantsNames += string.IsNullOrEmpty(participantsNames) ? name : ", " + name;
            }

            appointment.ParticipantNames = participantsNames;
            return appointment;
        }
    }
}
