/*
 * Builds and runs the record list as a data grid. After an asynchronous start-up it loads the
 * first page of records, attaches swipe actions for some modules and applies the default sort.
 * SwipeStarted stores the swiped row and its direction in swipedItem and swipeDirection. The swipe
 * tap handlers and Grid_PropertyChanged read that shared state to mark, delete, move or open
 * messages and addresses. Pull-to-refresh resets the paging state (records, offset, canLoadMore,
 * limitFull) and the load-more handler extends it; taps open a page for the tapped record, and
 * long presses on non-record rows add or remove columns and groupings, with widths rescaled
 * through viewHelper.
 */
using fenriRen.Models;
using System;
using System.Linq;
using System.Collections.Generic;
using fenriRen.Enums;
using fenriRen.Schnittstellen;
using fenriRen.Views.DefaultGridView.Models;
using fenriRen.Views.DefaultGridView.Helper;
using fenriRen.Views.DefaultEditor.Enums;
using Xamarin.Forms;
using Syncfusion.ListView.XForms;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfPullToRefresh.XForms;
using fenriRen.Views.ExternalOrdersViews;
using fenriRen.Helper;
using Xamarin.Forms.Extended;

namespace fenriRen.Views
{
    /// <summary>
    ///  Standard-Listenansicht
    /// </summary>
    partial class DefaultListViewPage : EditElements.CustomContentPage, IRefreshView
    {
        /// <summary>
        /// Runs as async void, so callers cannot await it, and any exception goes to
        /// ExceptionHelper instead of the caller. The server version is read first because
        /// DataGrid_GridTapped later compares currentVersion with
        /// VersionHelper.NewTimeTrackingVersion.
        /// </summary>
        private async void AsyncConstructor() {
            try
            {
                var serverInfo = await client.GetServerInfo();
                // A version string that Version cannot parse throws here and jumps to the catch
                // block, so the toolbar, records, swipe templates and default sort are then not
                // set up at all.
                currentVersion = new Version(serverInfo.Version);

                await InitializeToolbar();

                // The tile menu toolbar item is removed when this page has no back-button title
                // set.
                if (string.IsNullOrEmpty(NavigationPage.GetBackButtonTitle(this)))
                    ToolbarItems.Remove(tileMenuToolbarItem);

                // The first page of records is loaded before the swipe setup and the default sort,
                // because the sort below is only added when records is not empty.
                UpdateListAndSetCount(await GetItems());

                // Only Address and Message get swipe templates and swipe handlers. Appointment and
                // every module without a case keep a grid without swipe actions.
                switch (modul)
                {
                    case Module.Address:
                        // The factory lambda builds a new view each time the grid instantiates the
                        // template, so the tap handler reads swipedItem when it is tapped instead
                        // of holding on to a fixed row.
                        dataGrid.LeftSwipeTemplate = new DataTemplate(() =>
                        {
                            Grid stackLayout = new Grid();
                            stackLayout.BackgroundColor = Color.FromHex("#009EDA");
                            stackLayout.HorizontalOptions = LayoutOptions.Fill;
                            stackLayout.VerticalOptions = LayoutOptions.Fill;

                            var label = new BaseElements.BaseLabel
                            {
                                Text = "Navigation",
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalTextAlignment = TextAlignment.Center,
                                VerticalTextAlignment = TextAlignment.Center,
                                BackgroundColor = Color.FromHex("#009EDA"),
                                LineBreakMode = LineBreakMode.TailTruncation
                            };

                            var tapGestureRecognizer = new TapGestureRecognizer();
                            tapGestureRecognizer.Tapped += (sender, e) =>
                            {
                                // swipedItem is set by SwipeStarted, and the row is handed to
                                // OnAddressNavigation as an Address.
                                if (swipedItem != null)
                                    OnAddressNavigation(swipedItem as Address);
                            };

                            label.GestureRecognizers.Add(tapGestureRecognizer);
                            stackLayout.Children.Add(label);

                            return stackLayout;
                        });
                        // SwipeStarted records the row and direction that the tap handler uses,
                        // and SwipeEnded resets the swipe limit afterwards.
                        dataGrid.SwipeEnded += SwipeEnded;
                        dataGrid.SwipeStarted += SwipeStarted;
                        break;
                    case Module.Message:
                        dataGrid.LeftSwipeTemplate = new DataTemplate(() =>
                        {
                            var backGround = new Grid();
                            backGround.BackgroundColor = Color.FromHex("#009EDA");
                            backGround.HorizontalOptions = LayoutOptions.Fill;
                            backGround.VerticalOptions = LayoutOptions.Fill;

                            // Watching this background's Width lets Grid_PropertyChanged treat a
                            // swipe past 60 percent of the grid width as a full swipe, which acts
                            // without a tap.
                            backGround.PropertyChanged += Grid_PropertyChanged;

                            var buttonReadState = new BaseElements.BaseLabel
                            {
                                Text = "Lesestatus",
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalTextAlignment = TextAlignment.Center,
                                VerticalTextAlignment = TextAlignment.Center,
                                BackgroundColor = Color.FromHex("#009EDA"),
                                LineBreakMode = LineBreakMode.TailTruncation
                            };

                            var tapGestureRecognizer = new TapGestureRecognizer();
                            tapGestureRecognizer.Tapped += (sender, e) =>
                            {
                                if (swipedItem != null && swipedItem is BaseItem message)
                                {
                                    // Toggles the read state of the swiped record, then closes the
                                    // swipe and refreshes the grid so the row shows the new state.
                                    ChangeReadState(message.Id);
                                    dataGrid.ResetSwipeOffset();
                                    dataGrid.Refresh();
                                }
                            };

                            buttonReadState.GestureRecognizers.Add(tapGestureRecognizer);

                            backGround.Children.Add(buttonReadState);

                            return backGround;
                        });
                        dataGrid.RightSwipeTemplate = new DataTemplate(() =>
                        {
                            var backGround = new Grid();
                            // Column 0 has a fixed width of 100 and holds the 'Mehr' label; the
                            // star column takes the rest of the width for 'Löschen'.
                            backGround.ColumnDefinitions = new ColumnDefinitionCollection { new ColumnDefinition { Width = 100 }, new ColumnDefinition { Width = GridLength.Star } };

                            backGround.PropertyChanged += Grid_PropertyChanged;

                            var buttonMore = new BaseElements.BaseLabel
                            {
                                Text = "Mehr",
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalTextAlignment = TextAlignment.Center,
                                VerticalTextAlignment = TextAlignment.Center,
                                BackgroundColor = Color.FromHex("#009EDA")
                            };

                            var tapGestureRecognizer = new TapGestureRecognizer();
                            tapGestureRecognizer.Tapped += async (sender, e) =>
                            {
                                // This handler needs a Messages row, because its IsRead value
                                // picks the caption of the read-state option in the sheet.
                                if (swipedItem != null && swipedItem is Messages message)
                                {
                                    string messageId = message.Id;
                                    // DisplayActionSheet returns the tapped caption, or the cancel
                                    // text or null when dismissed, and those match no branch. The
                                    // captions are compared as literal strings below, so they must
                                    // stay the same as the texts passed here.
                                    string result = await DisplayActionSheet(null, "Abbrechen", null, message.IsRead ? "Als ungelesen markieren" : "Als gelesen markieren", "Antworten", "Allen antworten", "Weiterleiten", "Verschieben", "Status ändern");

                                    if (result == "Verschieben")
                                        MoveMessage(messageId);
                                    else if (result == "Antworten")
                                        await Navigation.PushAsync(new MessageViews.MessageEditorPage(MessageAction.ReplyTo, null, messageId, false, false));
                                    else if (result == "Allen antworten")
                                        await Navigation.PushAsync(new MessageViews.MessageEditorPage(MessageAction.ReplyToAll, null, messageId, false, false));
                                    else if (result == "Weiterleiten")
                                        await Navigation.PushAsync(new MessageViews.MessageEditorPage(MessageAction.ForwardTo, null, messageId, false, false));
                                    else if (result == "Als gelesen markieren" || result == "Als ungelesen markieren")
                                        ChangeReadState(messageId);
                                    else if (result == "Status ändern")
                                        ChangeStatus(messageId);

                                    // Runs after every outcome, cancel included, so the row shows
                                    // changes such as a new read state.
                                    dataGrid.Refresh();
                                }
                            };
                            buttonMore.GestureRecognizers.Add(tapGestureRecognizer);

                            var buttonDelete = new BaseElements.BaseLabel
                            {
                                Text = "Löschen",
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalTextAlignment = TextAlignment.Center,
                                VerticalTextAlignment = TextAlignment.Center,
                                BackgroundColor = Color.FromHex("#DC595F"),
                                LineBreakMode = LineBreakMode.TailTruncation
                            };

                            var tapGestureRecognizer2 = new TapGestureRecognizer();
                            tapGestureRecognizer2.Tapped += (sender, e) =>
                            {
                                // Deletes as soon as the label is tapped, with no confirmation
                                // step.
                                if (swipedItem != null && swipedItem is BaseItem message)
                                    DeleteMessage(message.Id);
                            };

                            buttonDelete.GestureRecognizers.Add(tapGestureRecognizer2);

                            backGround.Children.Add(buttonMore, 0, 0);
                            backGround.Children.Add(buttonDelete, 1, 0);

                            return backGround;
                        });
                        dataGrid.SwipeEnded += SwipeEnded;
                        dataGrid.SwipeStarted += SwipeStarted;
                        break;
                    case Module.Appointment:
                        break;
                }

                // The default sort is added only when a sort field is set and at least one record
                // was loaded. GetConvertedSortingDirection turns the layout setting into the
                // grid's sort direction.
                if (!string.IsNullOrEmpty(layoutSetting.DefaultSortingFieldName) && records.Count > 0)
                        dataGrid.SortColumnDescriptions.Add(new SortColumnDescription { ColumnName = layoutSetting.DefaultSortingFieldName, SortDirection = GetConvertedSortingDirection(layoutSetting.DefaultSortingDirection) });
            }
            catch (Exception ex) { Helper.ExceptionHelper.ThrowException(ex, "Systemfehler"); }
        }

