/*
 * Loads the rows for this list page, either from the active search or from the web-service model
 * that matches the page's module. Outside search mode it builds one record filter: a saved view
 * filter, or else a default filter, merged with the page's fixed defaultRecordFilter. It then
 * sorts by the layout's default field and pages with the shared limit and offset. Appointments and
 * external orders add extra filters, and appointments can also take device calendar entries. All
 * inputs come from fields of the partial class, such as isSearching, layoutSetting, modul, limit
 * and offset, so they must be set before the call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.ViewModels;
using fenriRen.Views.DefaultEditor;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.Helper;
using fenriRen.Views.MenuViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Syncfusion.Data.Extensions;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfPullToRefresh.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views
{
    partial class DefaultListViewPage : CustomContentPage, IRefreshView
    {
        /// <summary>
        /// Returns a new collection on each call rather than filling the bound one, so the caller
        /// decides whether to replace or append. Each switch branch either assigns itemSource or
        /// throws, which is what lets the final return compile without an initial value.
        /// </summary>
        private async Task<ObservableCollection<object>> GetItems()
        {
            // Every failure in the body, including the unsupported-module throw below, ends in the
            // catch at the bottom.
            try
            {
                // Read from preferences with an empty default; only the Appointment branch uses
                // it, as the first AppointmentModel constructor argument.
                var mitarbeiterId = PreferenceHelper.GetValue("employeeId", "");
                ObservableCollection<object> itemSource;
                // Search mode returns early, so the saved filters, default sorting and module
                // dispatch below have no effect on search results.
                if (isSearching)
                {
                    // Whatever filtering and paging SearchingMethod applies is its own; none of
                    // the fields prepared below reach it.
                    var Collection = await SearchingMethod();
                    // GetListSorted runs only when no dataGrid exists; with a grid the search
                    // results keep the order SearchingMethod returned.
                    if (dataGrid == null)
                    {
                        Collection = GetListSorted(Collection);
                    }
                    // A null search result becomes an empty collection, so this path never hands
                    // null to the caller.
                    itemSource = Collection != null ? new ObservableCollection<object>(Collection) : new ObservableCollection<object>();
                    return itemSource;
                }
                // Stays null when neither a saved view filter nor a matching default filter is
                // found and no defaultRecordFilter is set, and null is then passed on to the
                // model.
                RecordFilter recordFilter = null;

                // The saved view filter wins. The else-if below means the default filter is looked
                // up only when no view filter exists for CurrentFilterId.
                ViewFilter viewFilter = sqlHelper.GetViewFilter(layoutSetting.CurrentFilterId);
                if (viewFilter != null)
                {
                    // The stored Data is deserialized as a RecordFilter; the as-cast yields null
                    // instead of throwing if the result has another type, which leaves
                    // recordFilter null.
                    recordFilter = SerializationHelper.DeserializeObject(typeof(RecordFilter), viewFilter.Data) as
                        RecordFilter;
                }
                else if (!string.IsNullOrEmpty(layoutSetting.CurrentDefaultFilterId))
                {
                    // SingleOrDefault returns null when no default filter has this id, but throws
                    // if two share it. That throw is then caught and rethrown at the bottom like
                    // any other failure.
                    var defaultFilter = DefaultFilterHelper.GetDefaultFilters(modul)
                        .SingleOrDefault(x => x.DefaultFilterId == layoutSetting.CurrentDefaultFilterId);
                    if (defaultFilter != null)
                    {
                        // Only the RecordFilter of the chosen default filter is taken over; its
                        // other members are not used here.
                        recordFilter = defaultFilter.RecordFilter;
                    }
                }


                // The page's fixed filter is always applied on top of the user's choice. For
                // example, view filter A with defaultRecordFilter B gives CombineRecordFilter(A,
                // B), no A gives B alone, and no B leaves A unchanged.
                if (defaultRecordFilter != null)
                {
                    recordFilter = recordFilter != null
                        ? ConnectionHelper.CombineRecordFilter(recordFilter, defaultRecordFilter)
                        : defaultRecordFilter;
                }

                // Sorting comes only from the layout's default field and direction; the same
                // object goes to every module branch.
                var recordSorting = ConnectionHelper.GetSorting(layoutSetting.DefaultSortingFieldOid,
                    layoutSetting.DefaultSortingDirection);

                // Each case creates a new model, awaits its GetItems and wraps the resulting list.
                // Most cases pass the same five arguments, so a new module usually only needs its
                // own case here.
                switch (modul)
                {
                    // Tickets take two extra arguments: read state fixed to All and a trailing
                    // true.
                    case Module.Ticket:
                        var tickets = await new TicketModel(layoutSetting).GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType,
                            ReadStateFilterType.All,
                            true);

                        // The returned list is copied into a new ObservableCollection of object so
                        // every module yields the same collection type.
                        itemSource = new ObservableCollection<object>(tickets);
                        break;

                    // Service, like Ticket, Message, Task and ContactNote, builds its model from
                    // layoutSetting; the other models are built without arguments.
                    case Module.Service:
                        var services = await new ServiceModel(layoutSetting).GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(services);
                        break;

                    case Module.Address:
                        var addresses = await new AddressModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(addresses);
                        break;

                    case Module.AddressContact:
                        var addressesContacts = await new AddressContactModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(addressesContacts);
                        break;

                    case Module.CommunicationData:
                        var addressCommunication = await new AddressCommunicationModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(addressCommunication);
                        break;

                    case Module.Password:
                        var passwords = await new PasswordModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(passwords);
                        break;

                    // Unlike Ticket, the read-state argument follows onlyUnReadedMessages:
                    // OnlyUnread when it is set, otherwise All.
                    case Module.Message:
                        var messages = await new MessageModel(layoutSetting).GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType,
                            onlyUnReadedMessages ? ReadStateFilterType.OnlyUnread : ReadStateFilterType.All,
                            true);
                        itemSource = new ObservableCollection<object>(messages);
                        break;

                    case Module.Document:
                        var documents = await new DocumentModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(documents);
                        break;

                    case Module.Task:
                        var tasks = await new TaskModel(layoutSetting).GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(tasks);
                        break;

                    case Module.ContactNote:
                        var contactNotes = await new ContactNoteModel(layoutSetting).GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(contactNotes);
                        break;

                    case Module.SalesOpportunity:
                        var salesOppertunities = await new SalesOppertunityModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(salesOppertunities);
                        break;

                    case Module.Absence:
                        var Obsenses = await new AbsenceModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(Obsenses);
                        break;

                    case Module.CustomerItInventory:
                        var customerItInventories = await new CustomerItInventoryModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(customerItInventories);
                        break;

                    case Module.CustomerItInventorySpecifications:
                        var customerItInventorySpecifications = await new CustomerItInventorySpecificationModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(customerItInventorySpecifications);
                        break;

                    case Module.TicketAttachment:
                        var ticketAttachments = await new TicketAttachmentsModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(ticketAttachments);
                        break;

                    // Appointments have two paths. With defaultAppointments set they page like the
                    // other modules; otherwise they get a wider fetch, an optional date window and
                    // optional device entries.
                    case Module.Appointment:
                        List<Appointment> appointments;
                        // This path uses the normal limit and offset and adds no date window or
                        // device entries.
                        if (defaultAppointments)
                        {
                            appointments = await new AppointmentModel(mitarbeiterId, true).GetItems(
                                recordFilter,
                                recordSorting,
                                limit,
                                offset,
                                layoutSetting.DefaultArchiveFilterType);
                            itemSource = new ObservableCollection<object>(appointments);
                        }
                        else
                        {
                            // The window is added only when the filter holds exactly one item. A
                            // null filter makes the null-conditional chain null, which is not
                            // equal to 1, so no window is added; two or more items also skip it.
                            if (recordFilter?.Items?.Length == 1)
                            {
                                // Adds two conditions on the same field, greater-or-equal
                                // yearSorting and less-or-equal yearSorting plus two years, both
                                // as strings from ToString. If yearSorting is date D, rows between
                                // D and D plus two years, bounds included, pass the added
                                // conditions.
                                recordFilter = ConnectionHelper.CombineRecordFilter(recordFilter,
                                    ConnectionHelper.GetFilters(
                                        new[]
                                        {
                                            "eac8d708-dd43-46ce-b2e3-5ba98a4c27de", //BeginOn
                                            "eac8d708-dd43-46ce-b2e3-5ba98a4c27de" //BeginOn
                                        },
                                        new[]
                                        {
                                            FilterComparisonOperator.IsGreaterThanOrEqualTo, //BeginOn
                                            FilterComparisonOperator.IsLessThanOrEqualTo //BeginOn
                                        }, new[]
                                        {
                                            yearSorting.ToString(),
                                            yearSorting.AddYears(2).ToString()
                                        }));
                            }

                            // This call asks for up to 1000 rows instead of the page's limit,
                            // while offset is still passed unchanged.
                            appointments = await new AppointmentModel(mitarbeiterId, true).GetItems(
                                recordFilter,
                                recordSorting,
                                1000,
                                offset,
                                layoutSetting.DefaultArchiveFilterType);

                            // The server appointments come first in the collection; device entries
                            // are appended after them below.
                            itemSource = new ObservableCollection<object>(appointments);


                            // Device appointments are merged only in the non-default path and only
                            // when the setting allows it.
                            if (setting.ShowDeviceAppointments)
                            {
                                // The device service is resolved through DependencyService on each
                                // call and its result is awaited before the null check.
                                var localappointments = await DependencyService.Get<IDeviceService>().GetAppointments();
                                // A null or empty device list adds nothing, so the server
                                // appointments are returned unchanged.
                                if (localappointments != null && localappointments.Count != 0)
                                {
                                    // Entries are converted to the list's appointment form before
                                    // they are added. No sorting happens here, so they stay after
                                    // the server rows.
                                    foreach (var appointment in ConvertLocalAppointmentsToCorrectListViewAppointments(localappointments))
                                    {
                                        itemSource.Add(appointment);
                                    }
                                }
                            }
                        }
                        break;

                    case Module.Project:
                        var projects = await new ProjectModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(projects);
                        break;

                    case Module.ProjectInvolvedParty:
                        var projectInvolvedParties = await new ProjectInvolvedPartyModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(projectInvolvedParties);
                        break;


                    case Module.ProjectImage:
                        var projectImages = await new ProjectImageModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(projectImages);
                        break;

                    case Module.ProjectPhase:
                        var projectPhases = await new ProjectPhaseModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(projectPhases);
                        break;

                    case Module.Transaction:
                        var transactions = await new TransactionModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(transactions);
                        break;

                    case Module.Product:
                        var products = await new ProductModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(products);
                        break;


                    // Transaction positions ignore the page's paging and archive setting: -1 and 0
                    // are passed for limit and offset, and CurrentAndArchived is used whatever the
                    // layout's DefaultArchiveFilterType says.
                    case Module.TransactionPosition:
                        var transactionPositions = await new TransactionPositionModel().GetItems(
                            recordFilter,
                            recordSorting,
                            -1,
                            0,
                            ArchiveFilterType2.CurrentAndArchived);
                        itemSource = new ObservableCollection<object>(transactionPositions);
                        break;

                    case Module.Contract:
                        var contracts = await new ContractModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(contracts);
                        break;

                    case Module.BillBookEntry:
                        var billBookEntries = await new BillBookEntriesModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(billBookEntries);
                        break;

                    case Module.AddressLocation:
                        var addressLocation = await new AddressLocationModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(addressLocation);
                        break;

                    case Module.BillBookEntriesPayment:
                        var billBookEntriesPayment = await new BillBookEntriesPaymentModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(billBookEntriesPayment);
                        break;

                    // Builds three conditions that pair by index across the three arrays. The
                    // first field must equal the stored userId, which is empty if none is saved.
                    // The second must equal the literal text given. The third must be blank, and
                    // its empty value is only a placeholder for the IsBlank operator.
                    case Module.ExternalOrders:
                        var userFilter = ConnectionHelper.GetFilters(new string[]
                            {
                                "d1c64727-e6e1-4919-99b3-6a0191432f02",
                                "ffd2664a-3621-49a7-85ab-cd0642efb332",
                                "88cff3ad-6b47-4d87-8f58-37f070f65869"
                            },
                            new FilterComparisonOperator[]
                            {
                                FilterComparisonOperator.Equals,
                                FilterComparisonOperator.Equals,
                                FilterComparisonOperator.IsBlank
                            },
                            new string[]
                            {
                                PreferenceHelper.GetValue("userId", ""),
                                "in Erfassung","",
                            });

                        // The user filter is passed first and the page's recordFilter second.
                        // recordFilter may be null here, because, unlike the defaultRecordFilter
                        // merge above, no null check guards this call.
                        var externalorders = await new ExternalOrderModel().GetItems(
                            ConnectionHelper.CombineRecordFilter(userFilter, recordFilter),
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(externalorders);
                        break;

                    case Module.TimeTrackingEntry:
                        var timetrackingentries = await new TimeTrackingEntryModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(timetrackingentries);
                        break;

                    case Module.ServicesGoods:
                        var servicesgoods = await new ServicesGoodsModel().GetItems(
                            recordFilter,
                            recordSorting,
                            limit,
                            offset,
                            layoutSetting.DefaultArchiveFilterType);
                        itemSource = new ObservableCollection<object>(servicesgoods);
                        break;

                    // Any module without a case ends here; the message names the module so the
                    // missing case can be found.
                    default:
                        throw new Exception($"ListViewModul: {modul} is not supported. (GetItems)");
                }

                // Reached only from the break of a non-search branch; the search path has already
                // returned.
                return itemSource;
            }
            catch (Exception Ex)
            {
                // Callers receive a plain Exception with only the original message text; the
                // original exception type, inner exception and stack trace are not carried along.
                throw new Exception(Ex.Message);
            }
        }


    }
}
