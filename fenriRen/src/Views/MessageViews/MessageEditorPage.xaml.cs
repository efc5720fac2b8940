/*
 * Backs a page for composing an e-mail, used for new messages, replies, reply-to-all, forwards and
 * reopened drafts. The constructor sets up the page and then starts AsyncConstructor without
 * awaiting it. That method fills the To, Cc, Bcc, subject and body fields either from a stored
 * draft or from the message being answered, and then loads the sender accounts into FromPicker.
 * Attachments are added from photos, the camera or a document lookup. Each one is kept as a
 * BasicAttachment in the attachments list and as a thumbnail in the images dictionary, both under
 * the same generated id. Recipient lookups and the attachment overview page report back through
 * the IEditLookUpViewCell and IRemoveAttachment interfaces, with recipientType recording which
 * address field a lookup is for.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using fenriRen.Enums;
using fenriRen.Extensions;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.ViewModels.SelectModels;
using fenriRen.Views.CSViews.ListViewCells;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DocumentViews;
using fenriRen.Views.OwnViews;
using fenriRen.Views.SimpleEditorView.EditorModel;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MailBee.Mime;

namespace fenriRen.Views.MessageViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessageEditorPage : EditContentPage, IEditLookUpViewCell, IRemoveAttachment
    {
        private readonly WebServiceClient client;
        private MessageRecipientType recipientType;
        private readonly MessageAction messageAction;
        /// <summary>
        /// Attachments picked on this page; its sizes feed SetAttachmentSize, and its entries share
        /// ids with the images dictionary.
        /// </summary>
        private readonly List<BasicAttachment> attachments;
        private readonly List<Attachment> attachments2;
        /// <summary>
        /// Thumbnail images keyed by the same generated id as the matching BasicAttachment, so an
        /// entry in one can be found in the other.
        /// </summary>
        private readonly Dictionary<string, Image> images;
        private readonly List<EMailAccount> eMailAccounts;
        private readonly Dictionary<string, string> files;
        private readonly List<string> documents;
        /// <summary>
        /// Id of the account the message is sent from, taken from a draft or from the user's
        /// default account lookup.
        /// </summary>
        private string emailAccountId;
        private readonly string recordId;
        /// <summary>
        /// HTML-escaped placeholder tokens, written with &amp;lt; and &amp;gt; entities instead of
        /// angle brackets.
        /// </summary>
        private const string UserFirstName = "&lt;&lt;USER_FIRSTNAME&gt;&gt;";
        private const string UserLastName = "&lt;&lt;USER_LASTNAME&gt;&gt;";
        private const string UserFullName = "&lt;&lt;USER_FULLNAME&gt;&gt;";
        private const string CurrentDate = "&lt;&lt;CURRENTDATE&gt;&gt;";

        /// <summary>
        /// HTML comments, which are invisible when rendered, marking the start and end of a
        /// signature block.
        /// </summary>
        private const string signatureBegin = "<!--signature begin-->";
        private const string signatureEnd = "<!--signature end-->";

        /// <summary>
        /// Only one of the two list views gets a template and a tap handler: the Syncfusion list on
        /// Android, the Xamarin.Forms list on other platforms.
        /// </summary>
        private readonly SfListView listView;
        private readonly Xamarin.Forms.ListView listView2;

        /// <summary>
        /// Set just before a tapped suggestion is written into ToEntry, so it is already true when
        /// handlers for that text change run.
        /// </summary>
        private bool removeDropDown;
        private bool isPressed;
        private long attachmentSize;
        private readonly bool isDraft;

        private readonly IRefreshView refreshView;

        public MessageEditorPage(MessageAction messageAction, string to = null, string recordId = null,
            bool withAttachments = false, bool isDraft = false, IRefreshView refreshView = null)
        {
            // Collections and list views are created before InitializeComponent, so they exist
            // before any XAML-wired handler can fire.
            client = new WebServiceClient();
            attachments = new List<BasicAttachment>();
            attachments2 = new List<Attachment>();
            images = new Dictionary<string, Image>();
            eMailAccounts = new List<EMailAccount>();
            files = new Dictionary<string, string>();
            documents = new List<string>();
            listView = new SfListView {BackgroundColor = Color.Transparent};
            listView2 = new Xamarin.Forms.ListView {BackgroundColor = Color.Transparent};
            InitializeComponent();
            this.isDraft = isDraft;
            this.refreshView = refreshView;
            NavigationPage.SetBackButtonTitle(this, "Zurück");
            this.recordId = recordId;
            this.messageAction = messageAction;
            if (Device.RuntimePlatform == Device.Android)
            {
                listView.ItemTemplate = new DataTemplate(typeof(AddressCommunicationViewCell));
            }
            else
            {
                listView2.ItemTemplate = new DataTemplate(typeof(AddressCommunicationViewCell));
            }

            if (Device.RuntimePlatform == Device.Android)
            {
                listView.ItemTapped += ListView_ItemTapped;
            }
            else
            {
                listView2.ItemTapped += ListView_ItemTapped2;
            }

            // Default body for a new message. AsyncConstructor may later append a signature to it
            // or replace it entirely.
            ContentEditor.Text = "\n\nGesendet mit der talrara Mail App";

            // Binds the picker's SelectedIndex to the Id property of the page's binding context.
            FromPicker.SetBinding(Picker.SelectedIndexProperty, "Id");
            if (!String.IsNullOrEmpty(to))
            {
                // A "to" value containing this fixed identifier is not an address. It is split on
                // ':' and its second part is attached as a document instead of filling ToEntry.
                if(to.Contains("9556e6b5-4140-40fc-9d9e-e1cb5c475b7f"))
                {
                    var document = FunctionHelper.GetValuesAsArray(to, ':');
                    AddDocument(document[1]);
                }
                else
                {
                    ToEntry.Text = to;
                }
            }

            // Called without awaiting, so the constructor returns before loading finishes and the
            // fields fill in later.
            AsyncConstructor(withAttachments);
            
            if (EnableBackButtonOverride){
                // When the base page allows overriding the back button, leaving the page runs
                // SaveAsDraft.
                CustomBackButtonAction = SaveAsDraft;
            }
        }

        /// <summary>
        /// Loading runs in one of three ways: a draft is restored from its stored MIME data, a new
        /// message loads the default sender and the account list, or a reply or forward copies data
        /// from the original message. Any exception is passed to ExceptionHelper instead of
        /// escaping the async void method.
        /// </summary>
        private async void AsyncConstructor(bool withAttachments)
        {
            try
            {
                if (isDraft)
                {
                    var model = new MessageEditorModel();
                    var message = await model.GetItem(recordId);
                    ToEntry.Text = message.To;
                    FromLabel.Text = message.From;
                    CcEntry.Text = message.Cc;
                    BccEntry.Text = message.Bcc;
                    SubjectEntry.Text = message.Subject;
                    emailAccountId = message.EMailAccountId;
                    await LoadEMailAccountsFromUser();
                    using (var responseMessage = new MailMessage())
                    {
                        // The draft's Message field holds the raw message as Base64, which
                        // MailBee's MailMessage parses to get attachments and the HTML body.
                        responseMessage.LoadMessage(Convert.FromBase64String(message.Message));
                        // Either the stored flag or the parsed message can trigger the attachment
                        // grid. Attachments for which IsInternalAttachment returns true are left
                        // out of the list.
                        if (message.HasAttachments || responseMessage.HasAttachments)
                        {
                            ShowAttachmentGird();
                            var attachmentList = new List<Attachment>();
                            foreach (Attachment responseMessageAttachment in responseMessage.Attachments)
                            {
                                if(!IsInternalAttachment(responseMessageAttachment))
                                    attachmentList.Add(responseMessageAttachment);
                            }
                            FillAttachGrid(attachmentList);
                        }
                        // Format "2" takes the HTML path; any other value treats Content as plain
                        // text and converts it to HTML.
                        if (message.Format == "2")
                        {
                            var htmlText = responseMessage.BodyHtmlText;
                            foreach (Attachment responseMessageAttachment in responseMessage.Attachments)
                            {
                                if (responseMessageAttachment.IsInline)
                                {
                                    var contentId = responseMessageAttachment.ContentID;
                                    var attachment = new Image
                                    {
                                        Source = Convert.ToBase64String(responseMessageAttachment.GetData()),
                                        Aspect = Aspect.AspectFit
                                    };
                                    // Each inline image's cid: reference is replaced by a Base64
                                    // data URI. For example, src="cid:img1" becomes
                                    // src="data:image/jpg;base64,..." followed by width and height
                                    // attributes taken from the Image element. The closing quote
                                    // is part of the search text, so only a complete cid value
                                    // matches.
                                    htmlText = htmlText.Replace("cid:" + contentId + "\"",
                                        "data:image/jpg;base64," + Convert.ToBase64String(responseMessageAttachment.GetData()) + "\" width=\"" + attachment.Width + "\" height=\"" +
                                        attachment.Height + "\"");
                                }
                            }

                            ContentEditor.Text = htmlText;
                        }
                        else
                        {
                            var responseMessageContent = message.Content;
                            // The plain text is HTML-encoded before <br> tags are added, so those
                            // tags are not escaped themselves.
                            responseMessageContent = HttpUtility.HtmlEncode(responseMessageContent);
                            // Every line ending is first reduced to a single \r and then turned
                            // into <br> plus CRLF. For example, "a\r\nb\nc" becomes
                            // "a<br>\r\nb<br>\r\nc". Replacing \n first would give a CRLF pair two
                            // <br> tags.
                            responseMessageContent = responseMessageContent.Replace("\r\n", "\r");
                            responseMessageContent = responseMessageContent.Replace("\n", "\r");
                            responseMessageContent = responseMessageContent.Replace("\r", "<br>\r\n");
                            // Runs of two spaces become a space plus &nbsp; because HTML collapses
                            // whitespace. Example: "a    b" (four spaces) becomes "a &nbsp;
                            // &nbsp;b", so all four spaces stay visible.
                            responseMessageContent = responseMessageContent.Replace("  ", " &nbsp;");
                            ContentEditor.Text = responseMessageContent;
                        }
                    }
                }
                else
                {
                    if (messageAction == MessageAction.SendTo)
                    {
                        await LoadDefaultEMailAcccountFromUser();
                        await LoadEMailAccountsFromUser();
                    }
                    else
                    {
                        await LoadOriginMessage(withAttachments);
                        await LoadEMailAccountsFromUser();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Looks up the user's record for two values: an account id and the display text for
        /// FromLabel. When an id is found, the signature for that account is appended to the body.
        /// Otherwise a second lookup supplies only an account id, FromLabel shows the stored user
        /// name, and no signature is added.
        /// </summary>
        private async Task LoadDefaultEMailAcccountFromUser()
        {
            try
            {
                var userId = PreferenceHelper.GetValue("userId", "");
                var userName = PreferenceHelper.GetValue("username", "");
                var nestedFields = await ServiceHelper.LookupFieldValue2("a6977267-27c7-4970-af9a-20410d618c95",
                    new[]
                    {
                        "7e3ae9fe-5981-4230-a1aa-446dc7ac1244",
                        "7e3ae9fe-5981-4230-a1aa-446dc7ac1244.8d24a8a1-42f0-4bf2-b6ef-e52572946199"
                    }, userId);
                var signature = "";
                // The result is used only when it is non-empty and its first value is non-empty.
                // It is then read as id at index 0 and display text at index 1.
                if (nestedFields != null && nestedFields.Length > 0 && !String.IsNullOrEmpty(nestedFields[0]))
                {
                    emailAccountId = nestedFields[0];
                    FromLabel.Text = nestedFields[1];
                    signature = await GetSignatureText(messageAction, emailAccountId);
                    ContentEditor.Text += signature;
                }
                else
                {
                    var result = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95",
                        "0f9b53a4-026b-4d5c-aa29-b0c496d3b220", userId);
                    if (!String.IsNullOrEmpty(result))
                    {
                        emailAccountId = result;
                        FromLabel.Text = userName;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Runs two account queries with the same user id: one filtered on a user field and one on
        /// a user-group field. Each query returns at most 50 current accounts sorted ascending.
        /// Both result lists are appended to eMailAccounts without merging entries found in both,
        /// and the combined list becomes the picker's source.
        /// </summary>
        private async Task LoadEMailAccountsFromUser()
        {
            try
            {
                var userId = PreferenceHelper.GetValue("userId", "");
                var filterUser = ConnectionHelper.GetFilter("3e042e3d-ad4d-4fa7-a994-695bd40d5447", FilterComparisonOperator.Contains, userId);
                var sortingEnabled = ConnectionHelper.GetSorting("8d24a8a1-42f0-4bf2-b6ef-e52572946199", SortingDirection.Ascending);
                var firstList = await new SelectEMailAccountModel().GetItems(filterUser, sortingEnabled, 50, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);
                var filterUserGroup = ConnectionHelper.GetFilter("57a98fb5-4bdf-442a-94ce-0f7678c852c8", FilterComparisonOperator.Contains, userId);
                var secondList = await new SelectEMailAccountModel().GetItems(filterUserGroup, sortingEnabled, 50, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);

                if(firstList != null && firstList.Count > 0)
                    eMailAccounts.AddRange(firstList);
                if(secondList != null && secondList.Count > 0)
                    eMailAccounts.AddRange(secondList);
                FromPicker.ItemsSource = eMailAccounts;
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        /// <summary>
        /// Fills the editor from the message identified by recordId. The recipients depend on
        /// messageAction, and the subject, signature, quoted original and optionally its
        /// attachments are added after that.
        /// </summary>
        private async Task LoadOriginMessage(bool withAttachments)
        {
            try
            {
                var model = new MessageEditorModel();
                var message = await model.GetItem(recordId);
                string to = string.Empty;
                string cc = string.Empty;
                string bcc = string.Empty;
                switch (messageAction)
                {
                    case MessageAction.ReplyTo:
                        // A plain reply goes only to the original sender.
                        to = GetMailAddressFromWsResponse(message.From);
                        break;
                    case MessageAction.ReplyToAll:
                        CcGrid.IsVisible = true;
                        CcLine.IsVisible = true;
                        BccGrid.IsVisible = true;
                        BccLine.IsVisible = true;
                        FromCaptionLabel.Text = "Von:";
                        // For reply-to-all, the user's own address is removed from To, Cc and Bcc,
                        // and the original sender is appended to To. For example, To "me@a, b@c"
                        // from "d@e" with own address "me@a" gives roughly "b@c, d@e", depending
                        // on RemoveOwnMailAddressFromField.
                        var userEMailAddress = await GetExternalEMailAddressFromUser();
                        to = RemoveOwnMailAddressFromField(message.To, userEMailAddress);
                        var messageFrom = GetMailAddressFromWsResponse(message.From);
                        to += string.IsNullOrEmpty(to) ? messageFrom : ", " + messageFrom;
                        if (!string.IsNullOrEmpty(message.Cc))
                        {
                            cc = RemoveOwnMailAddressFromField(message.Cc, userEMailAddress);
                        }
                        if (!string.IsNullOrEmpty(message.Bcc))
                        {
                            bcc = RemoveOwnMailAddressFromField(message.Bcc, userEMailAddress);
                        }
                        break;
                    // A forward starts with empty recipient fields.
                    case MessageAction.ForwardTo:
                        break;
                }
                ToEntry.Text = to;
                CcEntry.Text = cc;
                BccEntry.Text = bcc;
                // Runs after the recipient fields are set. Its signature append is replaced by the
                // body assignment below.
                await LoadDefaultEMailAcccountFromUser();
                // "WG: " is added for forwards and "AW: " for every other action.
                SubjectEntry.Text = messageAction == MessageAction.ForwardTo
                    ? "WG: " + message.Subject
                    : "AW: " + message.Subject;
                // The signature is looked up for the original message's account, not for the
                // default account chosen just before.
                var signature = await GetSignatureText(messageAction, message.EMailAccountId);
                ContentEditor.Text = signature +
                                     "\n\nGesendet mit der talrara Mail App \n\nNachricht (erstellt mit/generated by talrara Business Software): \nBetreff: " +
                                     message.Subject + "\nDatum: " + message.TransferTime + "\nVon: " + message.From +
                                     "\n\n" + message.Content;
                // Only non-inline attachments are carried over. Inline images stay part of the
                // quoted content.
                if (withAttachments)
                {
                    AttachmentGrid.IsVisible = true;
                    AttachmentScrollView.IsVisible = true;

                    using (var responseMessage = new MailMessage())
                    {
                        responseMessage.LoadMessage(Convert.FromBase64String(message.Message));
                        foreach (Attachment responseMessageAttachment in responseMessage.Attachments)
                        {
                            if (!responseMessageAttachment.IsInline)
                            {
                                CreateImageFromAttachment(responseMessageAttachment);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        /// <summary>
        /// Unlike the other loaders, failures here are wrapped and rethrown. An error therefore
        /// reaches the catch in LoadOriginMessage and stops the reply setup there.
        /// </summary>
        private async Task<string> GetExternalEMailAddressFromUser()
        {
            try
            {
                var userId = PreferenceHelper.GetValue("userId", "");
                return await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95",
                    "7e3ae9fe-5981-4230-a1aa-446dc7ac1244.8d24a8a1-42f0-4bf2-b6ef-e52572946199", userId);
            }
            catch (Exception e)
            {
                throw new Exception().AddException(e);
            }
        }

        /// <summary>
        /// Offers three sources for attachments. Photos and camera files go through
        /// CreateImageFromFilePath. Documents are chosen on a lookup page that reports back through
        /// this page's IEditLookUpViewCell members.
        /// </summary>
        private async void AddAttachment_Click(object sender, EventArgs e)
        {
            try
            {
                var result = await DisplayActionSheet(null, "Abbrechen", null, new[] { "Aufnahmen", "Dokumente", "Kamera" });

                if (result == "Aufnahmen")
                {
                    if (!CrossMedia.IsSupported || !CrossMedia.Current.IsPickPhotoSupported)
                    {
                        await DisplayAlert("Hinweis", "Sie haben kein Zugriff auf Ihre Aufnahmen.", "Ok");
                        return;
                    }

                    var mediaFiles = await CrossMedia.Current.PickPhotosAsync();

                    if (mediaFiles == null || mediaFiles.Count == 0)
                        return;

                    // Every picked photo becomes its own attachment. A null entry ends the
                    // handler, so later photos in the list are skipped.
                    foreach (var selection in mediaFiles)
                    {
                        if (selection == null)
                            return;

                        ShowAttachmentGird();
                        CreateImageFromFilePath(selection.Path);
                    }

                    mediaFiles.Clear();
                    return;
                }

                if (result == "Kamera")
                {
                    if (!CrossMedia.IsSupported || !CrossMedia.Current.IsCameraAvailable ||
                        !CrossMedia.Current.IsTakePhotoSupported)
                    {
                        await DisplayAlert("Hinweis", "Kein Zugriff auf die Kamera.", "OK");
                        return;
                    }

                    // The MediaFile is disposed when the using block ends, after its path has been
                    // handed to CreateImageFromFilePath.
                    using (var photoFile = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions 
                        {
                            Directory = "talrara", 
                            Name = "imageFromFenriRen.jpg"
                            }))
                    {
                        if (photoFile == null)
                            return;

                        ShowAttachmentGird();
                        CreateImageFromFilePath(photoFile.Path);
                    }

                    return;
                }

                if (result == "Dokumente")
                {
                    // The page itself is passed so that the lookup page can deliver the selected
                    // document back to it.
                    await Navigation.PushAsync(new DefaultLookupPage("Dokumente", Module.Document,
                        null, this, null));
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private void ShowAttachmentGird()
        {
            AttachmentGrid.IsVisible = true;
            AttachmentScrollView.IsVisible = true;
        }

        /// <summary>
        /// Registers a local file as an attachment and shows a 75x75 thumbnail that opens the file
        /// in DocumentViewPage when tapped. Size and name come from FileInfo, so Length throws
        /// FileNotFoundException if the path no longer exists. An empty path is ignored.
        /// </summary>
        private void CreateImageFromFilePath(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
                return;

            // The new GUID links this attachment entry to its thumbnail in the images dictionary.
            var attachmentId = Guid.NewGuid().ToString();

            var fileInfo = new FileInfo(filePath);

            attachments.Add(new BasicAttachment
            {
                Id = attachmentId,
                SourceType = SourceType.FilePath,
                Source = filePath,
                Size = fileInfo.Length,
                Name = fileInfo.Name,
            });

            // The size label is updated right after the new entry is added, so the new file is
            // included in the total.
            SetAttachmentSize();

            var image = new Image
            {
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(5),
                HeightRequest = 75,
                WidthRequest = 75,
                Source = new FileImageSource
                {
                    File = filePath
                }
            };

            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (s, eventArgs) =>
            {
                Navigation.PushAsync(new DocumentViewPage(filePath));
            };
            image.GestureRecognizers.Add(tapGestureRecognizer);

            SetAttachmentCount();

            images.Add(attachmentId, image);

            AttachmentsStackLayout.Children.Add(image);
        }

        private void SetAttachmentCount()
        {
            // Exactly one attachment uses the singular label. Zero and any higher count use
            // "Anhänge". Forwarded MIME attachments are kept in attachments2 and count as well.
            var count = attachments.Count + attachments2.Count;
            if (count == 1)
            {
                AttachmentCountLabel.Text = "1 Anhang";
                return;
            }

            AttachmentCountLabel.Text = count + " Anhänge";
        }

        /// <summary>
        /// Sums the Size of the attachments list only and shows it divided by 1000 with integer
        /// division. For example, 1,536,000 bytes shows "(1536 KB)" and 999 bytes shows "(0 KB)".
        /// The local total is separate from the attachmentSize field.
        /// </summary>
        private void SetAttachmentSize()
        {
            long attachmentSize = 0;

            foreach (var attachment in attachments)
            {
                attachmentSize += attachment.Size;
            }

            AttachmentSizeLabel.Text = string.Format("({0} KB)", attachmentSize / 1000);
        }

        /// <summary>
        /// Removes all thumbnails and clears attachments and images after the user confirms with
        /// "Entfernen". Cancelling, or dismissing the sheet, leaves everything unchanged.
        /// </summary>
        private async void DeleteAttachments_Click(object sender, EventArgs e)
        {
            var removeAttachments = await DisplayActionSheet("Anhänge entfernen?", "Abbrechen", "Entfernen");

            if (removeAttachments == "Entfernen")
            {
                AttachmentsStackLayout.Children.Clear();

                attachments.Clear();
                images.Clear();

                AttachmentGrid.IsVisible = false;
                AttachmentScrollView.IsVisible = false;
            }
        }

        private void ShowAttachments_Click(object sender, EventArgs e)
        {
            // The page passes itself as the IRemoveAttachment target, so the attachments page can
            // remove entries from this page's list.
            Navigation.PushAsync(new MessageAttachmentsPage(attachments, this));
        }

        /// <summary>
        /// Works as a two-step toggle. When both Cc and Bcc are hidden, the first tap shows them.
        /// Later taps hide whichever of Cc or Bcc is empty, then show and focus the sender picker.
        /// </summary>
        private void From_Click(object sender, EventArgs e)
        {
            if (CcGrid.IsVisible == false && BccGrid.IsVisible == false)
            {
                CcGrid.IsVisible = true;
                CcLine.IsVisible = true;
                BccGrid.IsVisible = true;
                BccLine.IsVisible = true;
                FromCaptionLabel.Text = "Von:";
                return;
            }

            if (string.IsNullOrEmpty(CcEntry.Text))
            {
                CcGrid.IsVisible = false;
                CcLine.IsVisible = false;
            }

            if (string.IsNullOrEmpty(BccEntry.Text))
            {
                BccGrid.IsVisible = false;
                BccLine.IsVisible = false;
            }

            FromCaptionLabel.Text = "Cc/Bcc, Von:";
            FromPicker.IsVisible = true;
            FromPicker.Focus();
        }

        /// <summary>
        /// Android handler. The tapped suggestion replaces the last comma-separated part of
        /// ToEntry, which is the part being typed. Addresses entered earlier are kept.
        /// </summary>
        private void ListView_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            try
            {
                var addressCommunication = e.ItemData as AddressCommunication;
                if (addressCommunication == null)
                {
                    return;
                }

                removeDropDown = true;

                // With no comma in the text, the whole entry is replaced by the selected name.
                if (ToEntry.Text.Contains(","))
                {
                    // The last segment is removed from the values and the remaining ones are
                    // joined with commas. The selected name is then appended with
                    // AddValueToSource.
                    var values = ToEntry.Text.Split(',');
                    var lastValue = values[values.Length - 1];
                    var placeholder =
                        FunctionHelper.GetValuesAsString(
                            FunctionHelper.RemoveValueFromSource(values, lastValue, ',', true), ',');

                    placeholder = FunctionHelper.AddValueToSource(placeholder, addressCommunication.Name, ",");

                    ToEntry.Text = placeholder;
                }
                else
                {
                    ToEntry.Text = addressCommunication.Name;
                }

                // After a selection, the suggestion list is removed and the other fields are shown
                // again.
                RemoveListViewElement();
                ChangeVisiblility(true);
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        /// <summary>
        /// Same logic as ListView_ItemTapped for the Xamarin.Forms list used on non-Android
        /// platforms, reading e.Item instead of e.ItemData.
        /// </summary>
        private void ListView_ItemTapped2(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            try
            {
                var addressCommunication = e.Item as AddressCommunication;
                if (addressCommunication == null)
                {
                    return;
                }

                removeDropDown = true;

                if (ToEntry.Text.Contains(","))
                {
                    var values = ToEntry.Text.Split(',');
                    var lastValue = values[values.Length - 1];
                    var placeholder =
                        FunctionHelper.GetValuesAsString(
                            FunctionHelper.RemoveValueFromSource(values, lastValue, ',', true), ',');

                    placeholder = FunctionHelper.AddValueToSource(placeholder, addressCommunication.Name, ",");

                    ToEntry.Text = placeholder;
                }
                else
                {
                    ToEntry.Text = addressCommunication.Name;
                }

                RemoveListViewElement();
                ChangeVisiblility(true);
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        /// <summary>
        /// The recipient type is stored in a field before navigation, so it is still available
        /// after this handler returns when the lookup reports its result. OnCc and OnBcc work the
        /// same way.
        /// </summary>
        private void OnTo(object sender, EventArgs e)
        {
            recipientType = MessageRecipientType.To;
            RecipientLookupNavigation("An");
        }

        private void OnCc(object sender, EventArgs e)
        {
            recipientType = MessageRecipientType.Cc;
            RecipientLookupNavigation("Cc");
        }

        private void OnBcc(object sender, EventArgs e)
        {
            recipientType = MessageRecipientType.Bcc;
            RecipientLookupNavigation("Bcc");
        }
    }
}
