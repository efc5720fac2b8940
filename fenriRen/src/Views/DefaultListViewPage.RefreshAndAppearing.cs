/*
 * Loads, refreshes and edits the records shown by a list page that can use a data grid, a plain
 * list view or a grouped list view, and adds message actions on top of it. Refresh and OnAppearing
 * both clear or fill the shared records collection from GetItems. Absence and non-default
 * appointment modules go through GroupingItems instead. UpdateFilter rewrites defaultRecordFilter
 * and then calls Refresh. Single-message swipe actions from GetSwipteViewMenu and the multi-select
 * events send record updates through client, then patch or remove rows in records locally instead
 * of reloading. InitializeToolbar fills the session field that DeleteMessage later reads, and
 * OnDisappearing saves the grid column layout into layoutSetting, which Refresh reloads.
 */
using Rg.Plugins.Popup.Extensions;
using fenriRen.Extensions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Syncfusion.ListView.XForms;
using Syncfusion.ListView.XForms.Control;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfPullToRefresh.XForms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.ViewModels;
using fenriRen.Views.DefaultEditor;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultGridView;
using fenriRen.Views.DefaultGridView.Helper;
using fenriRen.Views.DefaultGridView.Models;
using fenriRen.Views.MenuViews;
using fenriRen.Views.MessageViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Extended;
using Xamarin.Forms.PlatformConfiguration;
using static Rg.Plugins.Popup.Extensions.NavigationExtension;

