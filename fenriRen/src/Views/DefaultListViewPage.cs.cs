/*
 * Builds and runs the list search for the page's current module, then prepares the loaded rows for
 * display. SearchingMethod picks one record filter, either the saved view filter or a built-in
 * default filter, adds defaultRecordFilter, and passes the result with the search bar text to a
 * search model chosen by modul. The other methods use the returned collection: they sort it, copy
 * it into the shared records collection, group Absence and Appointment rows, and refresh the count
 * label. Most of them share layoutSetting, modul and records. CanLoadMoreItems stops paging at 500
 * records, and SetFilter shows which filter is active, using the same order of precedence as the
 * search.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using fenriRen.Models;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using fenriRen.Helper;
using fenriRen.ViewModels;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.Helper;
using fenriRen.MvvmHelpers;
using fenriRen.EditElements;
using Syncfusion.Data;
using System.Threading.Tasks;
using fenriRen.Schnittstellen;
using fenriRen.SearchModels;

namespace fenriRen.Views
{
    partial class DefaultListViewPage : CustomContentPage, IRefreshView
    {
        /// <summary>
        /// A saved view filter found by CurrentFilterId wins. The built-in default filters are
        /// checked only when no saved filter exists and CurrentDefaultFilterId is non-empty. Every
        /// failure inside, including an unsupported module, comes back to the caller as a plain
        /// Exception carrying the original message.
        /// </summary>
        private async Task<ObservableCollection<object>> SearchingMethod()
        {
            try
            {
                // An empty string is the fallback when no employee id is stored. Only the
                // appointment branches below use it.
                string employeeId = PreferenceHelper.GetValue("employeeId", "");
                RecordFilter recordFilter = null;

                // Wir holen das RecordFilter des Filters
                fenriRen.Models.ViewFilter viewFilter = sqlHelper.GetViewFilter(layoutSetting.CurrentFilterId);
     
                if (viewFilter != null)
                {
                    // Because of the `as` cast, data that does not deserialize to a RecordFilter
                    // leaves recordFilter null, and the search then runs with defaultRecordFilter
                    // alone or with no filter.
                    recordFilter = SerializationHelper.DeserializeObject(typeof(RecordFilter), viewFilter.Data) as RecordFilter;
                }
                else if (!string.IsNullOrEmpty(layoutSetting.CurrentDefaultFilterId))
                {
                    // Den Filter in den internen Filtern suchen
                    DefaultFilterInfo defaultFilterInfo = DefaultFilterHelper.GetDefaultFilters(modul).SingleOrDefault(x => x.DefaultFilterId == layoutSetting.CurrentDefaultFilterId);

                    // SingleOrDefault throws if two default filters share the id. With no match,
                    // recordFilter stays null.
                    if (defaultFilterInfo != null)
                    {
                        recordFilter = defaultFilterInfo.RecordFilter;
                    }
                }

                // The page's fixed filter is always added on top of the user's choice. With no
                // user filter, defaultRecordFilter is used alone. With both, the two are merged by
                // CombineRecordFilter.
                if (defaultRecordFilter != null)
                {
                    recordFilter = (recordFilter != null) ? ConnectionHelper.CombineRecordFilter(recordFilter, defaultRecordFilter) : defaultRecordFilter;
                }

                // Modules call one of three shapes. GetItems3 gets no page size from here.
                // GetItems gets limit. The model-based calls build the text filter and sorting
                // themselves and pass limit and offset directly.
                switch (modul)
                {
                    case Module.Ticket:
                        // The search text, the filter and the layout settings go to the model,
                        // which builds the query from them. No limit or offset is passed from this
                        // page.
                        return new ObservableCollection<object>((await new TicketSearchModel().GetItems3(recordFilter, searchBar.Text, layoutSetting)));
                    case Module.Service:
                        return new ObservableCollection<object>(await new ServiceSearchModel().GetItems3(recordFilter, searchBar.Text, layoutSetting));
                    case Module.Address:
                        return new ObservableCollection<object>(await new AddressSearchModel().GetItems3(recordFilter, searchBar.Text, layoutSetting));
                    case Module.AddressContact:
                        // This shape passes the page's limit first. The rest of the query is built
                        // inside the search model from the filter, text and layoutSetting.
                        return new ObservableCollection<object>(await new AddressContactSearchModel().GetItems(limit, recordFilter, searchBar.Text, layoutSetting));
                    case Module.CommunicationData:
                        // This static call gets no layoutSetting, so sorting and archive settings
                        // from the layout are not passed on.
                        return new ObservableCollection<object>(await AddressCommunicationSearchModel.GetAddressCommunications(limit, recordFilter, searchBar.Text));
                    case Module.Password:
                        return new ObservableCollection<object>(await new PasswordSearchModel().GetItems(limit, recordFilter, searchBar.Text, layoutSetting));
                    case Module.Message:
                        // The onlyUnReadedMessages flag narrows the read state to OnlyUnread.
                        // Otherwise all messages are requested.
                        return new ObservableCollection<object>(await new MessageSearchModel().GetItems3(recordFilter, searchBar.Text, layoutSetting, onlyUnReadedMessages ? ReadStateFilterType.OnlyUnread : ReadStateFilterType.All));
                    case Module.Document:
                        return new ObservableCollection<object>(await new DocumentSearchModel().GetItems3(recordFilter, searchBar.Text, layoutSetting));
                    case Module.Task:
                        return new ObservableCollection<object>(await new TaskSearchModel().GetItems(limit, recordFilter, searchBar.Text, layoutSetting));
                    case Module.ContactNote:
                        return new ObservableCollection<object>(await new ContactNoteSearchModel().GetItems(limit, recordFilter, searchBar.Text, layoutSetting));
                    case Module.SalesOpportunity:
                        return new ObservableCollection<object>(await new SalesOppertunitySearchModel().GetItems(limit, recordFilter, searchBar.Text, layoutSetting));
                    case Module.Absence:
                        return new ObservableCollection<object>(await new AbsenceSearchModel().GetItems3(recordFilter, searchBar.Text, layoutSetting));
                    case Module.CustomerItInventory:
                        return new ObservableCollection<object>(await new CustomerItInventorySearchModel().GetItems(limit, recordFilter, searchBar.Text, layoutSetting));
                    case Module.CustomerItInventorySpecifications:
                        return new ObservableCollection<object>(await new CustomerItInventorySpecificationSearchModel().GetItems(limit, recordFilter, searchBar.Text, layoutSetting));
                    case Module.TicketAttachment:
                        return new ObservableCollection<object>(await new TicketAttachmentSearchModel().GetItems(limit, recordFilter, searchBar.Text, layoutSetting));
                    case Module.Appointment:
                        // In default-appointments mode the search text becomes a Contains
                        // condition on one field. The query uses the layout's sorting and archive
                        // type and pages with limit and offset.
                        if (defaultAppointments)
                        {
                            // CombineRecordFilter gets recordFilter here even when it is null, so
                            // the text condition may be the whole filter.
                            RecordFilter defaultAppointmentsFilter = ConnectionHelper.CombineRecordFilter(recordFilter,
                                ConnectionHelper.GetFilter("162a201a-3a11-4333-bbd6-2d6e8f3fb796", FilterComparisonOperator.Contains, searchBar.Text));
                            return new ObservableCollection<object>(await new AppointmentModel(employeeId, true).GetItems(defaultAppointmentsFilter, 
                                ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection), limit, offset,
                                layoutSetting.DefaultArchiveFilterType, ReadStateFilterType.All, false));
                        }
                        // Outside default mode, appointments are limited to a window from
                        // yearSorting up to two years later. Both bounds are passed as strings
                        // from DateTime.ToString, so a value of yearSorting at the start of year Y
                        // gives bounds at the start of Y and the start of Y+2, inclusive.
                        recordFilter = ConnectionHelper.CombineRecordFilter(recordFilter, ConnectionHelper.GetFilters(new[] { "eac8d708-dd43-46ce-b2e3-5ba98a4c27de",
                                    "eac8d708-dd43-46ce-b2e3-5ba98a4c27de" }, new[] { FilterComparisonOperator.IsGreaterThanOrEqualTo,
                                    FilterComparisonOperator.IsLessThanOrEqualTo }, new[] { yearSorting.ToString(), yearSorting.AddYears(2).ToString() }));
                        // This query asks for up to 500 rows instead of limit. That matches the
                        // 500-record ceiling enforced by CanLoadMoreItems.
                        return new ObservableCollection<object>(await new AppointmentModel(employeeId, true).GetItems(
                                ConnectionHelper.CombineRecordFilter(recordFilter, ConnectionHelper.
                                GetFilter("162a201a-3a11-4333-bbd6-2d6e8f3fb796", FilterComparisonOperator.Contains, searchBar.Text)),
                                ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection),
                                500, offset, layoutSetting.DefaultArchiveFilterType, ReadStateFilterType.All, false));
                    case Module.Project:
                        return new ObservableCollection<object>(await new ProjectSearchModel().GetItems(limit, recordFilter, searchBar.Text, layoutSetting));
                    case Module.ProjectInvolvedParty:
                        // The search text is matched with Contains against a dotted field path.
                        // Sorting, archive type and paging come from layoutSetting, limit and
                        // offset.
                        return new ObservableCollection<object>(await new ProjectInvolvedPartyModel().GetItems(
                            ConnectionHelper.CombineRecordFilter(recordFilter, ConnectionHelper.GetFilter(
                                "151ac8d6-c95a-4af2-9b45-2a580588dd05.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                                FilterComparisonOperator.Contains, searchBar.Text)), ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, 
                                layoutSetting.DefaultSortingDirection), limit, offset, layoutSetting.DefaultArchiveFilterType,
                                ReadStateFilterType.All, false));
                    case Module.ProjectImage:
                        // Same pattern as the other model-based calls: a text Contains condition,
                        // layout sorting and archive type, and limit/offset paging.
                        return new ObservableCollection<object>(await new ProjectImageModel().GetItems(ConnectionHelper.CombineRecordFilter(recordFilter,
                            ConnectionHelper.GetFilter("b58de1a8-6a27-4091-a78e-8acb98bbeea2", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection), limit, offset, 
                            layoutSetting.DefaultArchiveFilterType, ReadStateFilterType.All, false));
                    case Module.ProjectPhase:
                        // Same pattern as the other model-based calls, with a different field for
                        // the text condition.
                        return new ObservableCollection<object>(await new ProjectPhaseModel().GetItems(ConnectionHelper.CombineRecordFilter(recordFilter,
                            ConnectionHelper.GetFilter("cd9ff3a7-ca9a-4956-95d8-59999d353ad4", FilterComparisonOperator.Contains, searchBar.Text)), 
                            ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid, layoutSetting.DefaultSortingDirection), limit, offset, 
                            layoutSetting.DefaultArchiveFilterType, ReadStateFilterType.All, false));
                    case Module.Transaction:
                        return new ObservableCollection<object>(await new TransactionSearchModel().GetItems(limit, recordFilter, searchBar.Text, layoutSetting));
                    case Module.Product:
                        return new ObservableCollection<object>(await new ProductSearchModel().GetItems3(recordFilter, searchBar.Text, layoutSetting));
                    case Module.TransactionPosition:
                        // Transaction positions ignore the layout's sorting and archive settings.
                        // They use a fixed ascending sort and include current and archived rows.
                        RecordFilter recordFilterTest = ConnectionHelper.CombineRecordFilter(recordFilter, ConnectionHelper.GetFilter("78249a1a-5cbb-44f7-8c1a-a0d02a1e95df",
                                FilterComparisonOperator.Contains, searchBar.Text));
                        // The arguments -1 and 0 are passed where other branches pass limit and
                        // offset, so this query is not paged from this page.
                        return new ObservableCollection<object>(await new TransactionPositionModel().GetItems(recordFilterTest, 
                            ConnectionHelper.GetSorting("67d4aa13-4907-4017-9bfa-fe0595d0de4e", SortingDirection.Ascending),
                            -1, 0, ArchiveFilterType2.CurrentAndArchived, ReadStateFilterType.All, false));
                    case Module.Contract:
                        return new ObservableCollection<object>(await new ContractSearchModel().GetItems(limit, recordFilter, searchBar.Text, layoutSetting));
                    case Module.BillBookEntry:
                        return new ObservableCollection<object>(await new BillBookEntrySearchModel().GetItems(limit, recordFilter, searchBar.Text, layoutSetting));
                    case Module.BillBookEntriesPayment:
                        return new ObservableCollection<object>(await new BillBookEntriesPaymentModel().GetItems(ConnectionHelper.CombineRecordFilter(recordFilter,
                            ConnectionHelper.GetFilter("e3bf11e7-82ee-4a8b-9d42-d6f02bd2e15c", FilterComparisonOperator.Contains, searchBar.Text)), 
                            ConnectionHelper.GetSorting("67d4aa13-4907-4017-9bfa-fe0595d0de4e", SortingDirection.Ascending),
                            limit, offset, layoutSetting.DefaultArchiveFilterType, ReadStateFilterType.All, false));
                    case Module.ExternalOrders:
                        // Two Equals conditions are built pairwise from the three arrays, matching
                        // index to index: the stored user id (empty if none is stored) and the
                        // literal status text "in Erfassung".
                        RecordFilter recordFilter2 = ConnectionHelper.GetFilters(new[] { "d1c64727-e6e1-4919-99b3-6a0191432f02", "ffd2664a-3621-49a7-85ab-cd0642efb332" },
                            new[] { FilterComparisonOperator.Equals, FilterComparisonOperator.Equals }, new[] { PreferenceHelper.GetValue("userId", ""), "in Erfassung" });
                        // The fixed conditions are the first argument and the user's filter the
                        // second, the reverse of the other branches.
                        return new ObservableCollection<object>(await new ExternalOrdersSearchModel().GetItems3(ConnectionHelper.CombineRecordFilter(recordFilter2,
                            recordFilter), searchBar.Text, layoutSetting));
                    case Module.TimeTrackingEntry:
                        return new ObservableCollection<object>(await new TimeTrackingEntrySearchModel().GetItems(recordFilter, searchBar.Text, layoutSetting));
                    case Module.ServicesGoods:
                        // This branch also uses a fixed ascending sort field instead of the
                        // layout's sorting, but keeps the layout's archive type and limit/offset
                        // paging.
                        return new ObservableCollection<object>(await new ServicesGoodsModel().GetItems(ConnectionHelper.CombineRecordFilter(recordFilter,
                            ConnectionHelper.GetFilter("08d1d99a-16b2-4027-a5ae-4afd1a63d662.de3879c7-9049-4d23-8871-64b716563a26", 
                            FilterComparisonOperator.Contains, searchBar.Text)), ConnectionHelper.GetSorting("4c615731-8336-4f85-a9f6-40a6fa6dc4d1", 
                            SortingDirection.Ascending), limit, offset, layoutSetting.DefaultArchiveFilterType, ReadStateFilterType.All, false));
                    // A module with no case here is reported by name. The catch below rethrows it
                    // as a message-only Exception.
                    default:
                        throw new Exception($"ListViewModul '{modul}' is not supported");
                }
            }
            catch (Exception ex)
            {
                // A new Exception is created from the message alone, so callers get neither the
                // original exception type nor its inner exception.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sorts on the client by the layout's default sorting field and direction. SortingHelper
        /// decides per module how that field is read from the rows.
        /// </summary>
        private ObservableCollection<object> GetListSorted(ObservableCollection<object> list)
        {
            return SortingHelper.GetSortedList(modul, list, layoutSetting.DefaultSortingFieldOid,
                                               layoutSetting.DefaultSortingDirection);
        }

        /// <summary>
        /// The existing records instance is emptied and refilled instead of replaced, so views
        /// bound to it keep their binding. Unlike UpdateListAndSetCount, the count label is not
        /// touched.
        /// </summary>
        private void UpdateList(ObservableCollection<object> list)
        {
            records.Clear();
            foreach (object item in list)
            {
                records.Add(item);
            }
        }

        #region GroupedList ändern
        /// <summary>
        /// Groups are added only for Absence and for Appointment outside default-appointments mode.
        /// Other modules get no groups but still set records and the count. GroupingItems is
        /// appended to here and not cleared.
        /// </summary>
        private void ChangeDefaultListToGroupingList(ObservableCollection<object> list)
        {
            try
            {
                if (list != null && list.Count > 0)
                {
                    // The casts assume every row is an Absence. Any other row type throws
                    // InvalidCastException, which the catch below hands to ExceptionHelper.
                    if (modul == Module.Absence)
                    {
                        // Rows are ordered by Status first, and GroupBy keeps first-seen key
                        // order, so group order follows the lowest Status in each group.
                        // Upper-casing the key merges names that differ only by case, such as
                        // "Open" and "OPEN".
                        foreach (Grouping<string, object> absenceGroup in list.OrderBy(absence => ((Absence)absence).Status)
                            .GroupBy(absence => ((Absence)absence).StatusName.ToUpperInvariant()).Select(absenceGroup => new Grouping<string, object>(absenceGroup.Key, absenceGroup)))
                        {
                            // Each group from the query is rewrapped with the same key and items
                            // before it is added.
                            var groupedItems = new Grouping<string, object>(absenceGroup.Key, absenceGroup.Items);
                            GroupingItems.Add(groupedItems);
                        }
                    }
                    else if (modul == Module.Appointment && !defaultAppointments)
                    {
                        var appointments = list;
                        // The layout direction sets the Begin order, and through first-seen
                        // grouping it also sets the order of the BeginGroupingValue groups, oldest
                        // or newest first.
                        if (layoutSetting.DefaultSortingDirection == SortingDirection.Ascending)
                        {
                            foreach (Grouping<string, object> appointmentGroup in appointments.OrderBy(appointment => ((Appointment)appointment).Begin)
                                .GroupBy(appointment => ((Appointment)appointment).BeginGroupingValue.ToUpperInvariant()).Select(appointmentgroup => new Grouping<string, object>(appointmentgroup.Key, appointmentgroup)))
                            {
                                var groupedItems = new Grouping<string, object>(appointmentGroup.Key, appointmentGroup.Items);
                                GroupingItems.Add(groupedItems);
                            }
                        }
                        else
                        {
                            // Descending mirrors the ascending branch, so the newest Begin and its
                            // group come first.
                            foreach (Grouping<string, object> appointmentGroup in appointments.OrderByDescending(appointment => ((Appointment)appointment).Begin)
                                .GroupBy(appointment => ((Appointment)appointment).BeginGroupingValue.ToUpperInvariant()).Select(appointmentgroup => new Grouping<string, object>(appointmentgroup.Key, appointmentgroup)))
                            {
                                var groupedItems = new Grouping<string, object>(appointmentGroup.Key, appointmentGroup.Items);
                                GroupingItems.Add(groupedItems);
                            }
                        }
                    }

                    // The grouped rows are the page's records too, so OnAppearing sees them loaded.
                    // The count is updated only when the list has items. For an empty or null
                    // list, countLabel keeps its previous value.
                    records = list;
                    // The count is the number of rows, not the number of groups.
                    countLabel.Text = list.Count.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any error while grouping, such as a row of the wrong type, is passed to
                // ExceptionHelper under the caption "Systemfehler".
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }
        #endregion


        #region Kann mehr geladen werden
        /// <summary>
        /// Takes an object argument it ignores, so the check fits a delegate that passes a
        /// parameter.
        /// </summary>
        private bool CanLoadMoreItems2(object obj)
        {
            return CanLoadMoreItems();
        }

        /// <summary>
        /// Loading stops when canLoadMore is off or records reaches 500. At 499 rows it still
        /// returns true. At 500 or more it returns false, and the first time it does so it shows a
        /// notice.
        /// </summary>
        private bool CanLoadMoreItems()
        {
            if (!canLoadMore)
            {
                return false;
            }

            if (records.Count < 500)
            {
                return true;
            }

            if (!limitFull)
            {
                // limitFull keeps the notice to one showing. The alert is not awaited, so the
                // method returns without waiting for the user.
                DisplayAlert("", "Sie können höchstens 500 Datensätze laden", "Ok");
            }

            // Once set here, limitFull is not reset in this code, so later calls at the limit
            // return false silently.
            limitFull = true;
            return false;
        }
        #endregion

        /// <summary>
        /// Each appointment is changed in place. The returned list is new but holds the same
        /// objects, so callers holding the input see the new values too.
        /// </summary>
        private List<Appointment> ConvertLocalAppointmentsToCorrectListViewAppointments(List<Appointment> appointments)
        {
            List<Appointment> list = new List<Appointment>();
            foreach (var appointment in appointments)
            {
                // Computes the group key used by the appointment grouping, plus display texts that
                // depend on FullDay.
                appointment.BeginGroupingValue = ConnectionHelper.GetAppointmentGroupingValue(appointment.Begin);
                appointment.BeginDisplayValue = ConnectionHelper.GetAppointmentBeginFullDayDisplayValue(appointment.Begin, appointment.FullDay);
                appointment.EndDisplayValue = ConnectionHelper.GetAppointmentEndDisplayValue(appointment.End, appointment.FullDay);

                // The time is read once per appointment, so a long list may compare against
                // slightly different moments.
                var now = DateTime.Now;
                // Both comparisons are strict, so an appointment starting or ending exactly now is
                // not flagged.
                if (now > appointment.Begin && now < appointment.End)
                {
                    appointment.IsNow = true;
                }
                else
                {
                    appointment.IsNow = false;
                }
                list.Add(appointment);
            }

            return list;
        }

        /// <summary>
        /// Only rows that are Messages get the multi-select flag. Other rows are skipped. Swiping
        /// is turned off so a swipe does not act on a row while selecting.
        /// </summary>
        private void ActivateMutliSelectAndUpdateList()
        {
            foreach (var item in records)
            {
                var message = item as Messages;
                if (message != null)
                {
                    message.ShowMultiSelect = true;
                }
            }
            listView.AllowSwiping = false;
        }


        /// <summary>
        /// Refills records in place, points whichever views exist at it, and sets the label from
        /// the new row count.
        /// </summary>
        private void UpdateListAndSetCount(ObservableCollection<object> list)
        {
            records.Clear();
            foreach (var item in list)
            {
                records.Add(item);
            }

            // Each view may be null depending on how the page was built, so each is checked
            // separately.
            if (dataGrid != null)
            {
                dataGrid.ItemsSource = records;
            }
            if (listView != null)
            {
                listView.ItemsSource = records;
            }
            if(groupedListView != null)
            {
                groupedListView.ItemsSource = records;
            }

            countLabel.Text = records.Count.ToString();
        }

        /// <summary>
        /// Converts the layout's direction to the grid's sort direction. Anything other than
        /// Ascending maps to Descending.
        /// </summary>
        private ListSortDirection GetConvertedSortingDirection(SortingDirection sortingDirection)
        {
            return sortingDirection == SortingDirection.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending;
        }

        /// <summary>
        /// Reverse conversion, with the same fallback to Descending.
        /// </summary>
        private SortingDirection GetConvertedSortingDirection2(ListSortDirection sortingDirection)
        {
            return sortingDirection == ListSortDirection.Ascending ? SortingDirection.Ascending : SortingDirection.Descending;
        }

        /// <summary>
        /// Follows the same precedence as SearchingMethod, so the label names the filter the search
        /// actually uses. A default filter id with no match falls back to the "[Keiner]" display,
        /// just as having no filter does.
        /// </summary>
        private void SetFilter()
        {
            fenriRen.Models.ViewFilter viewFilter = sqlHelper.GetViewFilter(layoutSetting.CurrentFilterId);
            if (viewFilter != null)
            {
                // The highlight color marks that a saved filter is in effect.
                listViewFilterControl.BackgroundColor = ColorHelper.GetColor;
                listViewFilterControl.FilterContent.FilterNameLabel.Text = viewFilter.Name;
            }
            else if (!string.IsNullOrEmpty(layoutSetting.CurrentDefaultFilterId))
            {
                // Den Filter in den internen Filtern suchen
                DefaultFilterInfo defaultFilterInfo = DefaultFilterHelper.GetDefaultFilters(modul).SingleOrDefault(x => x.DefaultFilterId == layoutSetting.CurrentDefaultFilterId);

                if (defaultFilterInfo != null)
                {
                    listViewFilterControl.BackgroundColor = ColorHelper.GetColor;
                    listViewFilterControl.FilterContent.FilterNameLabel.Text = defaultFilterInfo.FilterName;
                }
                else
                {
                    // A stored default id that no longer matches a built-in filter is shown as no
                    // filter, matching the search, which then runs without it.
                    listViewFilterControl.BackgroundColor = Color.LightGray;
                    listViewFilterControl.FilterContent.FilterNameLabel.Text = "[Keiner]";
                }
            }
            else
            {
                listViewFilterControl.BackgroundColor = Color.LightGray;
                listViewFilterControl.FilterContent.FilterNameLabel.Text = "[Keiner]";
            }
        }
    }
}
