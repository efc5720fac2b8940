/*
 * Shows a message's attachments with per-item and total sizes, and lets the user open one, remove
 * one or remove all. The constructor fills the page's own list, setting each item's display size
 * and image source. Single and bulk removals go first to the injected IRemoveAttachment callback;
 * a single removal then updates the page's list, labels and ListView. Opening an attachment picks
 * a viewer page by source type and RecordId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace fenriRen.Views.MessageViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessageAttachmentsPage : ContentPage
    {
        readonly IRemoveAttachment removeAttachment;
        readonly List<BasicAttachment> list = new List<BasicAttachment>();
        public MessageAttachmentsPage(List<BasicAttachment> attachments, IRemoveAttachment removeAttachment)
        {
            InitializeComponent();
            this.removeAttachment = removeAttachment;
            long size = 0;
            foreach (var attachment in attachments)
            {
                var attach = attachment;
                // Integer division by 1000 truncates, so a Size of 2500 shows "(2 KB)" and
                // anything under 1000 shows "(0 KB)".
                attach.DisplaySize = $"({attachment.Size / 1000} KB)";
                if (attachment.SourceType == SourceType.FilePath)
                {
                    attach.ImageSource = new FileImageSource { File = attachment.Source };
                }
                else
                {
                    // Any source type other than FilePath has its Source cast directly to
                    // ImageSource.
                    attach.ImageSource = (ImageSource)attachment.Source;
                }

                size += attachment.Size;
                list.Add(attach);
            }

            ListView.ItemsSource = list;
            AttachmentSizeLabel.Text = "(" + (size / 1000) + " KB)";
            // Only exactly one attachment uses the singular; zero shows "0 Anhänge".
            AttachmentCountLabel.Text = attachments.Count == 1 ? "1 Anhang" : $"{attachments.Count} Anhänge";
        }

        async void ListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                var attachment = (BasicAttachment)e.Item;
                if (attachment.SourceType == SourceType.FilePath)
                {
                    await Navigation.PushAsync(new DocumentViews.DocumentViewPage(attachment.Source));
                }
                else
                {
                    // Without a RecordId the attachment's own Source and Name feed the page; with
                    // one, the document is loaded first and its first two elements are passed in.
                    if (string.IsNullOrEmpty(attachment.RecordId))
                    {
                        await Navigation.PushAsync(new DocumentViews.DocumentPage(attachment.Source, attachment.Name)
                            .GetPage);
                    }
                    else
                    {
                        var document = await ServiceHelper.LoadDocument(attachment.RecordId);
                        await Navigation.PushAsync(new DocumentViews.DocumentPage(document[0], document[1],
                                null, null,
                                null, true)
                            .GetPage);
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure while loading or navigating goes to ExceptionHelper with a generic
                // title.
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        void OnDelete(object? sender, EventArgs e)
        {
            var menu = (MenuItem)sender!;
            var id = (string)menu.CommandParameter;
            // The Id comes from the menu item's CommandParameter, and the callback is told before
            // the local list changes.
            var removeItem = list.FirstOrDefault(x => x.Id == id);
            removeAttachment.RemoveItem(removeItem);
            list.Remove(removeItem);
            long size = 0;
            foreach (var item in list)
            {
                size += item.Size;
            }

            AttachmentSizeLabel.Text = "(" + (size / 1000) + " KB)";
            AttachmentCountLabel.Text = list.Count == 1 ? "1 Anhang" : $"{list.Count} Anhänge";

            // A plain List raises no change notifications, so clearing ItemsSource first makes the
            // ListView re-read it.
            ListView.ItemsSource = null;
            ListView.ItemsSource = list;
        }

        async void TapGestureRecognizer_OnTapped(object? sender, EventArgs e)
        {
            var answer = await DisplayActionSheet(
                "Möchten Sie wirklich alle Anhänge entfernen?",
                "Abbrechen",
                "Entfernen");
            // Cancelling or dismissing the sheet keeps everything; after RemoveAll the page takes
            // itself off the navigation stack.
            if (answer == "Entfernen")
            {
                removeAttachment.RemoveAll();
                Navigation.RemovePage(this);
            }
        }
    }
}