namespace fenriRen.Views
{
    partial class DefaultListViewPage : CustomContentPage, IRefreshView
    {
        /// <summary>
        /// Rebuilds the list from the first page. It merges the incoming filter into
        /// defaultRecordFilter, reloads layoutSetting, resets the paging flags and offset, clears
        /// records and fetches with GetItems. The paging state must be reset before GetItems
        /// because the infinite-scroll callbacks set up in OnAppearing read offset, canLoadMore and
        /// limitFull.
        /// </summary>
        public async Task Refresh(string recordId = null, RecordFilter filter = null)
        {
            try
            {
                if (modul == Module.Message)
                {
                    // For messages, a filter whose first item targets the same field that
                    // StakeHolder and DeleteMessage write a folder id into replaces the stored
                    // filter outright instead of being combined, so no earlier condition on that
                    // field is kept. Any other filter, including null (the ?. makes this test
                    // false), is combined with the existing one.
                    if (filter?.Items[0].Field == "36fed755-821a-41df-b6a0-f101cc80315b")
                    {
                        string folderId = filter?.Items[0].ComparisonValue;
                        // The caption only changes when a comparison value is present; an empty
                        // value keeps the previous caption but still replaces the filter.
                        if (!string.IsNullOrEmpty(folderId))
                        {
                            captionLabel.Text = await ServiceHelper.LookupFieldValue("85e4090c-2fc7-4b6b-b4cf-cc162ac61802", "07f2fe1a-8568-4356-b6fa-77966be3ff12", folderId);
                        }
                        defaultRecordFilter = filter;
                    }
                    else
                    {
                        defaultRecordFilter = ConnectionHelper.CombineRecordFilter(defaultRecordFilter, filter);
                    }
                }
                else
                {
                    // Outside messages, the first filter is taken as it is, and later ones are
                    // merged with CombineRecordFilter.
                    defaultRecordFilter = defaultRecordFilter == null ? filter : ConnectionHelper.CombineRecordFilter(defaultRecordFilter, filter);
                }

                // Re-read from storage, which is where OnDisappearing writes the grid column
                // layout back.
                layoutSetting = sqlHelper.GetLayoutSetting(navigationCategoryOid);
                // Reopens paging: a short page may have cleared canLoadMore, and the 500-record
                // cap in OnCanLoadMore may have set limitFull.
                canLoadMore = true;
                SetFilter();
                limitFull = false;

                // records is cleared in place, not replaced, so any view already bound to it keeps
                // the same collection.
                records.Clear(); 
                offset = 0;
                var items = await GetItems();

                // Absences, and appointments when defaultAppointments is false, are shown grouped.
                // ChangeDefaultListToGroupingList turns the fetched page into GroupingItems,
                // records is not filled directly on this path, and SetTitle is not called.
                if (modul == Module.Absence || (modul == Module.Appointment && !defaultAppointments))
                {
                    GroupingItems.Clear();
                    groupedListView.ItemsSource = GroupingItems;
                    ChangeDefaultListToGroupingList(items);
                    groupedListView.ItemsSource = GroupingItems;
                    if (modul == Module.Appointment)
                    {
                        ScrollToAppointment();
                    }
                }
                else
                {
                    foreach (var item in items)
                    {
                        records.Add(item);
                    }
                    // Binds to the first view that exists, checked in this order: data grid, plain
                    // list, grouped list. SetTitle then shows the loaded count.
                    if (dataGrid != null) { dataGrid.ItemsSource = records; }
                    else if (listView != null) { listView.ItemsSource = records; }
                    else if (groupedListView != null) { groupedListView.ItemsSource = records; }
                    SetTitle(records.Count);
                }
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        async void OnAddressNavigation(Address address)
        {
            try
            {
                // Street and city are joined with a comma and URL-encoded once, so the same
                // destination string fits both map URLs. For example, street Main St 5 and city
                // Springfield become Main+St+5%2CSpringfield.
                var naviAddress = WebUtility.UrlEncode(address.Street + "," + address.City);

                if (Device.RuntimePlatform == "iOS")
                {
                    // On iOS the user picks the map app once. The choice is saved through
                    // sqlHelper and reused on later taps. Cancelling shows a notice and returns
                    // before anything is saved, so the question comes again next time.
                    if (string.IsNullOrEmpty(setting.DefaultNavigationApp))
                    {
                        var action = await DisplayActionSheet("Navigation wählen", "Abbrechen", null, new string[] { "Karten", "Google Maps" });
                        if (action == "Karten" || action == "Google Maps") { setting.DefaultNavigationApp = action; } else { await DisplayAlert("Hinweis", "Es wurde keine Navigationsapp gewählt", "Ok"); return; }
                        sqlHelper.SaveSetting(setting);
                    }

                    // A stored value other than the two offered names opens nothing.
                    if (setting.DefaultNavigationApp == "Karten")
                    {
                        await Launcher.OpenAsync(new Uri("http://maps.apple.com/?sll=&daddr=" + naviAddress + "&dirflg=d"));
                    }
                    else if (setting.DefaultNavigationApp == "Google Maps")
                    {
                        await Launcher.OpenAsync(new Uri("https://www.google.com/maps/dir/?api=1&query=&destination=" + naviAddress + "&travelmode=driving"));
                    }
                }
                else
                {
                    // Other platforms always open the Google Maps directions URL without asking.
                    await Launcher.OpenAsync(new Uri("https://www.google.com/maps/dir/?api=1&query=&destination=" + naviAddress + "&travelmode=driving"));
                }
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        /// <summary>
        /// Moves a message rather than deleting it. After the permission check, it writes the
        /// current user's wasteBasketFolderId into the record and drops the row locally. The
        /// session field must already be set by InitializeToolbar.
        /// </summary>
        async void DeleteMessage(string recordId)
        {
            try
            {
                // Permission counts only if some object permission for this business object has
                // the delete flag. No match shows a notice and stops before any server call.
                var userPermission = session.Permission.ObjectPermissionsField.FirstOrDefault(x => x.BusinessObjectOidField == "e79c8ad2-25fd-43b6-bc34-b9180fe394ad" && x.DeletePermissionField);
                if (userPermission == null)
                {
                    await DisplayAlert("Hinweis", "Sie haben keine Berechtigung, um diese Aktion auszuführen.", "Ok");
                    return;
                }

                // The lookup is keyed by the userId stored in preferences.
                var wasteBasketFolderId = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "7fe6cafb-9661-4e78-a4df-2c2d8209258f", PreferenceHelper.GetValue("userId", ""));

                await client.UpdateRecord("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", recordId, new[] { new WsFieldValue() { Field = "36fed755-821a-41df-b6a0-f101cc80315b", Value = wasteBasketFolderId } });
                // The row is removed locally only after UpdateRecord succeeds; if the update
                // throws, the row stays and the catch reports the error.
                RemoveItemFromList(recordId);
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        /// <summary>
        /// Offers every message status by name, writes the chosen status id to the record, and
        /// copies the status colour onto the matching row, so the list changes without reloading.
        /// </summary>
        async void ChangeStatus(string recordId)
        {
            try
            {
                var statuses = await new MessageStatusModel().GetItems(null, ConnectionHelper.GetSorting("1fe176d3-dc24-41f2-bdc8-91dc3e697170", SortingDirection.Ascending), -1, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All);

                List<string> statusNames = new List<string>();
                foreach (var status in statuses)
                {
                    statusNames.Add(status.Name);
                }
                var response = await DisplayActionSheet(null, "Abbrechen", null, statusNames.ToArray());
                // An empty or null response, or the cancel label, means no change. Names are
                // matched with FirstOrDefault, so if two statuses share a name, the first one in
                // the ascending sort wins.
                if (!string.IsNullOrEmpty(response) && response != "Abbrechen")
                {
                    MessageStatus status = statuses.FirstOrDefault(x => x.Name == response);
                    if (status != null)
                    {
                        await client.UpdateRecord("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", recordId, new[] { new WsFieldValue("0d3a562e-37c1-466b-a3b4-cfd29ae3c4d9", status.Id) });
                        // Every message in records with that id gets the colour; records is
                        // neither reordered nor reloaded.
                        foreach (var item in records)
                        {
                            if (item is Messages message)
                            {
                                if (message.Id == recordId)
                                {
                                    message.StatusColor = status.Color;
                                }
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
        /// Flips the read flag on the server first and then mirrors it locally in IsRead and
        /// ShowReadState, so a failed server call leaves the row unchanged. Only tickets and
        /// messages are handled; other modules do nothing.
        /// </summary>
        async void ChangeReadState(string recordId)
        {
            try
            {
                switch (modul)
                {
                    case Module.Ticket:
                        // For tickets, records is copied into a typed list, the matching ticket is
                        // toggled, and the list is handed to UpdateListAndSetCount as a new
                        // ObservableCollection.
                        List<Ticket> ticketList = new List<Ticket>();
                        foreach (var item in records)
                        {
                            ticketList.Add(item as Ticket);
                        }
                        Ticket ticket = ticketList.FirstOrDefault(x => x.Id == recordId);
                        if (ticket != null)
                        {
                            await client.SetRecordReadState("e6f0428d-dcf4-4c96-b346-463909158711", recordId, !ticket.IsRead);
                            ticket.IsRead = !ticket.IsRead;
                            ticket.ShowReadState = !ticket.ShowReadState;
                            UpdateListAndSetCount(new ObservableCollection<object>(ticketList));
                        }
                        break;
                    case Module.Message:
                        // Messages are toggled in place on the objects already in records, without
                        // rebuilding the collection.
                        foreach (var item in records)
                        {
                            Messages message = item as Messages;
                            if (message != null)
                            {
                                if (message.Id == recordId)
                                {
                                    await client.SetRecordReadState("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", recordId, !message.IsRead);
                                    message.IsRead = !message.IsRead;
                                    message.ShowReadState = !message.ShowReadState;
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        /// <summary>
        /// The row is removed locally first. The move itself is left to MessageFolderOverviewPage,
        /// which receives the id in a one-element array.
        /// </summary>
        void MoveMessage(string recordId)
        {
            RemoveItemFromList(recordId);

            Navigation.PushAsync(new MessageFolderOverviewPage(false, new string[] { recordId }, null));
        }

        /// <summary>
        /// Writes the fixed value "2" into one message field; the row stays in the list and nothing
        /// changes locally.
        /// </summary>
        async void TransmissMessage(string recordId)
        {
            try
            {
                await client.UpdateRecord("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", recordId, new[] { new WsFieldValue() { Field = "9bbb1059-921c-4920-b184-05b7b56c817f", Value = "2" } });
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        async void StakeHolder(string recordId)
        {
            try
            {
                // Disposition übernehmen: die Nachricht in den eigenen Posteingang verschieben.
                await client.UpdateRecord("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", recordId, new[] { new WsFieldValue() { Field = "36fed755-821a-41df-b6a0-f101cc80315b", Value = PreferenceHelper.GetValue(PreferenceHelper.MessageInboxFolderId) } });
                // The row is removed locally only after the update succeeds; on failure it stays
                // and the error is reported.
                RemoveItemFromList(recordId);
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        /// <summary>
        /// Collects the ids of selected messages and hides the selection box on the others. It then
        /// opens the folder page with all the ids and EditToolbarItems, removes the selected rows
        /// and restores the default toolbar.
        /// </summary>
        async void MultiForwardToEvent(object sender, EventArgs e)
        {
            var ids = new List<string>();
            // Selected rows are gathered here and removed after the loop, because removing from
            // records while foreach enumerates it would throw.
            var removedItemList = new List<object>();
            foreach (var item in records)
            {
                if (item is Messages message)
                {
                    if (message.IsSelected)
                    {
                        ids.Add(message.Id);
                        removedItemList.Add(item);
                    }
                    else
                    {
                        message.ShowMultiSelect = false;
                    }
                }
            }

            // PushAsync completes once the page is shown, so the rows are removed while the user
            // is still choosing a folder.
            await Navigation.PushAsync(new MessageFolderOverviewPage(false, ids.ToArray(), null, EditToolbarItems));

            if (removedItemList.Count > 0) { foreach (var item in removedItemList) { records.Remove(item); } }
            ReplaceToolbarItemsAndAddDefaultItemsToBottomGrid();
        }

        /// <summary>
        /// Toggles the read state of each selected message with one awaited server call per
        /// message, in turn. It then ends selection mode for every message, selected or not.
        /// </summary>
        async void MultiReadStateChangedEvent(object sender, EventArgs e)
        {
            try
            {
                // The refresh indicator stays visible while the sequential calls run and is hidden
                // after the toolbar is reset.
                pullToRefresh.IsRefreshing = true;
                // Cleared before the loop, so the swipe menu offers Mehrfachauswahl again next
                // time.
                multiSelectIsActice = false;
                foreach (var item in records)
                {
                    if (item is Messages message)
                    {
                        if (message.IsSelected)
                        {
                            await client.SetRecordReadState("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", message.Id, !message.IsRead);
                            message.IsRead = !message.IsRead;
                            message.ShowReadState = !message.ShowReadState;
                        }

                        message.ShowMultiSelect = false;
                        message.IsSelected = false;
                    }
                }
                ReplaceToolbarItemsAndAddDefaultItemsToBottomGrid();
                EditToolbarItems?.EditToolbarItemsToDefault();
                pullToRefresh.IsRefreshing = false;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Moves every selected message into the user's wasteBasketFolderId. The folder id is
        /// looked up once before the loop and reused for each update.
        /// </summary>
        async void MutliDeleteEvent(object sender, EventArgs e)
        {
            try
            {
                var wasteBasketFolderId = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "7fe6cafb-9661-4e78-a4df-2c2d8209258f", PreferenceHelper.GetValue("userId", ""));

                // Rows are collected and removed after the loop because records cannot change
                // while it is enumerated. If an update throws midway, the earlier messages are
                // already updated on the server but no rows are removed.
                var itemsToRemove = new List<object>();
                foreach (var item in records)
                {
                    if (item is Messages message)
                    {
                        if (message.IsSelected)
                        {
                            await client.UpdateRecord("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", message.Id, new[] { new WsFieldValue("36fed755-821a-41df-b6a0-f101cc80315b", wasteBasketFolderId) });
                            itemsToRemove.Add(item);
                        }
                        else
                        {
                            message.ShowMultiSelect = false;
                        }
                    }
                }
                if (itemsToRemove.Count > 0) { foreach (var item in itemsToRemove) { records.Remove(item); } }
                ReplaceToolbarItemsAndAddDefaultItemsToBottomGrid();
                EditToolbarItems?.EditToolbarItemsToDefault();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Saves the grid's column layout when the page is left. For each kept column it stores the
        /// width as a percentage, the mapping name, the position and whether the column is grouped.
        /// The list is then serialized, stored as Base64 in layoutSetting and saved through
        /// sqlHelper. Pages without a data grid save nothing.
        /// </summary>
        protected override void OnDisappearing()
        {
            #region store list settings
            if (dataGrid != null)
            {
                ListViewFieldSettingsList listViewFieldSettingsList = new ListViewFieldSettingsList();
                listViewFieldSettingsList.ListViewFieldSettings = new List<ListViewFieldSetting>();

                foreach (GridColumn column in dataGrid.Columns)
                {
                    // Only columns with a positive width or a sizer are kept; a column with width
                    // 0 and ColumnSizer.None is skipped.
                    if (column.Width > 0 || column.ColumnSizer != ColumnSizer.None)
                    {
                        ListViewFieldSetting listViewFieldSetting = new ListViewFieldSetting();
                        listViewFieldSetting.Width = viewHelper.GetWidthInPercentage(column.ActualWidth);
                        listViewFieldSetting.Field = column.MappingName;
                        // Position is the index in dataGrid.Columns, which also counts skipped
                        // columns, so positions can have gaps. For example, if column 1 is
                        // skipped, the kept columns have positions 0 and 2.
                        listViewFieldSetting.Position = dataGrid.Columns.IndexOf(column);
                        listViewFieldSettingsList.ListViewFieldSettings.Add(listViewFieldSetting);
                    }
                }
                // A grouped column that was skipped above has no setting to mark, so its grouping
                // is not recorded.
                if (dataGrid.GroupColumnDescriptions != null && dataGrid.GroupColumnDescriptions.Count > 0)
                {
                    foreach (var groupColumn in dataGrid.GroupColumnDescriptions)
                    {
                        var listViewFieldSetting = listViewFieldSettingsList.ListViewFieldSettings.FirstOrDefault(x => x.Field == groupColumn.ColumnName);
                        if (listViewFieldSetting != null)
                        {
                            listViewFieldSetting.IsGrouping = true;
                        }
                    }
                }

                // When no column qualifies, the stored layout is left as it was rather than
                // overwritten with an empty list.
                if (listViewFieldSettingsList.ListViewFieldSettings.Count == 0) { return; }


                var binaryData = SerializationHelper.SerializeObject(typeof(ListViewFieldSettingsList), listViewFieldSettingsList);

                layoutSetting.ListViewFieldSettings = Convert.ToBase64String(binaryData);
                sqlHelper.SaveLayoutSetting(layoutSetting);
            }
            #endregion
        }

        /// <summary>
        /// Fills the list the first time the page shows and handles returning to it afterwards. The
        /// branch depends on which view exists: the grouped list first, then the plain list when
        /// there is no data grid, then the data grid.
        /// </summary>
        protected override async void OnAppearing()
        {
            if (groupedListView != null)
            {
                try
                {
                    // An empty records means a first load: a loading popup is shown and records is
                    // replaced by an infinite-scroll collection whose callbacks fetch further
                    // pages. If the first fetch returns nothing, records stays empty and the next
                    // appearance loads again.
                    if (records.Count == 0)
                    {
                        await Navigation.PushPopupAsync(new EditPopupPage());

                        records = new InfiniteScrollCollection<object>
                        {
                            OnLoadMore = async () =>
                            {
                                // The offset advances by one page before fetching, matching
                                // Refresh, which sets it back to 0. For example, with a limit of
                                // 50 the second page is requested at offset 50.
                                offset += limit;

                                var items = new ObservableCollection<object>();

                                // While a search is running, no page is fetched: an empty
                                // collection is returned and canLoadMore is left unchanged.
                                if (!isSearching)
                                {

                                    items = await GetItems();

                                    // Grouped appointments also regroup the new page into
                                    // GroupingItems and rebind the grouped list; the page is still
                                    // returned to the collection.
                                    if (modul == Module.Appointment && !defaultAppointments)
                                    {
                                        ChangeDefaultListToGroupingList(items);
                                        groupedListView.ItemsSource = GroupingItems;
                                    }

                                    // A page shorter than limit marks the end. With a limit of 50,
                                    // a page of 37 items stops further loading until Refresh sets
                                    // canLoadMore again.
                                    if (items.Count < limit) { canLoadMore = false; }
                                }

                                // The returned items are only added to records after this delegate
                                // returns, so the label counts them in advance: 50 loaded plus 37
                                // new shows 87.
                                countLabel.Text = (items.Count + records.Count).ToString();
                                return items;
                            },
                            OnCanLoadMore = () =>
                            {
                                // Loading stops at 500 records. Below that, more is allowed. At or
                                // above it, the notice appears only on the first refusal because
                                // limitFull guards it, and every later check returns false until
                                // Refresh clears limitFull.
                                if (!canLoadMore) { return false; }

                                if (records.Count < 500) { return true; }

                                if (!limitFull) { DisplayAlert("", "Sie können höchstens 500 Datensätze laden", "Ok"); }
                                limitFull = true;
                                return false;
                            }
                        };

                        // Absences always, and appointments unless the default layout is used, are
                        // shown as groups; these modules fill GroupingItems, which sets records too.
                        if (modul == Module.Absence || (modul == Module.Appointment && !defaultAppointments))
                        {
                            ChangeDefaultListToGroupingList(await GetItems());
                            groupedListView.ItemsSource = GroupingItems;

                            if (modul == Module.Appointment)
                            {
                                ScrollToAppointment();
                            }
                        }
                        else
                        {
                            var items = await GetItems();

                            foreach (var item in items)
                            {
                                records.Add(item);
                            }

                            // On this path the grouped list shows records directly, and SetSummary
                            // runs only here, not after grouping.
                            groupedListView.ItemsSource = records;
                            SetSummary();
                        }

                        countLabel.Text = records.Count.ToString();
                        // On an exception the handler below pops the loading popup instead.
                        await Navigation.PopPopupAsync();
                    }
                    else
                    {
                        SetTitle(records.Count);
                        // On returning to a filled list, a record id stored under newRecordId
                        // triggers UpdateFilter, unless some filter item already compares against
                        // that id. This way the same id does not trigger a new filter on every
                        // appearance.
                        var newId = Preferences.Get("newRecordId", string.Empty);

                        if (!string.IsNullOrEmpty(newId) && defaultRecordFilter.Items.FirstOrDefault(x => x.ComparisonValue == newId) == null)
                        {
                            await UpdateFilter(newId);
                        }
                    }
                }
                catch (Exception e)
                {
                    // The loading popup is popped only if it is still on top of the popup stack,
                    // so an error raised after it was removed does not pop some other popup.
                    if (PopupNavigation.Instance.PopupStack.LastOrDefault() is EditPopupPage) await Navigation.PopPopupAsync();
                    ExceptionHelper.ThrowException(e, "Systemfehler");
                }
            }
            else if (dataGrid == null)
            {
                try
                {
                    // First load for the plain list: the same steps as the grouped path, but
                    // without paging callbacks or grouping. The existing records collection is
                    // filled rather than replaced.
                    if (records.Count == 0)
                    {

                        await Navigation.PushPopupAsync(new EditPopupPage());
                        var items = await GetItems();

                        foreach (var item in items)
                        {
                            records.Add(item);
                        }

                        listView.ItemsSource = records;
                        SetSummary();
                        countLabel.Text = records.Count.ToString();
                        await Navigation.PopPopupAsync();
                    }
                    else { SetTitle(records.Count); }
                }
                catch (Exception e)
                {
                    if (PopupNavigation.Instance.PopupStack.LastOrDefault() is EditPopupPage) await Navigation.PopPopupAsync();
                    ExceptionHelper.ThrowException(e, "Systemfehler");
                }
            }
            else if (dataGrid != null)
            {
                try
                {
                    // With a data grid, only ExternalOrders reloads on every appearance; other
                    // modules keep what is already loaded.
                    if (modul == Module.ExternalOrders)
                    {
                        await Refresh();
                    }
                }
                catch (Exception e)
                {
                    ExceptionHelper.ThrowException(e, "Systemfehler");
                }
            }
        }

        /// <summary>
        /// Moves the filter to the id that myExtendedListControl reports as next, records it with
        /// recordHelper, and refreshes under a loading popup. The popup is popped in finally, and
        /// any error from popping is ignored so that it does not raise a second error.
        /// </summary>
        async void NextButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                await Navigation.PushPopupAsync(new EditPopupPage());
                var nextId = myExtendedListControl.GetNextId();
                recordHelper.SetNewRecordId(nextId);
                await UpdateFilter(nextId);
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Information");
            }
            finally
            {
                try
                {
                    await Navigation.PopPopupAsync();
                }
                catch { }
            }
        }

        /// <summary>
        /// Same steps as NextButton_Clicked, using the previous id instead.
        /// </summary>
        async void PreviousButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                await Navigation.PushPopupAsync(new EditPopupPage());
                var previousId = myExtendedListControl.GetPreviousId();
                recordHelper.SetNewRecordId(previousId);
                await UpdateFilter(previousId);
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Information");
            }
            finally
            {
                try
                {
                    await Navigation.PopPopupAsync();
                }
                catch { }
            }
        }

        /// <summary>
        /// Keeps every filter item except those on myExtendedListControl.FilterFieldOid, appends
        /// one Equals item on that field with the new value, then refreshes. For example, items [A
        /// = 1, F = 7] with new value 9 become [A = 1, F = 9]. If there is no filter, an empty
        /// filter or no control, only Refresh runs.
        /// </summary>
        async Task UpdateFilter(string newFilterValue)
        {
            if (defaultRecordFilter != null && defaultRecordFilter.Items.Length > 0 && myExtendedListControl != null)
            {
                var itemList = new List<RecordFilterItem>();
                foreach (var item in defaultRecordFilter.Items)
                {
                    if (item.Field != myExtendedListControl.FilterFieldOid) { itemList.Add(item); }
                }

                itemList.Add(new RecordFilterItem() { Field = myExtendedListControl.FilterFieldOid, ComparisonOperator = FilterComparisonOperator.Equals, ComparisonValue = newFilterValue });
                defaultRecordFilter.Items = itemList.ToArray();
            }
            await Refresh();
        }

        /// <summary>
        /// True only when the looked-up field value equals "2"; any other value, including null,
        /// counts as not proved.
        /// </summary>
        async Task<bool> IsServiceProved(string serviceId)
        {
            var serviceProofState = await ServiceHelper.LookupFieldValue("45135b63-ba41-4db0-bfe8-c8bfc7bd35e3", "405ae53a-4b7a-4f21-98ce-ce44377b17c6", serviceId);
            return serviceProofState == "2";
        }

        /// <summary>
        /// Chooses the editor mode: proved services open read-only after a notice, and all others
        /// open for editing.
        /// </summary>
        async Task<EditorViewType> CheckService(string serviceId)
        {
            if (await IsServiceProved(serviceId))
            {
                await DisplayAlert("Hinweis", "Geprüfte Leistungen können nicht bearbeitet werden.", "Ok");
                return EditorViewType.View;
            }
            else { return EditorViewType.Edit; }
        }

        /// <summary>
        /// Fetches the session and stores it in the session field, which DeleteMessage later reads
        /// for permissions. The add button appears only with create permission on objectOid and
        /// never for AddressContact.
        /// </summary>
        async Task InitializeToolbar()
        {
            try
            {
                session = await client.GetSessionInfo();

                if (PermissionHelper.GetPermission(session.Permission.ObjectPermissionsField, objectOid, PermissionField.Create) && modul != Module.AddressContact)
                {
                    ToolbarItem tbAdd = new ToolbarItem
                    {
                        IconImageSource = ImageHelper.AddButtonIcon
                    };
                    tbAdd.Clicked += AddButton_Clicked;
                    ToolbarItems.Add(tbAdd);
                }
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        /// <summary>
        /// Builds the swipe panel for a message row: a three-column grid holding the more, move and
        /// delete buttons. Each button reads swipedItem when clicked and does nothing unless that
        /// item is a BaseItem.
        /// </summary>
        object GetSwipteViewMenu()
        {
            var swipeToEditLayout = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition{Width = GridLength.Auto},
                    new ColumnDefinition{Width = GridLength.Auto},
                    new ColumnDefinition{Width = GridLength.Auto}
                },
                ColumnSpacing = 0,
                HorizontalOptions = LayoutOptions.Fill
            };
            swipeToEditLayout.PropertyChanged += Grid_PropertyChanged;

            var moreButton = new SwipeButton("message_more_white.png", Color.LightGray);
            moreButton.Clicked += async (sender, e) =>
            {
                try
                {
                    // The offered options depend on state. multiSelectIsActice switches the second
                    // label between Entfernen and Mehrfachauswahl, and Lesestatus ändern is passed
                    // only when the swiped item is a Messages. Entfernen matches no case below, so
                    // choosing it changes nothing here.
                    await DisplayActionSheet("Aktionen", "Abbrechen", null, "Weiterleiten", multiSelectIsActice ? "Entfernen" : "Mehrfachauswahl", "Status ändern", "Archivieren", swipedItem is Messages ? "Lesestatus ändern" : null).ContinueWith(async (obj) =>
                    {
                        string result = await obj;

                        if (result != "Abbrechen")
                        {
                            if (swipedItem != null)
                            {
                                var message = swipedItem as BaseItem;
                                if (message != null)
                                {
                                    switch (result)
                                    {
                                        case "Weiterleiten":
                                            TransmissMessage(message.Id);
                                            break;
                                        // Multi-selection starts from a LayoutChanged handler on
                                        // the pullable content, so it runs when the layout next
                                        // changes rather than immediately.
                                        case "Mehrfachauswahl":
                                            ((Layout)pullToRefresh.PullableContent).LayoutChanged += (obj2, eventArgs) =>
                                            {
                                                var items = viewHelper.GetVisibleItems(pullToRefresh.PullableContent);

                                                // index counts only Messages among the visible items
                                                // before the swiped one. With visible items [message
                                                // A, other item, message B] and B swiped, index is
                                                // 1. If the message is not visible, index ends at
                                                // the number of visible messages.
                                                int index = 0;
                                                foreach (var item in items)
                                                {
                                                    if (item is Messages msg)
                                                    {
                                                        if (msg.Id == message.Id) { break; }
                                                        index += 1;
                                                    }
                                                }

                                                if (listView != null) { listView.SwipeOffset = 0; }


                                                multiSelectIsActice = true;
                                                if (listView != null)
                                                {
                                                    multiSelectIsActice = true;
                                                    listView.SwipeOffset = 0;
                                                    listView.ToggleSwipeActionItem(index, "MultipleSelection");
                                                }
                                                else
                                                {
                                                    groupedListView.ToggleSwipeActionItem
                                                        (index, "MultipleSelection");
                                                    multiSelectIsActice = true;
                                                }
                                            };


                                            break;
                                        case "Status ändern":
                                            ChangeStatus(message.Id);
                                            break;
                                        case "Archivieren":
                                            try
                                            {
                                                // Flips the archive state on the server, mirrors it
                                                // in ArchiveState and IsArchived, then removes the
                                                // row. A failed call is reported and the row stays.
                                                await client.SetRecordArchiveState("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", message.Id, !message.ArchiveState);
                                                message.ArchiveState = !message.ArchiveState;
                                                message.IsArchived = !message.IsArchived;

                                                RemoveItemFromList(message.Id);
                                            }
                                            catch (Exception ex)
                                            {
                                                ExceptionHelper.ThrowException(ex, "Systemfehler");
                                            }
                                            break;
                                        case "Lesestatus ändern":
                                            ChangeReadState(message.Id);
                                            break;
                                    }
                                }
                            }
                        }
                    });
                }
                catch (Exception ex)
                {
                    ExceptionHelper.ThrowException(ex, "Systemfehler");
                }
            };

            #region Edit
            // The folder button removes the row and opens the folder page through MoveMessage.
            var editButton = new SwipeButton("message_folder_white.png", Color.FromHex("#009EDA"));
            editButton.Clicked += (sender, e) =>
            {
                if (swipedItem != null)
                {
                    var message = swipedItem as BaseItem;
                    if (message != null)
                    {
                        MoveMessage(message.Id);
                    }
                }
            };
            #endregion

            #region Delete
            var deleteButton = new SwipeButton("message_delete_white.png", Color.FromHex("#DC595F"));
            deleteButton.Clicked += (sender, e) =>
            {
                if (swipedItem != null)
                {
                    var message = swipedItem as BaseItem;
                    if (message != null)
                    {
                        DeleteMessage(message.Id);
                    }
                }
            };
            #endregion

            swipeToEditLayout.Children.Add(moreButton, 0, 0);
            swipeToEditLayout.Children.Add(editButton, 1, 0);

            // The delete button is left out when the first filter item's value equals the stored
            // messageWasteBasketFolderId, so the panel there has only two buttons.
            if (!(defaultRecordFilter?.Items.Length>0 && defaultRecordFilter?.Items[0].ComparisonValue == PreferenceHelper.GetValue("messageWasteBasketFolderId", "")))
            {
                swipeToEditLayout.Children.Add(deleteButton, 2, 0);
            }

            return swipeToEditLayout;
        }
    }
}
