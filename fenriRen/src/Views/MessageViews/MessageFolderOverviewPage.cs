/*
 * Loads the logged-in user's folders and their unread counts, then binds them, sorted by name, to
 * a list of image cells. The constructor starts this load without awaiting it, so the page opens
 * empty and fills in later, and any failure goes to ExceptionHelper. Without message ids a tap
 * runs the browse path; with them it runs the move path, awaiting one update per message before
 * popping back.
 */
using System;
using System.Linq;
using fenriRen.BaseElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.ViewModels;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.Views.MessageViews
{
    /// <summary>
    /// Lists the logged-in user's message folders. With message ids the tapped folder becomes their new folder;
    /// otherwise it is remembered in local setting 1 and its message list is shown, in the
    /// calling list page when one is given, else in a new one.
    /// </summary>
    public class MessageFolderOverviewPage : BaseContentPage
    {
        /// <summary>
        /// Id of the message object, used for the unread count, for each folder move and for the
        /// message list page.
        /// </summary>
        private const string MessageObjectId = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad";
        private const string FolderFieldId = "36fed755-821a-41df-b6a0-f101cc80315b";
        private const string OwnerUserFieldId = "9b724f0c-47f0-4fe8-8ed4-6cd8ccd17e0f";

        private readonly string[] messageIds;
        private readonly IEditToolbarItems editToolbarItems;
        private readonly IRefreshView refreshView;
        /// <summary>
        /// Detail shows UnreadedMessages, which stays null and so empty for a folder without an
        /// unread row.
        /// </summary>
        private readonly ListView listView = new ListView { ItemTemplate = new DataTemplate(() =>
        {
            var cell = new ImageCell();
            cell.SetBinding(ImageCell.ImageSourceProperty, nameof(Folder.ImageSource));
            cell.SetBinding(TextCell.TextProperty, nameof(Folder.Name));
            cell.SetBinding(TextCell.DetailProperty, nameof(Folder.UnreadedMessages));
            return cell;
        }) };

        /// <summary>
        /// The first argument is false at every caller and changes nothing.
        /// </summary>
        public MessageFolderOverviewPage(bool isModal, string[] messageIds = null, string caption = null,
            IEditToolbarItems editToolbarItems = null, IRefreshView refreshView = null)
        {
            this.messageIds = messageIds;
            this.editToolbarItems = editToolbarItems;
            this.refreshView = refreshView;
            // A given caption always wins; otherwise the title depends on whether messages are
            // being moved.
            Title = caption ?? (messageIds == null ? "Ordner" : "Verschieben nach");
            listView.ItemTapped += ListView_ItemTapped;
            Content = listView;
            LoadFolders();
        }

        private async void LoadFolders()
        {
            try
            {
                // The filter is the owner field equal to the stored user id, so only that user's
                // folders come back.
                var folders = await new FoldersModel().GetItems(ConnectionHelper.GetFilter(OwnerUserFieldId, FilterComparisonOperator.Equals, PreferenceHelper.GetValue(PreferenceHelper.UserId)));
                var unread = await new WebServiceClient().GetGroupedUnreadRecordCount(MessageObjectId, FolderFieldId);
                foreach (var folder in folders)
                {
                    // Each grouped row is read as Values[0] = folder id and Values[1] = count.
                    // With rows [("A","3")], folder "A" gets "3" and all others get null. If ids
                    // repeat, FirstOrDefault takes the first row.
                    folder.UnreadedMessages = unread.Records.FirstOrDefault(r => r.Values[0] == folder.RecordId)?.Values[1];
                }
                // ItemsSource is set only after every count is filled in, so the cells bind to
                // complete folders.
                listView.ItemsSource = folders.OrderBy(x => x.Name).ToList();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private async void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (!(e.Item is Folder folder))
            {
                return;
            }

            try
            {
                // The messages are moved one at a time. If one update throws, the earlier ones
                // stay moved and the catch runs without resetting the toolbar or popping.
                if (messageIds != null)
                {
                    var client = new WebServiceClient();
                    foreach (var messageId in messageIds)
                    {
                        await client.UpdateRecord(MessageObjectId, messageId, new[] { new WsFieldValue { Field = FolderFieldId, Value = folder.RecordId } });
                    }
                    editToolbarItems?.EditToolbarItemsToDefault();
                    await Navigation.PopAsync();
                    return;
                }

                var sqlHelper = new SqlHelper();
                // The setting is saved before navigating, so the last folder stays stored even if
                // navigation then fails.
                var setting = sqlHelper.GetSetting(1);
                setting.LastFolderId = folder.RecordId;
                setting.LastFolderName = folder.Name;
                sqlHelper.SaveSetting(setting);

                var filter = ConnectionHelper.GetFilter(FolderFieldId, FilterComparisonOperator.Equals, folder.RecordId);
                // With a calling list, that page reloads with the folder filter and this page pops
                // back to it.
                if (refreshView != null)
                {
                    await refreshView.Refresh(null, filter);
                    await Navigation.PopAsync();
                }
                else
                {
                    await Navigation.PushAsync(new DefaultListViewPage(MessageObjectId, "4e925859-c2ae-4a8f-b615-413a8adc6ed0", folder.Name, filter, null, null, null, true));
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }
    }
}