        /// <summary>
        /// SwipeEnd-Event, wenn nach links gewischt wird
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Grid_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only Width changes count, because the swipe background's width follows the swipe.
            // SwipeStarted raises MaxSwipeOffset to the full grid width so the background can grow
            // far enough to reach the thresholds below.
            if (e.PropertyName == "Width")
            {
                if (sender is Grid grid)
                {
                    // The data grid branch acts once the background reaches 60 percent of the grid
                    // width; for a 400-unit grid that is 240 units. A left swipe deletes the item,
                    // and any other direction toggles its read state.
                    if (dataGrid != null && grid.Width >= 0.6 * dataGrid.Width)
                    {
                        if (swipedItem != null && swipedItem is BaseItem item)
                        {
                            if (swipeDirection == Syncfusion.SfDataGrid.XForms.SwipeDirection.Left)
                                DeleteMessage(item.Id);
                            else
                                ChangeReadState(item.Id);

                            // swipedItem is cleared before the offset is reset, so the Width
                            // changes from the collapsing background find no item and do not act a
                            // second time.
                            swipedItem = null;
                            dataGrid.ResetSwipeOffset();
                        }
                    }
                    else if (listView != null && grid.Width >= 0.7 * listView.Width)
                    {
                        // Messages rows get the same delete or read-state choice as in the grid
                        // branch. For other swiped items below or above the mark, the background
                        // only stays visible.
                        if (swipedItem != null && swipedItem is Messages message)
                        {
                            if (listViewSwipeDirection == Syncfusion.ListView.XForms.SwipeDirection.Left)
                                DeleteMessage(message.Id);
                            else
                                ChangeReadState(message.Id);

                            swipedItem = null;
                            // Hiding the background and setting SwipeOffset to 0 closes the list
                            // view swipe.
                            grid.IsVisible = false;
                            listView.SwipeOffset = 0;
                        }
                        else if (swipedItem != null && swipedItem is AddressCommunication addressCommunication)
                        {
                            // The state is cleared before the awaits, so Width changes raised
                            // while navigating or writing to the clipboard find no swiped item.
                            swipedItem = null;
                            grid.IsVisible = false;
                            listView.SwipeOffset = 0;

                            // A left swipe opens the communication entry in the editor, and any
                            // other direction copies its dialable number to the clipboard.
                            if (listViewSwipeDirection == Syncfusion.ListView.XForms.SwipeDirection.Left)
                            {
                                await Navigation.PushAsync(new DefaultEditor.DefaultEditorPage(Module.CommunicationData, EditorViewType.Edit, addressCommunication.Id));
                            }
                            else
                                await Xamarin.Essentials.Clipboard.SetTextAsync(addressCommunication.DialableNumber);
                        }
                        else if (swipedItem != null)
                            grid.IsVisible = true;
                    }
                    else if (swipedItem != null)
                        grid.IsVisible = true;
                }
            }
        }

