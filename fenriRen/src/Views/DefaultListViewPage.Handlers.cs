/*
 * Handles user events for a list page whose records show up in a Syncfusion data grid, a
 * Syncfusion list view or a grouped Xamarin.Forms list view. Tap handlers collect the ids of all
 * loaded records into a MyExtendedListControl. They then branch on the module in modul to open an
 * editor, launch the phone or browser, open a message page, or show a hint. Search, refresh and
 * read-state handlers set offset back to 0 before calling GetItems and hand the result to
 * UpdateList or UpdateListAndSetCount, so loading restarts from the first record. Sort handlers
 * write the chosen field and direction into layoutSetting and save it through sqlHelper, while
 * multiSelectIsActice turns taps into selection toggles instead of navigation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using fenriRen.Classes;
using fenriRen.EditElements;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultGridView.Helper;
using fenriRen.Views.FilterViews;
using fenriRen.Views.MenuViews;
using fenriRen.Views.SimpleEditorView.EditorModel;
using fenriRen.WebService.WebServiceModels;
using Essentials = Xamarin.Essentials;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.Buttons;
using fenriRen.BaseElements;
using Syncfusion.SfDataGrid.XForms;
using System.Threading.Tasks;

namespace fenriRen.Views
{
    partial class DefaultListViewPage : CustomContentPage, IRefreshView
    {
        #region Eventhandler

        /// <summary>
        /// Only the last added sort description is used, so when several columns are added in one
        /// change the newest one becomes the stored default. A change that only removes columns
        /// leaves AddedItems empty, nothing is saved, and the previous default stays.
        /// </summary>
        private void DataGrid_SortColumnsChanging(object sender, DataGridSortColumnsChangingEventArgs e)
        {
            var addedSortColdDescription = e.AddedItems.Count > 0 ? e.AddedItems[e.AddedItems.Count - 1] : null;

            if (addedSortColdDescription != null)
            {
                var sortFieldName = addedSortColdDescription.ColumnName;
                var sortdirectionDirection = addedSortColdDescription.SortDirection;

                layoutSetting.DefaultSortingFieldName = sortFieldName;
                // The grid's own sort direction is converted through GetConvertedSortingDirection2
                // before it goes into layoutSetting.
                layoutSetting.DefaultSortingDirection = GetConvertedSortingDirection2(sortdirectionDirection);
                // Each accepted sort change is saved right away, so the default survives reopening
                // the page.
                sqlHelper.SaveLayoutSetting(layoutSetting);
            }
        }

        /// <summary>
        /// Widens or narrows the last column so the columns fill exactly the device width. Example:
        /// DeviceWidth 400 and columns of 150, 120 and 100 leave 30, so the last column grows by
        /// 30. If the columns total 430, the remainder is -30 and the last column shrinks by 30.
        /// </summary>
        private void DataGrid_ColumnResizing(object sender, GridResizingEventArgs e)
        {
            double remainingSpace = viewHelper.DeviceWidth;
            foreach (var column in dataGrid.Columns)
            {
                remainingSpace -= column.ActualWidth;
            }
            // Assumes the grid has at least one column, since it indexes the last one.
            dataGrid.Columns[dataGrid.Columns.Count - 1].Width += remainingSpace;
        }

        void ListView_SwipeStarted(object sender, Syncfusion.ListView.XForms.SwipeStartedEventArgs e)
        {
            // At the start of a swipe the offset is set to the full row width, so the row can be
            // dragged all the way across. The swiped item and direction are kept in fields for
            // other members to use.
            listView.SwipeOffset = listView.Width;
            swipedItem = e.ItemData;
            listViewSwipeDirection = e.SwipeDirection;
        }

        void ListView_SwipeEnded(object sender, Syncfusion.ListView.XForms.SwipeEndedEventArgs e)
        {
            // When the swipe ends, the revealed area is narrowed to 225 for a left swipe and to
            // 100 for any other direction.
            listView.SwipeOffset = e.SwipeDirection == Syncfusion.ListView.XForms.SwipeDirection.Left ? 225.0 : 100.0;
        }

        private async void ListView_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            try
            {
                // In multi-select mode a tap only toggles IsSelected on a Messages item. Other
                // item types are ignored, and no navigation happens.
                if (multiSelectIsActice)
                {
                    if (e.ItemData is Messages message)
                    {
                        message.IsSelected = !message.IsSelected;
                    }

                    return;
                }

                // Items that are not a BaseItem throw here. The catch below turns this into an
                // alert.
                var currentItem = (BaseItem)e.ItemData;
                var idList = new List<string>();
                // The ids follow the current order of records, so the opened editor can step
                // through the neighbouring records. Entries that are not BaseItem are skipped.
                foreach (var item in records)
                {
                    if (item is BaseItem item1)
                    {
                        idList.Add(item1.Id);
                    }
                }

                var myExtendedListControl2 = new MyExtendedListControl(currentItem.Id, idList);
                // Stays null for every module except AddressContact, which fills it before the
                // shared navigation at the end.
                BaseRecordParameter recordParameter = null;

                switch (modul)
                {
                    case Module.Message:
                        var message = (Messages)e.ItemData;
                        // An unread message is marked read through ChangeReadState before it is
                        // opened.
                        if (!message.IsRead)
                        {
                            ChangeReadState(message.Id);
                        }

                        // When the default filter has an item on that field, its comparison value
                        // is resolved through ServiceHelper.LookupFieldValue. If the result is
                        // "5", the message opens in MessageEditorPage with SendTo and this page
                        // instead of the viewer. Otherwise it falls through to ShowMessagePage.
                        if (defaultRecordFilter != null && defaultRecordFilter.Items.Length > 0)
                        {
                            var messageEmailItem = defaultRecordFilter.Items.FirstOrDefault(x => x.Field == "36fed755-821a-41df-b6a0-f101cc80315b");
                            if (messageEmailItem != null)
                            {
                                var value = await ServiceHelper.LookupFieldValue("85e4090c-2fc7-4b6b-b4cf-cc162ac61802", "b70b3d00-ac9e-47a7-9f95-532e902e26ef", messageEmailItem.ComparisonValue);
                                if (value == "5")
                                {
                                    await Navigation.PushAsync(new MessageViews.MessageEditorPage(MessageAction.SendTo, null, message.Id, false, true, this));
                                    return;
                                }
                            }
                        }

                        // Passes the negated read flag of the tapped item together with the list
                        // control, so the viewer can page through the other messages.
                        await Navigation.PushAsync(new MessageViews.ShowMessagePage(currentItem.Id, !message.IsRead, myExtendedListControl2));
                        return;
                    case Module.CommunicationData:
                        var communicationData = (AddressCommunication)e.ItemData;
                        switch (communicationData.Type)
                        {
                            case "1":
                            case "2":
                                await Essentials.Launcher.OpenAsync(new Uri("tel:" + communicationData.DialableNumber));
                                return;
                            case "5":
                                await Essentials.Launcher.OpenAsync(new Uri("https://" + communicationData.Data));
                                return;
                            case "4":
                                await Navigation.PushAsync(new MessageViews.MessageEditorPage(fenriRen.Enums.MessageAction.SendTo, communicationData.Data, null, false, false, null));
                                return;
                        }

                        return;
                    case Module.AddressContact:
                        // The contact editor receives a communication-data filter built from the
                        // tapped contact's id as its record parameter.
                        recordParameter = new AddressContactRecordParameter { Filter = await RecordFilterHelper.GetCommunicationDataFilterAsync(currentItem.Id) };
                        break;
                    case Module.TimeTrackingEntry:
                        // From NewTimeTrackingVersion on, time entries open in View mode. Older
                        // versions break out and use the shared Edit navigation below.
                        if (currentVersion >= VersionHelper.NewTimeTrackingVersion)
                        {
                            await Navigation.PushAsync(new DefaultTabbedEditorPage(objectOid, currentItem.Id, null, null, myExtendedListControl2, EditorViewType.View, recordParameter));
                            return;
                        }

                        break;
                }

                // Shared path: every module that breaks out of the switch opens the tabbed editor
                // in Edit mode for objectOid and the tapped id.
                await Navigation.PushAsync(new DefaultTabbedEditorPage(objectOid, currentItem.Id, null, null, myExtendedListControl2, EditorViewType.Edit, recordParameter));
            }
            catch (Exception ex)
            {
                // The handler is async void, so exceptions are caught here and shown as an alert
                // instead of escaping the event.
                await DisplayAlert("Systemfehler", ex.Message + " \n Navigation zum Editor fehlgeschlagen", "Ok");
            }
        }

        private async void GroupedListView_Refreshing(object sender, EventArgs e)
        {
            try
            {
                groupedListView.IsRefreshing = true;
                // Resetting offset makes GetItems load from the first record again.
                offset = 0;
                var items = await GetItems();
                UpdateList(items);
                // The flat records collection, filled by UpdateList, is bound first. Absence and
                // non-default Appointment lists then replace it with grouped items.
                groupedListView.ItemsSource = records;
                SetSummary();

                if (modul == Module.Absence || (modul == Module.Appointment && !defaultAppointments))
                {
                    // GroupingItems is cleared before it is rebuilt, so groups from the previous
                    // load don't remain.
                    GroupingItems.Clear();
                    ChangeDefaultListToGroupingList(items);
                    groupedListView.ItemsSource = GroupingItems;
                }

                groupedListView.IsRefreshing = false;
            }
            catch (Exception exception)
            {
                await DisplayAlert("Systemfehler", "Aktualisierung der Listenansicht fehlgeschlagen \n " + exception.Message, "Ok");
            }
        }

        /// <summary>
        /// Same tap flow as ListView_ItemTapped, for the grouped Xamarin.Forms list. More modules
        /// are handled here, and editorViewType can be changed per module before the shared
        /// navigation.
        /// </summary>
        private async void GroupedListView_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            try
            {
                if (multiSelectIsActice)
                {
                    if (e.Item is Messages message)
                    {
                        message.IsSelected = !message.IsSelected;
                    }

                    return;
                }

                var currentItem = (BaseItem)e.Item;

                //Save current List to Navigation variable
                var idList = new List<string>();
                foreach (var item in records)
                {
                    if (item is BaseItem item1)
                    {
                        idList.Add(item1.Id);
                    }
                }
                var myExtendedListControl = new MyExtendedListControl(currentItem.Id, idList);
                var editorViewType = EditorViewType.Edit;
                switch (modul)
                {
                    case Module.ServicesGoods:
                        // Tapping a ServicesGoods record does nothing.
                        return;
                    case Module.Ticket:
                        var ticket = (Ticket)e.Item;
                        // An unread ticket is marked read before its editor opens.
                        if (!ticket.IsRead)
                        {
                            ChangeReadState(ticket.Id);
                        }

                        break;
                    case Module.Service:
                        // CheckService decides, from the service id, which editor view type is
                        // used.
                        editorViewType = await CheckService(currentItem.Id);
                        break;
                    case Module.CommunicationData:
                        var communicationData = (AddressCommunication)e.Item;
                        switch (communicationData.Type)
                        {
                            case "1":
                            case "2":
                                await Essentials.Launcher.OpenAsync(new Uri("tel:" + communicationData.DialableNumber));
                                return;
                            case "5":
                                await Essentials.Launcher.OpenAsync(new Uri("https://" + communicationData.Data));
                                return;
                            case "4":
                                await Navigation.PushAsync(new MessageViews.MessageEditorPage(fenriRen.Enums.MessageAction.SendTo, communicationData.Data, null, false, false, null));
                                return;
                        }

                        return;
                    case Module.TicketAttachment:

                        // Items that are not a TicketAttachment are ignored.
                        if (!(e.Item is TicketAttachment ticketAttachment))
                        {
                            return;
                        }

                        // The attachment file opens in a DocumentPage, and the page it exposes
                        // through GetPage is pushed.
                        var documentPage = new DocumentViews.DocumentPage(ticketAttachment.File, null, null, null, null, true);
                        await Navigation.PushAsync(documentPage.GetPage);
                        return;
                    case Module.Appointment:
                        // Appointments without an id get a hint instead of an editor.
                        if (string.IsNullOrEmpty(currentItem.Id))
                        {
                            await DisplayAlert("Hinweis", "Lokale Termine können derzeit noch nicht angezeigt werden", "Ok");
                            return;
                        }
                        break;
                    case Module.ProjectInvolvedParty:
                        if (e.Item is ProjectInvolvedParty involvedParty)
                        {
                            // The involved party opens the editor for its AddressId under a fixed
                            // object id rather than objectOid, and without a list control, so no
                            // stepping through the list.
                            await Navigation.PushAsync(new DefaultTabbedEditorPage("5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", involvedParty.AddressId, null, null, null, EditorViewType.Edit, null));
                        }

                        return;
                    case Module.ProjectImage:
                        await DisplayAlert("Hinweis", "Für das Modul 'Projekt-Bilder' ist derzeit keine Datensatzansicht möglich", "Ok");
                        return;
                    case Module.Document:
                        // LoadDocument's result is read as an array whose entry 0 is the file name
                        // and entry 1 the file. Both are handed to the editor, so at least two
                        // entries are expected.
                        var details = await ServiceHelper.LoadDocument(currentItem.Id);
                        var fileName = details[0];
                        var file = details[1];
                        await Navigation.PushAsync(new DefaultTabbedEditorPage(objectOid, currentItem.Id, fileName, file, myExtendedListControl, EditorViewType.Edit, null));
                        return;
                    case Module.TimeTrackingEntry:
                        // Older versions keep Edit mode, newer ones switch to View.
                        if (currentVersion < VersionHelper.NewTimeTrackingVersion)
                        {
                            break;
                        }

                        editorViewType = EditorViewType.View;
                        break;
                }

                await Navigation.PushAsync(new DefaultTabbedEditorPage(objectOid, currentItem.Id, null, null, myExtendedListControl, editorViewType, null));
            }
            catch (Exception ex)
            {
                await DisplayAlert("Systemfehler", ex.Message + " \n Navigation zum Editor fehlgeschlagen", "Ok");
            }
        }

        private async void Searchbar_SearchButtonPressed(object sender, EventArgs e)
        {
            try
            {
                // The data grid is preferred; the list view is only marked busy when no grid
                // exists.
                if (dataGrid != null)
                {
                    dataGrid.IsBusy = true;
                }
                else if (listView != null)
                {
                    listView.IsBusy = true;
                }

                searchBar.BackgroundColor = ColorHelper.GetColor;
                searchInfoButton.BackgroundColor = ColorHelper.GetColor;
                // Only one trailing space is removed: "abc  " becomes "abc ". Setting Text raises
                // TextChanged, but Searchbar_OnTextChanged only acts when the new text is empty,
                // so this doesn't trigger a reset.
                if (!string.IsNullOrEmpty(searchBar.Text) && searchBar.Text[searchBar.Text.Length - 1].ToString() == " ")
                {
                    string text = searchBar.Text.Remove(searchBar.Text.Length - 1);
                    searchBar.Text = text;
                }

                // The search restarts at offset 0, and isSearching is set before the items are
                // loaded.
                offset = 0;
                isSearching = true;
                var items = await GetItems();
                UpdateListAndSetCount(items);

                if (dataGrid != null)
                {
                    dataGrid.IsBusy = false;
                }
                else if (listView != null)
                {
                    listView.IsBusy = false;
                }
            }
            catch (Exception ex)
            {
                // Errors are passed to ExceptionHelper.ThrowException with a title. The busy flags
                // set above are not cleared on this path.
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private async void Searchbar_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Restores the unsearched list only when text of at least two characters is cleared
            // completely. Clearing "ab" reloads, while deleting the last character of "a" does
            // not.
            if (!string.IsNullOrEmpty(e.OldTextValue) && e.OldTextValue.Length >= 2 && string.IsNullOrEmpty(e.NewTextValue) && string.IsNullOrEmpty(searchBar.Text))
            {
                try
                {

                    if (dataGrid != null)
                    {
                        dataGrid.IsBusy = true;
                    }
                    else if (listView != null)
                    {
                        listView.IsBusy = true;
                    }

                    offset = 0;
                    isSearching = false;
                    searchBar.BackgroundColor = Color.Transparent;
                    searchInfoButton.BackgroundColor = Color.Transparent;
                    searchBar.Unfocus();
                    // canLoadMore is set back to true, so paging can continue on the restored
                    // list.
                    canLoadMore = true;

                    UpdateListAndSetCount(await GetItems());

                    if (dataGrid != null)
                    {
                        dataGrid.IsBusy = false;
                    }
                    else if (listView != null)
                    {
                        listView.IsBusy = false;
                    }
                }
                catch (Exception exception)
                {
                    await DisplayAlert("Systemfehler", "Wiederherstellung der Listenansicht fehlgeschlagen \n " + exception.Message, "Ok");
                }
            }
        }

        private async void AddButton_Clicked(object sender, EventArgs e)
        {
            // Opens the creation page that matches the current module. Modules not listed here do
            // nothing.
            switch (modul)
            {
                case Module.Ticket:
                    await Navigation.PushAsync(new DefaultEditor.DefaultEditorPage(Module.Ticket, EditorViewType.Create, previousPage: this));
                    break;
                case Module.Service:
                    string addressOid = null;
                    // The address is pre-filled only when the default filter consists of exactly
                    // one item on that field. Its comparison value becomes addressOid; otherwise
                    // it stays null.
                    if (defaultRecordFilter != null && defaultRecordFilter.Items.Length == 1 && defaultRecordFilter.Items[0].Field == "7f640aa1-b3db-42a1-88e2-965ae239b38f")
                    {
                        addressOid = defaultRecordFilter.Items[0].ComparisonValue;
                    }

                    // setting.UseExtendedServiceCreation chooses the tabbed service page over the
                    // default editor.
                    if (setting.UseExtendedServiceCreation)
                    {
                        await Navigation.PushAsync(new ServicesViews.TabbedServicePage(addressOid));
                    }
                    else
                    {
                        await Navigation.PushAsync(new DefaultEditor.DefaultEditorPage(Module.Service, EditorViewType.Create, null, false, addressOid, previousPage: this));
                    }

                    break;
                case Module.Message:
                    await Navigation.PushAsync(new MessageViews.MessageEditorPage(MessageAction.SendTo));
                    break;
                case Module.Task:
                    await Navigation.PushAsync(new DefaultEditor.DefaultEditorPage(Module.Task, EditorViewType.Create, previousPage: this));
                    break;
                case Module.ContactNote:
                    await Navigation.PushAsync(new DefaultEditor.DefaultEditorPage(Module.ContactNote, EditorViewType.Create, previousPage: this));
                    break;
                case Module.Absence:
                    await Navigation.PushAsync(new DefaultEditor.DefaultEditorPage(Module.Absence, EditorViewType.Create, previousPage: this));
                    break;
                case Module.TicketAttachment:
                    string ticketOid = null;
                    string ticketwebOid = null;
                    // Both of the first two fields feed ticketOid, so the matching item that comes
                    // later in the filter wins. A value that is not present stays null and is
                    // passed on that way.
                    foreach (var recordFilterItem in defaultRecordFilter.Items)
                    {
                        if (recordFilterItem.Field == "7f640aa1-b3db-42a1-88e2-965ae239b38f")
                        {
                            ticketOid = recordFilterItem.ComparisonValue;
                        }
                        else if (recordFilterItem.Field == "f9b76e9d-f520-444a-8390-d7057c322913")
                        {
                            ticketOid = recordFilterItem.ComparisonValue;
                        }

                        if (recordFilterItem.Field == "21d3c7e6-b316-4c28-b4b1-0f22722dd0bc")
                        {
                            ticketwebOid = recordFilterItem.ComparisonValue;
                        }
                    }

                    await Navigation.PushAsync(new TicketViews.CreateTicketAttachmentPage(ticketOid, ticketwebOid));
                    break;
                case Module.Appointment:
                    await Navigation.PushAsync(new DefaultEditor.DefaultEditorPage(Module.Appointment, EditorViewType.Create, previousPage: this));
                    // For communication data only the first filter item counts. Two field ids
                    // produce a hint. Any other field is passed as a RecordUid with the field as
                    // ObjectId and the comparison value as RecordId. Without a filter, nothing
                    // happens.
                    break; case Module.CommunicationData:
                    if (defaultRecordFilter != null)
                    {
                        if (defaultRecordFilter.Items[0].Field == "302ea54b-9286-4972-bc89-9821fdd70a1f" || defaultRecordFilter.Items[0].Field == "632e4bf0-7781-4d92-a9d2-fbb3c8715d0f")
                        {
                            await DisplayAlert("Hinweis", "Kommunikationsdaten können derzeit nicht erstellt werden.", "Ok");
                        }
                        else
                        {
                            await Navigation.PushAsync(new DefaultEditor.DefaultEditorPage(Module.CommunicationData, EditorViewType.Create, null,
                                             false, null, null, null, null, null, null, null, new RecordUid()
                                             {
                                                 ObjectId = defaultRecordFilter.Items[0].Field,
                                                 RecordId = defaultRecordFilter.Items[0].ComparisonValue
                                             }));
                        }
                    }
                    break;
                case Module.ExternalOrders:
                    await Navigation.PushAsync(new ExternalOrdersViews.TabbedWebshopOrderPage(this));
                    break;
                case Module.TimeTrackingEntry:
                    if (currentVersion >= VersionHelper.NewTimeTrackingVersion)
                    {
                        // Licence 272 is checked against the session's available licences. When it
                        // is missing, the error is reported through ExceptionHelper and no page
                        // opens.
                        if (!LicenceHelper.GetModuleIsLicenced(session.General.AvailableLicences, 272))
                        {
                            ExceptionHelper.ThrowException(new Exception("Die notwendige Lizenz 'Zeiterfassung Mobil' ist nicht vorhanden."), "Systemfehler");
                            return;
                        }

                        await Navigation.PushAsync(new ActionPage());
                    }
                    else
                    {
                        // Older versions create time entries in the default editor and pass this
                        // page along.
                        await Navigation.PushAsync(new DefaultEditor.DefaultEditorPage(Module.TimeTrackingEntry, EditorViewType.Create, null, false, null, null, null, this));
                    }

                    break;
                case Module.CustomerItInventory:
                    await Navigation.PushAsync(new DefaultEditor.DefaultEditorPage(Module.CustomerItInventory, EditorViewType.Create, null, false, null, null, null, this));
                    break;
            }
        }

        /// <summary>
        /// Switches the page into multi-select mode for messages.
        /// </summary>
        private void AddMultiSelectFunctionsToCurrentPage(object sender, EventArgs e)
        {
            overlay.MultiSelectButton.ChangeIconImageSource("selectAll.png");
            // The multi-select button now selects every Messages item in records.
            overlay.MultiSelectButton.Clicked += (sender2, e2) =>
            {
                foreach (var item in records)
                {
                    if (item is Messages item1)
                    {
                        item1.IsSelected = true;
                    }
                }
            };

            // The bottom grid is emptied and refilled with three tappable labels in columns 0, 1
            // and 2, wired to delete, move and read-state handlers.
            bottomButtonGrid.Children.Clear();

            var tap1 = new TapGestureRecognizer();
            tap1.Tapped += MutliDeleteEvent;

            var tap2 = new TapGestureRecognizer();
            tap2.Tapped += MultiForwardToEvent;

            var tap3 = new TapGestureRecognizer();
            tap3.Tapped += MultiReadStateChangedEvent;
            bottomButtonGrid.Children.Add(GetLabelWithTappedEvent("Löschen", Color.Red, tap1), 0, 0);
            bottomButtonGrid.Children.Add(GetLabelWithTappedEvent("Verschieben", ColorHelper.GetTappedColor, tap2), 1, 0);
            bottomButtonGrid.Children.Add(GetLabelWithTappedEvent("Lesestatus", ColorHelper.GetTappedColor, tap3), 2, 0);

            // Setting this flag makes both tap handlers toggle selection instead of navigating,
            // and the back button text changes.
            multiSelectIsActice = true;
            BackButtonText = "Abbrechen";

            // EditToolbarItems may be null, in which case only the list is updated.
            EditToolbarItems?.EditToolbarItemsToMutliSelect();
            ActivateMutliSelectAndUpdateList();

            bottomButtonGrid.IsVisible = true;
        }

        private void FilterButton_Clicked(object sender, EventArgs e)
        {
            // Opens filter selection with the navigation category, object id and this page. The
            // push is not awaited.
            Navigation.PushAsync(new SelectFilterPage(navigationCategoryOid, objectOid, this));
        }

        private void ArchiveFilterButton_Clicked(object sender, EventArgs e)
        {
            // The picker is made visible and focused so that its selection opens.
            archiveFilterPicker.IsVisible = true;
            archiveFilterPicker.Focus();
        }

        private async void LocationButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Only when the first filter item is on that field is its comparison value loaded
                // as an address and passed to OnAddressNavigation.
                if (defaultRecordFilter != null && defaultRecordFilter.Items[0] != null && defaultRecordFilter.Items[0].Field == "a354bea2-1acc-49f1-89fe-146ad25a7955")
                {
                    var simpleAddress = await new AddressEditorModel().GetItem(defaultRecordFilter.Items[0].ComparisonValue);
                    OnAddressNavigation(simpleAddress);
                }
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        private async void ReadStateFilterButton_Clicked(object sender, EventArgs e)
        {
            // Toggles the unread-only flag, swaps the icon to match, and reloads from offset 0.
            onlyUnReadedMessages = !onlyUnReadedMessages;
            overlay.ReadStateFilterButton.ChangeIconImageSource(onlyUnReadedMessages ? "activeReadState.png" : "readState.png");

            offset = 0;
            UpdateListAndSetCount(await GetItems());

            // The reloaded records are rebound to whichever view exists, grid first.
            if (dataGrid != null)
            {
                dataGrid.ItemsSource = records;
            }
            else if (listView != null)
            {
                listView.ItemsSource = records;
            }
        }

        private void TileMenuToolbarItem_Clicked(object sender, EventArgs e)
        {
            // With a MenuPage as main page, its Detail is replaced by a new base navigation page
            // built from its Master, and the menu is closed.
            var tileMenu = Application.Current.MainPage as MenuPage;
            if (tileMenu != null)
            {
                tileMenu.Detail = new BaseNavigationPage().GetBaseNavigationPage(tileMenu.Master);
                tileMenu.IsPresented = false;
            }
            else
            {
                // Otherwise everything above the root is removed from a snapshot of the stack.
                // With four pages, i runs 3, 2, 1, which leaves index 0. Android pops once per
                // iteration without awaiting; other platforms remove each page directly.
                var navigationPages = Navigation.NavigationStack.ToList();
                //First Page is necessary
                for (var i = navigationPages.Count - 1; i > 0; i--)
                {
                    if (Device.RuntimePlatform == "Android")
                    {
                        Navigation.PopAsync();
                    }
                    else
                    {
                        Navigation.RemovePage(navigationPages[i]);
                    }
                }
            }
        }

        private void SortingPickerSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var picker = sender as Picker;
                var index = sortingPicker.SelectedIndex;

                if (picker != null && index >= 0)
                {
                    // The selected entry is read from the picker's ItemsSource. An entry that is
                    // not an EditPickerItem is ignored.
                    var item = picker.ItemsSource[index] as EditPickerItem;

                    // Changes made while the picker is hidden are not stored.
                    if (item != null && sortingPicker.IsVisible && index != -1)
                    {
                        layoutSetting.DefaultSortingFieldOid = item.BoFieldId;
                        layoutSetting.DefaultSortingDirection = item.SortingDirection;
                        // Ascending shows " ↑" and any other direction shows " ↓". Example label:
                        // "Sortierung: Name ↑".
                        var direction = item.SortingDirection == SortingDirection.Ascending ? " ↑" : " ↓";
                        sortingLabel.Text = "Sortierung: " + item.BoFieldName + direction;
                        // The chosen field oid and direction are saved right away through
                        // sqlHelper.
                        sqlHelper.SaveLayoutSetting(layoutSetting);
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }
        #endregion
    }
}