        /// <summary>
        /// Methode wird aufgerufen, wenn die Ansicht nach unten gezogen wird, um die Daten zu aktualisieren
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void PullToRefresh_Refreshing(object sender, EventArgs e)
        {
            // The paging state is reset before loading so GetItems starts again from the first
            // page. records is emptied and offset goes back to 0, and canLoadMore and limitFull
            // are reset so that scrolling can load more pages again after an earlier end.
            pullToRefresh.IsRefreshing = true;
            records.Clear();
            offset = 0;
            canLoadMore = true;
            limitFull = false;
            UpdateListAndSetCount(await GetItems());
            // IsRefreshing is cleared only after the new records are in the list, so the refresh
            // indicator covers the whole reload.
            pullToRefresh.IsRefreshing = false;
        }

        /// <summary>
        /// für den InfiniteScroll notwendig
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadMoreView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Acts only when LoadMoreView changes to visible.
            if (e.PropertyName == "IsVisible" && dataGrid.LoadMoreView.IsVisible)
            {
                if (CanLoadMoreItems())
                    LoadMoreItems();

                // LoadMoreView is hidden again right away, whether or not items were loaded, so
                // the next time it becomes visible IsVisible changes again and can start the next
                // page.
                dataGrid.LoadMoreView.IsVisible = false;
            }
        }

        #region Listview-Methoden

        /// <summary>
        /// wenn sich die Bildschirmansicht ändert, wird die Spaltenbreite an die entsprechende Ansicht angepasst
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DefaultGridViewPage_SizeChanged(object sender, EventArgs e)
        {
            // Nothing is rescaled before the grid has columns.
            if (dataGrid.Columns != null && dataGrid.Columns.Count > 0)
            {
                // isLandscape works as a first-call marker here: the first size change after the
                // columns exist only sets it, so the first layout does not rescale the columns.
                if (!isLandscape) // verhindert falsches Spaltengröße-Update, wenn die Seite initial geladen wird
                    isLandscape = true;
                else if (deviceDisplayOrientation == DeviceDisplayOrientation.Portrait)
                {
                    // Every later size change flips deviceDisplayOrientation between Portrait and
                    // Landscape. The flip depends only on the stored value, not on the page's
                    // current width and height.
                    deviceDisplayOrientation = DeviceDisplayOrientation.Landscape;
                    // The new helper is built from the page's current width, while this.viewHelper
                    // still holds the helper from the previous width.
                    var updatedViewHelper = new ViewHelper(this.Width); // wichtig, hier die tatsächliche Breite zu nehmen
                    foreach (var c in dataGrid.Columns)
                    {
                        // Each column's ActualWidth is converted with the old helper and converted
                        // back into pixels with the new one, so the column widths are scaled from
                        // the previous page width to the current one.
                        var widthInPercentage = this.viewHelper.GetWidthInPercentage(c.ActualWidth);
                        var newWidthInPixels = updatedViewHelper.GetWidthInPixels(widthInPercentage);
                        c.Width = newWidthInPixels;
                    }
                    // Sizing is run again with the new widths. The old helper is replaced only
                    // after the loop, because every column must still be converted from the
                    // previous width.
                    dataGrid.GridColumnSizer.Refresh(true); // hier das Sizing noch einmal initial updaten
                    this.viewHelper = updatedViewHelper;
                }
                else
                {
                    // Same rescaling as the landscape branch, used when the stored orientation
                    // flips back to Portrait.
                    deviceDisplayOrientation = DeviceDisplayOrientation.Portrait;
                    var updatedViewHelper = new ViewHelper(this.Width); // wichtig, hier die tatsächliche Breite zu nehmen
                    foreach (var c in dataGrid.Columns)
                    {
                        var widthInPercentage = this.viewHelper.GetWidthInPercentage(c.ActualWidth);
                        var newWidthInPixels = updatedViewHelper.GetWidthInPixels(widthInPercentage);
                        c.Width = newWidthInPixels;
                    }
                    dataGrid.GridColumnSizer.Refresh(true); // hier das Sizing noch einmal initial updaten
                    this.viewHelper = updatedViewHelper;
                }
            }
        }

        /// <summary>
        /// Navigation eines markierten Eintrags
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void DataGrid_GridTapped(object sender, GridTappedEventArgs e)
        {
            try
            {
                // Rows whose data is not a BaseItem record are ignored.
                var row = e.RowData;

                if (row is BaseItem item)
                {
                    // In multi-select mode a tap only toggles IsSelected on Messages rows. Other
                    // record types do nothing, and no page is opened.
                    if (multiSelectIsActice)
                    {
                        if (e.RowData is Messages message)
                            message.IsSelected = !message.IsSelected;
                    }
                    else
                    {
                        // Collects the ids of all loaded records in list order. Together with the
                        // tapped id they go into MyExtendedListControl, which is passed to the
                        // message view and the tabbed editor.
                        var oids = new List<string>();

                        foreach (var record in records)
                            if (record is BaseItem baseItem)
                                oids.Add(baseItem.Id);

                        var myExtendedListControl = new MyExtendedListControl(item.Id, oids);

                        var editorViewType = EditorViewType.Edit;

                        Classes.BaseRecordParameter baseRecordParameter = null;

                        // Cases that end in return open their own page, launch an app or show a
                        // notice. Cases that break go on to the generic DefaultTabbedEditorPage
                        // below, possibly with a changed editorViewType or a baseRecordParameter.
                        switch (modul)
                        {
                            case Module.Ticket:
                                Ticket ticket = (Ticket)e.RowData;

                                // Unread tickets are marked read before the generic editor opens.
                                if (!ticket.IsRead)
                                    this.ChangeReadState(ticket.Id);

                                break;
                            case Module.Service:

                                // For service records, CheckService decides which editor mode the
                                // generic editor opens in.
                                editorViewType = await CheckService(item.Id);

                                break;
                            case Module.CommunicationData:

                                AddressCommunication addressCommunication = (AddressCommunication)e.RowData;

                                // Each listed type code opens the phone dialer, a website or the
                                // message editor. Other codes do nothing, and the method always
                                // returns afterwards without opening an editor.
                                switch (addressCommunication.Type)
                                {
                                    case "1": // Telefon
                                    case "2": // Fax
                                        await Xamarin.Essentials.Launcher.OpenAsync("tel:" + addressCommunication.DialableNumber);
                                        break;
                                    case "5": // Webseite
                                        await Xamarin.Essentials.Launcher.OpenAsync("https://" + addressCommunication.Data);
                                        break;
                                    case "4": // E-Mail
                                        await Navigation.PushAsync(new MessageViews.MessageEditorPage(MessageAction.SendTo, addressCommunication.Data));
                                        break;
                                }

                                return;
                            case Module.Message:

                                Messages messages = (Messages)e.RowData;
                                // isUnread is taken before ChangeReadState, so ShowMessagePage
                                // gets the state the message had when it was tapped.
                                bool isUnread = !messages.IsRead;
                                if (isUnread) ChangeReadState(messages.Id);

                                await Navigation.PushAsync(new MessageViews.ShowMessagePage(item.Id, isUnread, myExtendedListControl));

                                return;
                            case Module.TicketAttachment:

                                // Rows that are not a TicketAttachment open nothing.
                                if (e.RowData is TicketAttachment ticketAttachment)
                                {
                                    var documentPage = new DocumentViews.DocumentPage(ticketAttachment.File, null, null, null, null, true);

                                    await Navigation.PushAsync(documentPage.GetPage);
                                }

                                return;
                            case Module.Appointment:

                                // Appointments without an id get only a notice; all others go on
                                // to the generic editor.
                                if (string.IsNullOrEmpty(item.Id))
                                {
                                    await DisplayAlert("Hinweis", "Lokale Termine können derzeit noch nicht angezeigt werden", "Ok");
                                    return;
                                }

                                break;

                            case Module.ProjectInvolvedParty:

                                if (e.RowData is ProjectInvolvedParty party)
                                {
                                    // Opens the tabbed editor for the party's address by its
                                    // AddressId, not for the party record itself.
                                    await Navigation.PushAsync(new DefaultTabbedEditorPage("5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", party.AddressId, null, null, null, EditorViewType.Edit));
                                }

                                return;
                            case Module.ProjectImage:

                                await DisplayAlert("Hinweis", "Für das Modul 'Projekt-Bilder' ist derzeit keine Datensatzansicht möglich", "Ok");

                                return;
                            case Module.Document:

                                // LoadDocument returns an array: the first entry is used as the
                                // file name and the second as the SHA-1 value, and both go to the
                                // tabbed editor.
                                string[] result = await Helper.ServiceHelper.LoadDocument(item.Id);

                                string fileName = result[0];
                                string sha1 = result[1];

                                await Navigation.PushAsync(new DefaultTabbedEditorPage(objectOid, item.Id, fileName, sha1, myExtendedListControl, EditorViewType.Edit));

                                return;
                            case Module.ExternalOrders:

                                await Navigation.PushAsync(new ExternalOrdersViews.TabbedWebshopOrderPage(this, item.Id));

                                return;
                            case Module.AddressContact:

                                // A filter built from the contact id is passed to the generic
                                // editor as its record parameter.
                                baseRecordParameter = new Classes.AddressContactRecordParameter { Filter = await Helper.RecordFilterHelper.GetCommunicationDataFilterAsync(item.Id) };

                                break;
                            case Module.TimeTrackingEntry:

                                // currentVersion is the server version read in AsyncConstructor.
                                // From VersionHelper.NewTimeTrackingVersion on, time tracking
                                // entries open in View mode instead of Edit.
                                if (currentVersion >= VersionHelper.NewTimeTrackingVersion)
                                    editorViewType = EditorViewType.View;

                                break;
                        }

                        // Navigation zum Record-View
                        await Navigation.PushAsync(new DefaultTabbedEditorPage(objectOid, item.Id, null, null, myExtendedListControl, editorViewType, baseRecordParameter));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while preparing or pushing a page shows an alert with the exception
                // message, and the list stays open.
                await DisplayAlert("Systemfehler", ex.Message + " \n Navigation zum Editor fehlgeschlagen", "Ok");
            }
        }

        /// <summary>
        /// Öffnet Menü bei LongPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void DataGrid_GridLongPressed(object sender, GridLongPressedEventArgs e)
        {
            try
            {
                if (e.RowData is BaseItem) // ist der ausgewählte Wert ein Datensatzwert, dann ist hier ein Abbruch
                    return;

                // The menu starts with all four actions and then removes those that do not fit the
                // pressed column.
                var actions = new List<string> { "Gruppierung hinzufügen", "Gruppierung entfernen", "Spalte hinzufügen", "Spalte entfernen" };

                // Once grouping has been added at runtime, the grid's column index is reduced by
                // the number of group descriptions to index into dataGrid.Columns. With two
                // groupings, a press at index 5 maps to column 3.
                var columnIndex = groupingChangedAtRuntime ? e.RowColumnIndex.ColumnIndex - this.dataGrid.GroupColumnDescriptions.Count : e.RowColumnIndex.ColumnIndex;

                // A grid with a single column cannot remove it.
                if (dataGrid.Columns.Count == 1)
                    actions.Remove("Spalte entfernen");

                if (dataGrid.GroupColumnDescriptions.Count > 0)
                {
                    // 'Gruppierung hinzufügen' is offered only for a column that is not grouped
                    // yet, and 'Gruppierung entfernen' only when any grouping exists.
                    if (dataGrid.GroupColumnDescriptions.FirstOrDefault(x => x.ColumnName == dataGrid.Columns[columnIndex].MappingName) != null)
                        actions.Remove("Gruppierung hinzufügen");
                }
                else
                    actions.Remove("Gruppierung entfernen");

                var action = await DisplayActionSheet("Aktion wählen", "Abbrechen", null, actions.ToArray());

                // Dismissing the sheet gives null or the cancel text, and both end the handler.
                if (string.IsNullOrEmpty(action) || action == "Abbrechen")
                    return;

                switch (action)
                {
                    case "Spalte hinzufügen":

                        var listViewFields = new List<ListViewField>();
                        var optionsList = new List<string>();

                        // Only the module's fields that have no column yet are offered, checked by
                        // FieldName through GridContainsColumn.
                        var viewFieldHelper = new DefaultGridView.Helper.ListViewFieldsHelper(modul, false);

                        foreach (var field in viewFieldHelper.ListViewFields)
                        {
                            if (!GridContainsColumn(field.FieldName))
                            {
                                listViewFields.Add(field);
                                optionsList.Add(field.Caption);
                            }
                        }

                        // When every field is already shown, only a notice appears.
                        if (listViewFields.Count == 0)
                        {
                            await DisplayAlert("Hinweis", "Es wurden bereits alle Spalten eingeblendet", "Ok");
                            return;
                        }

                        string result = await DisplayActionSheet("Spalte wählen", "Abbrechen", null, optionsList.ToArray());

                        string selectedFieldName = result;

                        if (string.IsNullOrEmpty(selectedFieldName) || selectedFieldName == "Abbrechen")
                            return;

                        // The chosen caption is mapped back to the first field with that caption.
                        var selectedListViewField = listViewFields.FirstOrDefault(x => x.Caption == selectedFieldName);

                        if (selectedListViewField != null)
                        {
                            GridColumn gridColumn = GetColumnFromField(selectedListViewField);
                            // The new column gets viewHelper.GetWidthInPixels(10). The same width
                            // is taken from the other columns through UpdateColumnWidths with a
                            // negative value before the column is added.
                            gridColumn.Width = viewHelper.GetWidthInPixels(10);

                            // update ActualWidth the other Columns
                            this.UpdateColumnWidths(-gridColumn.Width);

                            this.dataGrid.Columns.Add(gridColumn);
                        }
                        break;
                    case "Spalte entfernen":
                        // ActualWidth is read before RemoveAt because the column is gone
                        // afterwards, and that width is then given back to the remaining columns.
                        var width = this.dataGrid.Columns[columnIndex].ActualWidth;
                        this.dataGrid.Columns.RemoveAt(columnIndex);
                        // hier muss die Breite neu berechnet werden
                        this.UpdateColumnWidths(width);
                        break;
                    case "Gruppierung hinzufügen":

                        var groupColumnDescription = new GroupColumnDescription();
                        // Grouping uses the column's MappingName, the same name compared in the
                        // menu check above.
                        groupColumnDescription.ColumnName = dataGrid.Columns[columnIndex].MappingName;
                        this.dataGrid.GroupColumnDescriptions.Add(groupColumnDescription);
                        // After a grouping is added, the grid allows multiple groupings and turns
                        // multi-sorting off.
                        this.dataGrid.GroupingMode = Syncfusion.SfDataGrid.XForms.GroupingMode.Multiple;
                        this.dataGrid.AllowMultiSorting = false; // Multisorting ist dann nicht mehr möglich
                        // From here on, the column index at the top of this handler is reduced by
                        // the number of group descriptions.
                        this.groupingChangedAtRuntime = true; // muss einmalig ausgeführt werden, damit die Spaltenbreite beim eine andere Berechnung erhält
                        break;
                    case "Gruppierung entfernen":

                        // Removes every grouping at once, not just the one for the pressed column.
                        // groupingChangedAtRuntime stays set.
                        this.dataGrid.GroupColumnDescriptions.Clear();

                        break;
                    case "Summierung hinzufügen":
                    case "Summierung entfernen":
                        break;
                }
            }
            catch (Exception ex) { Helper.ExceptionHelper.ThrowException(ex, "Systemfehler"); }
        }

        /// <summary>
        /// Swipe gestartet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SwipeStarted(object sender, Syncfusion.SfDataGrid.XForms.SwipeStartedEventArgs e)
        {
            // Setting the maximum offset to the full grid width lets the swipe background grow far
            // enough for Grid_PropertyChanged to reach its 60 percent mark.
            this.dataGrid.MaxSwipeOffset = this.dataGrid.Width;
            // Rows that are not BaseItem leave swipedItem null, which the tap handlers and
            // Grid_PropertyChanged treat as nothing to act on.
            this.swipedItem = e.RowData as BaseItem;
            // The direction is stored for Grid_PropertyChanged, where a left swipe deletes and any
            // other direction toggles the read state.
            this.swipeDirection = e.SwipeDirection;
        }

        /// <summary>
        /// Swipe beendet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SwipeEnded(object sender, Syncfusion.SfDataGrid.XForms.SwipeEndedEventArgs e)
        {
            // When a swipe ends, the open offset is limited to 200 for a left swipe and 100
            // otherwise, instead of the full width set in SwipeStarted.
            this.dataGrid.MaxSwipeOffset = e.SwipeDirection == Syncfusion.SfDataGrid.XForms.SwipeDirection.Left ? 200 : 100;
        }
        #endregion
    }
}
