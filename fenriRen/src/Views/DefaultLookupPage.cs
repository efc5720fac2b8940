/*
 * Shows a searchable list of records from one module and hands the tapped record back to whichever
 * caller opened it. Either constructor stores its inputs and calls AsyncConstructor, which places
 * the search bar above the list, wires the handlers, loads the first page and picks a cell
 * template by module. Browsing pulls pages through GetItemsAndSetPageTitle using the shared offset
 * and limit. InfiniteScrollCollection keeps asking for pages until a short page arrives or 500
 * rows are held. Searching switches the source to SearchingMethod, which returns a single result
 * set. The fields offset, canLoadMore, isSearching and List are shared by the scroll callbacks and
 * every event handler, so each handler resets the ones it needs before reloading.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.SearchModels;
using fenriRen.ViewModels;
using fenriRen.ViewModels.SelectModels;
using fenriRen.Views.CSViews;
using fenriRen.Views.CSViews.ListViewCells;
using fenriRen.Views.MenuViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Syncfusion.SfSchedule.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Extended;
using Xamarin.Forms.Internals;
using User = fenriRen.WebService.WebServiceModels.User;

namespace fenriRen.Views
{
    using Enums = fenriRen.Views.DefaultEditor.Enums;
    /// <summary>
    /// A page that lists records of one module so one can be picked. Tapping an item pops this page
    /// or removes it from the navigation stack, so the page expects to have been pushed onto one.
    /// </summary>
    internal class DefaultLookupPage : BaseContentPage
    {
        /// <summary>
        /// Backing collection shown by listView. Every reload clears and refills this same instance
        /// and assigns it again as ItemsSource, and OnCanLoadMore compares its Count with the
        /// 500-row cap.
        /// </summary>
        private InfiniteScrollCollection<object> List { get; set; }
        /// <summary>
        /// Row offset sent with each browse request. It starts at 0, grows by limit on each
        /// scroll-triggered load and is set back to 0 by refresh, search and clearing the search
        /// text. With limit 50 the requests use 0, 50, 100 and so on.
        /// </summary>
        private int offset;
        /// <summary>
        /// Becomes false once a browse page comes back shorter than limit. Clearing the search
        /// text or a pull-to-refresh sets it back to true.
        /// </summary>
        private bool canLoadMore;
        /// <summary>
        /// Set the first time the 500-row cap blocks a load, so the cap alert appears only once.
        /// Nothing in this class clears it again.
        /// </summary>
        private bool limitFull;
        /// <summary>
        /// Page size read from the preference key "limit", falling back to 50. It is both the size
        /// of every request and the threshold that marks a page as short.
        /// </summary>
        private readonly int limit;
        /// <summary>
        /// Decides which model is queried, which search runs, which cell template is used and how a
        /// tapped item is read.
        /// </summary>
        private readonly Enums.Module modul;
        /// <summary>
        /// Used as the page Title and as the prefix of the count shown in the search bar
        /// placeholder.
        /// </summary>
        private readonly string title;
        /// <summary>
        /// Filter applied to most browse and search requests. Some modules pass null or only the
        /// search filter instead, and EMailAccount splits it in two.
        /// </summary>
        private readonly RecordFilter defaultRecordFilter;
        /// <summary>
        /// True after the search button is pressed and false again when the text is cleared. While
        /// it is true, GetItemsAndSetPageTitle runs SearchingMethod and scroll-triggered loads add
        /// nothing.
        /// </summary>
        private bool isSearching;

        /// <summary>
        /// Receives the chosen value when neither editFilterField nor editDetailData is set, which
        /// can only happen with the first constructor.
        /// </summary>
        private readonly IEditLookUpViewCell editLookUpViewCell;
        /// <summary>
        /// Optional target given to the first constructor. When present, the tapped item is added
        /// to it instead of being set on editLookUpViewCell.
        /// </summary>
        private readonly IEditDetailData editDetailData;
        /// <summary>
        /// Only set by the second constructor. When present and the tapped item is a BaseItem, it
        /// takes priority over the other two targets.
        /// </summary>
        private readonly IEditFilterField editFilterField;
        /// <summary>
        /// Field identifier passed back to editFilterField together with the chosen item's Id and
        /// Name.
        /// </summary>
        private readonly string filterFieldOid;

        private readonly ListView listView;
        private readonly BaseSearchBar searchBar;

        /// <summary>
        /// Opens the lookup for an edit cell, or for detail data if editDetailData is given. The
        /// caller supplies the title and the module directly.
        /// </summary>
        public DefaultLookupPage(string title, Enums.Module module, RecordFilter defaultRecordFilter, IEditLookUpViewCell editLookUpViewCell, IEditDetailData editDetailData = null)
        {
            canLoadMore = true;
            // Read before AsyncConstructor runs, because the first page request already uses
            // limit.
            limit = Preferences.Get("limit", 50);
            // ListView
            listView = new ListView
            {
                IsPullToRefreshEnabled = true,
                IsRefreshing = false,
                RefreshAllowed = true,
                HasUnevenRows = true,
                BackgroundColor = DesignHelper.GetTheme() == Xamarin.Essentials.AppTheme.Dark ? Color.FromHex("3D3D3D") : Color.White,
            };

            // Searchbar
            searchBar = new BaseSearchBar { Placeholder = "Suche" };

            // These fields must be assigned before AsyncConstructor is called below, because it
            // reads title synchronously and the first fetch uses modul and defaultRecordFilter.
            this.title = title;
            this.modul = module;
            this.editLookUpViewCell = editLookUpViewCell;
            this.editDetailData = editDetailData;
            this.defaultRecordFilter = defaultRecordFilter;

            // Not awaited. The async void method runs synchronously up to its first await, so the
            // layout, handlers and List exist when the constructor returns, while the first page
            // and the item template arrive later.
            AsyncConstructor();
        }

        /// <summary>
        /// Opens the lookup for a filter field. The module and title are derived from objectOid
        /// instead of being passed in, and editLookUpViewCell and editDetailData stay null.
        /// </summary>
        public DefaultLookupPage(string fieldOid, string objectOid, RecordFilter defaultRecordFilter, IEditFilterField editFilterField)
        {
            canLoadMore = true;
            limit = Preferences.Get("limit", 50);

            // ListView
            listView = new ListView
            {
                IsPullToRefreshEnabled = true,
                IsRefreshing = false,
                RefreshAllowed = true,
                HasUnevenRows = true,
                BackgroundColor = DesignHelper.GetTheme() == Xamarin.Essentials.AppTheme.Dark ? Color.FromHex("3D3D3D") : Color.White,
            };

            // Searchbar
            searchBar = new BaseSearchBar { Placeholder = "Suche" };

            // modul has to be resolved first, because the plural title is looked up from it.
            modul = BusinessObjectHelper.GetModuleByObjectId(objectOid);
            title = BusinessObjectHelper.GetPluralModuleNameByModule(modul);
            this.defaultRecordFilter = defaultRecordFilter;
            this.editFilterField = editFilterField;
            filterFieldOid = fieldOid;

            AsyncConstructor();
        }

        /// <summary>
        /// Builds the page and performs the first load. Exceptions from an async void method cannot
        /// reach the constructor's caller, so the list setup runs inside a try that hands failures
        /// to ExceptionHelper.ThrowException.
        /// </summary>
        private async void AsyncConstructor()
        {
            // Page Title
            Title = title;
            // Sets an empty back button title for pages pushed on top of this one.
            NavigationPage.SetBackButtonTitle(this, "");
            // Page Layout
            var listViewStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children =
                    {
                        listView
                    },
                BackgroundColor = Color.Transparent // Default Background Color
            };

            // Search bar on top and list below. The inner StackLayout with FillAndExpand gives the
            // list the remaining height.
            var stackLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Children =
                    {
                        searchBar,
                        listViewStack
                    },
                BackgroundColor = Color.Transparent // Default Background Color
            };

            Content = stackLayout;

            // Searchbar
            searchBar.SearchButtonPressed += Searchbar_SearchButtonPressed;
            // Only the change from some text to empty text is acted on; typing alone starts no
            // search.
            searchBar.TextChanged += Searchbar_OnTextChanged;

            // ListView
            try
            {
                listView.Refreshing += ListView_Refreshing;
                listView.ItemTapped += ListView_ItemTapped;
                // The behavior asks List for more items when the user scrolls near the end. It
                // checks OnCanLoadMore first and appends whatever OnLoadMore returns.
                listView.Behaviors.Add(new InfiniteScrollBehavior());
                List = new InfiniteScrollCollection<object>
                {
                    OnLoadMore = async () =>
                    {
                        // The offset advances before fetching so the request skips the rows
                        // already shown. After a first page of 50, this request asks for rows 50
                        // to 99.
                        offset += limit;
                        var list = new List<object>();

                        // In search mode no further page is fetched and the empty list is
                        // returned, so nothing is appended.
                        if (!isSearching)
                        {
                            list = await GetItemsAndSetPageTitle();
                            // A page shorter than limit means the source has no more rows. With
                            // limit 50, a page of 30 stops further loads. For EMailAccount two
                            // lists are combined, so one page can hold more than limit rows.
                            if (list.Count < limit)
                            {
                                canLoadMore = false;
                            }
                        }

                        return list;
                    },
                    OnCanLoadMore = () =>
                    {
                        // Checked first, so once a short page has arrived the cap alert is never
                        // shown.
                        if (!canLoadMore)
                        {
                            return false;
                        }

                        // Loading is allowed while fewer than 500 rows are held. With limit 50,
                        // the tenth page brings the count to 500 and the next check falls through
                        // to the cap.
                        if (List.Count < 500)
                        {
                            return true;
                        }

                        // DisplayAlert is not awaited, so false is returned at once. limitFull
                        // makes the message appear only on the first blocked attempt.
                        if (!limitFull)
                        {
                            DisplayAlert("", "Sie können höchstens 500 Datensätze laden", "Ok");
                        }
                        limitFull = true;
                        return false;
                    }
                };
                // First page, at offset 0. List is still empty at this point, so the count in the
                // placeholder equals the number of rows fetched.
                List.AddRange(await GetItemsAndSetPageTitle());
                listView.ItemsSource = List;
                // The template is chosen after the first load. Every module without a dedicated
                // cell, Appointment included, shares SelectNameViewCell.
                switch (modul)
                {
                    case Enums.Module.Ticket:
                        listView.ItemTemplate = new DataTemplate(typeof(TicketViewCell));
                        break;
                    case Enums.Module.Address:
                        listView.ItemTemplate = new DataTemplate(typeof(AddressViewCell));
                        break;
                    case Enums.Module.AddressContact:
                        listView.ItemTemplate = new DataTemplate(typeof(AddressContactViewCell));
                        break;
                    case Enums.Module.Appointment:
                    case Enums.Module.TicketType:
                    case Enums.Module.TicketSource:
                    case Enums.Module.AppointmentParticipant:
                    case Enums.Module.ServiceBillingCondition:
                    case Enums.Module.TicketCategory:
                    case Enums.Module.TicketStatus:
                    case Enums.Module.ProcessingStack:
                    case Enums.Module.Contract:
                    case Enums.Module.TicketBillingEleminationReason:
                    case Enums.Module.Transaction:
                    case Enums.Module.AppointmentCategory:
                    case Enums.Module.AppointmentStatus:
                    case Enums.Module.AbsenceCategory:
                    case Enums.Module.User:
                    case Enums.Module.EMailAccount:
                    case Enums.Module.TaskCategory:
                    case Enums.Module.ContactNotesStatus:
                    case Enums.Module.ServiceKind:
                    case Enums.Module.TimeCorrectionReason:
                    case Enums.Module.ShippingMethod:
                    case Enums.Module.QuantityUnit:
                    case Enums.Module.ProductMajorGroup:
                    case Enums.Module.ProductMinorGroup:
                    case Enums.Module.TimeTrackingCategory:
                    case Enums.Module.ItInventoryCategory:
                    case Enums.Module.ItInventoryLocation:
                    case Enums.Module.ProductManufacturer:
                        listView.ItemTemplate = new DataTemplate(typeof(SelectNameViewCell));
                        break;
                    case Enums.Module.CommunicationData:
                        listView.ItemTemplate = new DataTemplate(typeof(AddressCommunicationViewCell));
                        break;
                    case Enums.Module.Document:
                        listView.ItemTemplate = new DataTemplate(typeof(DocumentsViewCell));
                        break;
                    case Enums.Module.Service:
                        listView.ItemTemplate = new DataTemplate(typeof(ServiceViewCell));
                        break;
                    case Enums.Module.Project:
                        listView.ItemTemplate = new DataTemplate(typeof(ProjectViewCell));
                        break;
                    case Enums.Module.CustomerItInventory:
                        listView.ItemTemplate = new DataTemplate(typeof(CustomerItInventoryViewCell));
                        break;
                    default:
                        // A module missing from this switch throws here, and the catch below
                        // passes the exception to ExceptionHelper. By then List may already hold
                        // items and be bound to the list.
                        throw new ArgumentOutOfRangeException();
                }
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        /// <summary>
        /// Returns one page for the current mode and updates the placeholder count. In search mode
        /// it delegates to SearchingMethod. Otherwise it queries the module's model with the
        /// default filter, a fixed sort field, limit, the current offset,
        /// ArchiveFilterType2.OnlyCurrent and ReadStateFilterType.All. Failures go to
        /// ExceptionHelper.ThrowException, and if that returns, an empty list comes back so callers
        /// can always AddRange the result.
        /// </summary>
        private async Task<List<object>> GetItemsAndSetPageTitle()
        {
            try
            {
                var items = new List<object>();
                // A null search result becomes an empty list, so callers never receive null. The
                // count shown here is the size of the result alone, not added to List.Count.
                if (isSearching)
                {
                    items = await SearchingMethod();
                    if (items != null)
                    {
                        SetTitle(items.Count);

                        return items;
                    }

                    return new List<object>();
                }

                switch (modul)
                {
                    // Ticket is the only browse case that passes true as the last argument. It
                    // also builds its model with a LayoutSetting carrying sort and archive
                    // defaults, and it sorts descending.
                    case Enums.Module.Ticket:
                        items.AddRange(await new TicketModel(new LayoutSetting { NavigationCategoryItemOid = "6cb19abb-a100-4b97-8632-410cf090bc31", DefaultSortingFieldOid = "f4e5be88-c195-48b2-beb0-89baaec77a2d", DefaultSortingDirection = SortingDirection.Descending, DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent, DefaultSortingFieldName = "Number" }).GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("f4e5be88-c195-48b2-beb0-89baaec77a2d", SortingDirection.Descending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, true));
                        break;
                    case Enums.Module.Address:
                        items.AddRange(await new AddressModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("5800e63b-1348-4a8f-856a-ed44bc6e1dba", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.AddressContact:
                        items.AddRange(await new AddressContactModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("390e7cd0-3976-4017-acc6-48998c249ca9", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.TicketType:
                        items.AddRange(await new SelectTicketTypeModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("eb11c91f-2953-41f6-ba67-d7e9e4f264ea", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.TicketSource:
                        items.AddRange(await new SelectTicketSourceModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("0b7baeb4-5e64-4a31-963e-42eaf6f83ae6", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.AppointmentParticipant:
                        // AppointmentParticipant is served by SelectAddressContactModel and sorts
                        // on the same field as AddressContact.
                        items.AddRange(await new SelectAddressContactModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("390e7cd0-3976-4017-acc6-48998c249ca9", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ServiceBillingCondition:
                        items.AddRange(await new SelectServiceBillingConditionModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("781881e8-3c1f-4d6e-972e-ba4562b8a33e", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.TicketCategory:
                        items.AddRange(await new SelectTicketCategoryModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("26d7c2fb-fd73-43c2-ab61-ba982a7d28f7", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.TicketStatus:
                        items.AddRange(await new SelectTicketStatusModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("03059d12-5a33-4084-92a8-48c72b085bf0", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ProcessingStack:
                        items.AddRange(await new SelectProcessingStackModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("3295ef06-3cdb-4667-a287-a5b13d04fb87", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.Contract:
                        items.AddRange(await new SelectContractModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("f6e2db01-44ff-44c9-acf1-e5dbf0a30a39", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.TicketBillingEleminationReason:
                        items.AddRange(await new SelectTicketBillingEleminationReasonModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("a1a751bc-7bd3-4882-ae8f-ca8daa66c647", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.Transaction:
                        items.AddRange(await new SelectCustomerOrderModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("80007bff-9df2-4091-a1b3-349abe4f844b", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.AppointmentCategory:
                        items.AddRange(await new SelectAppointmentCategoryModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("0a7437dd-0298-4041-a0c1-327f6df014b3", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.AppointmentStatus:
                        items.AddRange(await new SelectAppointmentStatusModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("d188cec7-569a-40ac-9fb5-ceb5839bc37d", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.AbsenceCategory:
                        items.AddRange(await new SelectAbsenceCategoryModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("98d09723-c963-4a22-94f8-7417e1c866bb", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.User:
                        items.AddRange(await new SelectUserModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("80d56354-9de7-4a73-b7a9-f2c1fa970952", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.EMailAccount:
                        // The filter is split in two, and each part is queried with the same sort,
                        // limit and offset. filters[0] and filters[1] are read, so the split must
                        // yield at least two entries. Results are appended first list then second,
                        // and a null list is skipped. With limit 50 and two full answers, the page
                        // holds 100 rows, which is not below limit, so scrolling keeps loading.
                        var filters = ConnectionHelper.SplitRecordFilter(defaultRecordFilter);
                        var firstList = await new SelectEMailAccountModel().GetItems(filters[0], ConnectionHelper.GetSorting("8d24a8a1-42f0-4bf2-b6ef-e52572946199", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);
                        var secondList = await new SelectEMailAccountModel().GetItems(filters[1], ConnectionHelper.GetSorting("8d24a8a1-42f0-4bf2-b6ef-e52572946199", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);
                        if (firstList != null)
                        {
                            items.AddRange(firstList);
                        }
                        if (secondList != null)
                        {
                            items.AddRange(secondList);
                        }
                        break;
                    case Enums.Module.CommunicationData:
                        items.AddRange(await new AddressCommunicationModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("a30486e0-0d6a-4082-a99f-1d64dc4d982d", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.Document:
                        // Documents are the other browse case sorted descending.
                        items.AddRange(await new DocumentModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("8ac2f1db-9d3a-491e-bfed-5b3fc2d918cb", SortingDirection.Descending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ContactNotesStatus:
                        // This case, like TaskCategory, ServiceKind, TimeCorrectionReason,
                        // ShippingMethod and QuantityUnit, passes null instead of
                        // defaultRecordFilter. For these modules the caller's filter does not
                        // narrow the browse list.
                        items.AddRange(await new SelectContactNotesStatusModel().GetItems(null, ConnectionHelper.GetSorting("51473aba-adc2-41f5-ba1d-925b8d99b525", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.Service:
                        // Service builds its model with a LayoutSetting that only sets
                        // DefaultShowTextRow.
                        items.AddRange(await new ServiceModel(new LayoutSetting { DefaultShowTextRow = true }).GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("8b072f7d-447f-464e-bcd0-228783ef847e", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.TaskCategory:
                        items.AddRange(await new TaskCategoryModel().GetItems(null, ConnectionHelper.GetSorting("09e8bf5f-bc81-4ec5-87fc-5d5eca761308", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.Project:
                        items.AddRange(await new ProjectModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("094418ad-9d64-42f0-8d7d-90be7f37e327", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ServiceKind:
                        items.AddRange(await new ServiceKindModel().GetItems(null, ConnectionHelper.GetSorting("aabcde0c-9f4f-435e-9787-aee5011b45ee", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.CustomerItInventory:
                        items.AddRange(await new CustomerItInventoryModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("a3eaf370-b872-4752-89a3-77011b9d6494", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.TimeCorrectionReason:
                        items.AddRange(await new ServiceBillingCorrectionReasonModel().GetItems(null, ConnectionHelper.GetSorting("a522cf6c-e9f0-4e08-99b4-9d69d4fec09c", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ShippingMethod:
                        items.AddRange(await new ShippingMethodModel().GetItems(null, ConnectionHelper.GetSorting("466315bd-aedc-4550-b205-845b62c41694", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.QuantityUnit:
                        items.AddRange(await new QuantityUnitModel().GetItems(null, ConnectionHelper.GetSorting("5068af75-6cff-4826-8163-c4c6828eb5c5", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ProductMajorGroup:
                        items.AddRange(await new ProductMajorGroupModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("43e4f6f0-2752-4d7e-b123-8f1fc9365674", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ProductMinorGroup:
                        items.AddRange(await new ProductMinorGroupModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("06335733-c016-49ef-81ad-8ec22d8eef3a", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.TimeTrackingCategory:
                        items.AddRange(await new TimeTrackingCategoryModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("f3a57555-f8ec-457a-add7-36c9ae766ad9", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ItInventoryCategory:
                        items.AddRange(await new ItInventoryCategoryModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("ec1c2828-30b7-4f5d-b7f6-eca3e8a93caa", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ItInventoryLocation:
                        items.AddRange(await new ItInventoryLocationModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("28b9d6d3-d4c4-4928-b1f3-52894989386b", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ProductManufacturer:
                        items.AddRange(await new ProductManufacturerModel().GetItems(defaultRecordFilter, ConnectionHelper.GetSorting("5dfd593d-9cb3-4984-9c5f-2917ce06f580", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    // Appointment is accepted but loads nothing, leaving an empty page and a count
                    // of zero.
                    case Enums.Module.Appointment:
                        break;
                    default:
                        // Caught by the surrounding catch, so an unsupported module surfaces
                        // through ExceptionHelper instead of escaping to the caller.
                        throw new Exception("Lookupmodul: " + modul + " is not supported");
                }

                // The count is the total after this page is appended. With 50 rows held and 20 new
                // ones, the placeholder shows the title followed by (70). Refresh and clearing the
                // text empty List first, so for them the count is the page size.
                SetTitle(items.Count + List.Count);

                return items;
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
                return new List<object>();
            }
        }

        /// <summary>
        /// Runs one search for searchBar.Text within the current module and returns the results.
        /// Four call shapes appear. Some modules use search models that take the text and a
        /// LayoutSetting. Some use search models that also take limit. Some query their model with
        /// a Contains filter on the module's sort field, combined with the default filter. The rest
        /// query with the Contains filter alone.
        /// </summary>
        private async Task<List<object>> SearchingMethod()
        {
            try
            {
                var items = new List<object>();
                switch (modul)
                {
                    // Ticket search sorts ascending through its LayoutSetting and receives neither
                    // limit nor offset from this page.
                    case Enums.Module.Ticket:
                        items.AddRange(await new TicketSearchModel().GetItems3(defaultRecordFilter, searchBar.Text, new LayoutSetting { DefaultSortingDirection = SortingDirection.Ascending, DefaultSortingFieldOid = "f4e5be88-c195-48b2-beb0-89baaec77a2d", DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent }));
                        break;
                    case Enums.Module.Address:
                        items.AddRange(await new AddressSearchModel().GetItems3(defaultRecordFilter, searchBar.Text, new LayoutSetting { DefaultSortingDirection = SortingDirection.Ascending, DefaultSortingFieldOid = "27136ac1-bed9-41ab-b483-50a2f232c5d5", DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent }));
                        break;
                    case Enums.Module.AddressContact:
                        // Contains filter on the same field used for sorting, combined with the
                        // default filter through GetRecordFilterWithSearching, so a null default
                        // filter still works. The offset is fixed at 0 for this group of modules.
                        items.AddRange(await new AddressContactModel().GetItems(GetRecordFilterWithSearching(defaultRecordFilter, ConnectionHelper.GetFilter("390e7cd0-3976-4017-acc6-48998c249ca9", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("390e7cd0-3976-4017-acc6-48998c249ca9", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.TicketType:
                        items.AddRange(await new SelectTicketTypeModel().GetItems(GetRecordFilterWithSearching(defaultRecordFilter, ConnectionHelper.GetFilter("eb11c91f-2953-41f6-ba67-d7e9e4f264ea", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("eb11c91f-2953-41f6-ba67-d7e9e4f264ea", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.TicketSource:
                        items.AddRange(await new SelectTicketSourceModel().GetItems(GetRecordFilterWithSearching(defaultRecordFilter, ConnectionHelper.GetFilter("0b7baeb4-5e64-4a31-963e-42eaf6f83ae6", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("0b7baeb4-5e64-4a31-963e-42eaf6f83ae6", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.AppointmentParticipant:
                        items.AddRange(await new SelectAddressContactModel().GetItems(GetRecordFilterWithSearching(defaultRecordFilter, ConnectionHelper.GetFilter("390e7cd0-3976-4017-acc6-48998c249ca9", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("390e7cd0-3976-4017-acc6-48998c249ca9", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ServiceBillingCondition:
                        items.AddRange(await new SelectServiceBillingConditionModel().GetItems(GetRecordFilterWithSearching(defaultRecordFilter, ConnectionHelper.GetFilter("781881e8-3c1f-4d6e-972e-ba4562b8a33e", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("781881e8-3c1f-4d6e-972e-ba4562b8a33e", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.TicketCategory:
                        items.AddRange(await new SelectTicketCategoryModel().GetItems(GetRecordFilterWithSearching(defaultRecordFilter, ConnectionHelper.GetFilter("26d7c2fb-fd73-43c2-ab61-ba982a7d28f7", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("26d7c2fb-fd73-43c2-ab61-ba982a7d28f7", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.TicketStatus:
                        items.AddRange(await new SelectTicketStatusModel().GetItems(GetRecordFilterWithSearching(defaultRecordFilter, ConnectionHelper.GetFilter("03059d12-5a33-4084-92a8-48c72b085bf0", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("03059d12-5a33-4084-92a8-48c72b085bf0", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ProcessingStack:
                        items.AddRange(await new SelectProcessingStackModel().GetItems(GetRecordFilterWithSearching(defaultRecordFilter, ConnectionHelper.GetFilter("3295ef06-3cdb-4667-a287-a5b13d04fb87", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("3295ef06-3cdb-4667-a287-a5b13d04fb87", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.Contract:
                        items.AddRange(await new SelectContractModel().GetItems(GetRecordFilterWithSearching(defaultRecordFilter, ConnectionHelper.GetFilter("f6e2db01-44ff-44c9-acf1-e5dbf0a30a39", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("f6e2db01-44ff-44c9-acf1-e5dbf0a30a39", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.TicketBillingEleminationReason:
                        items.AddRange(await new SelectTicketBillingEleminationReasonModel().GetItems(GetRecordFilterWithSearching(defaultRecordFilter, ConnectionHelper.GetFilter("a1a751bc-7bd3-4882-ae8f-ca8daa66c647", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("a1a751bc-7bd3-4882-ae8f-ca8daa66c647", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.Transaction:
                        items.AddRange(await new SelectCustomerOrderModel().GetItems(GetRecordFilterWithSearching(defaultRecordFilter, ConnectionHelper.GetFilter("80007bff-9df2-4091-a1b3-349abe4f844b", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("80007bff-9df2-4091-a1b3-349abe4f844b", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    // Appointment returns an empty list in search mode too.
                    case Enums.Module.Appointment:
                        break;
                    case Enums.Module.AppointmentCategory:
                        items.AddRange(await new SelectAppointmentCategoryModel().GetItems(GetRecordFilterWithSearching(defaultRecordFilter, ConnectionHelper.GetFilter("0a7437dd-0298-4041-a0c1-327f6df014b3", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("0a7437dd-0298-4041-a0c1-327f6df014b3", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.AppointmentStatus:
                        items.AddRange(await new SelectAppointmentStatusModel().GetItems(GetRecordFilterWithSearching(defaultRecordFilter, ConnectionHelper.GetFilter("d188cec7-569a-40ac-9fb5-ceb5839bc37d", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("d188cec7-569a-40ac-9fb5-ceb5839bc37d", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.AbsenceCategory:
                        items.AddRange(await new SelectAbsenceCategoryModel().GetItems(GetRecordFilterWithSearching(defaultRecordFilter, ConnectionHelper.GetFilter("98d09723-c963-4a22-94f8-7417e1c866bb", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("98d09723-c963-4a22-94f8-7417e1c866bb", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.User:
                        items.AddRange(await new SelectUserModel().GetItems(GetRecordFilterWithSearching(defaultRecordFilter, ConnectionHelper.GetFilter("80d56354-9de7-4a73-b7a9-f2c1fa970952", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("80d56354-9de7-4a73-b7a9-f2c1fa970952", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.EMailAccount:
                        // Uses the same split as browsing. Each half gets its own Contains filter,
                        // then both are queried and concatenated. This case passes the shared
                        // offset, which the search button has set to 0.
                        var filters = ConnectionHelper.SplitRecordFilter(defaultRecordFilter);
                        var firstFilter = GetRecordFilterWithSearching(filters[0], ConnectionHelper.GetFilter("8d24a8a1-42f0-4bf2-b6ef-e52572946199", FilterComparisonOperator.Contains, searchBar.Text));
                        var secondFilter = GetRecordFilterWithSearching(filters[1], ConnectionHelper.GetFilter("8d24a8a1-42f0-4bf2-b6ef-e52572946199", FilterComparisonOperator.Contains, searchBar.Text));
                        var firstList = await new SelectEMailAccountModel().GetItems(firstFilter, ConnectionHelper.GetSorting("8d24a8a1-42f0-4bf2-b6ef-e52572946199", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);
                        var secondList = await new SelectEMailAccountModel().GetItems(secondFilter, ConnectionHelper.GetSorting("8d24a8a1-42f0-4bf2-b6ef-e52572946199", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);
                        if (firstList != null)
                        {
                            items.AddRange(firstList);
                        }
                        if (secondList != null)
                        {
                            items.AddRange(secondList);
                        }
                        break;
                    case Enums.Module.CommunicationData:
                        // A static search call that takes limit, the default filter and the text
                        // instead of a model instance.
                        items.AddRange(await AddressCommunicationSearchModel.GetAddressCommunications(limit, defaultRecordFilter, searchBar.Text));
                        break;
                    case Enums.Module.Document:
                        // Document search sorts descending, on a different field than the browse
                        // case.
                        items.AddRange(await new DocumentSearchModel().GetItems3(defaultRecordFilter, searchBar.Text, new LayoutSetting { DefaultSortingDirection = SortingDirection.Descending, DefaultSortingFieldOid = "cb355399-c053-4d3e-83d0-fe81f4b3aa78", DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent }));
                        break;
                    case Enums.Module.ContactNotesStatus:
                        // Only the text filter is sent, and defaultRecordFilter is not applied,
                        // matching this module's browse case. The same holds below for
                        // TaskCategory, ServiceKind, TimeCorrectionReason, ShippingMethod and
                        // QuantityUnit.
                        items.AddRange(await new SelectContactNotesStatusModel().GetItems(ConnectionHelper.GetFilter("51473aba-adc2-41f5-ba1d-925b8d99b525", FilterComparisonOperator.Contains, searchBar.Text),
                            ConnectionHelper.GetSorting("51473aba-adc2-41f5-ba1d-925b8d99b525", SortingDirection.Ascending), limit, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.Service:
                        items.AddRange(await new ServiceSearchModel().GetItems3(defaultRecordFilter, searchBar.Text, new LayoutSetting { DefaultSortingDirection = SortingDirection.Descending, DefaultSortingFieldOid = "8b072f7d-447f-464e-bcd0-228783ef847e", DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent, DefaultShowTextRow = true }));
                        break;
                    case Enums.Module.TaskCategory:
                        items.AddRange(await new TaskCategoryModel().GetItems(ConnectionHelper.GetFilter("09e8bf5f-bc81-4ec5-87fc-5d5eca761308", FilterComparisonOperator.Contains, searchBar.Text),
                            ConnectionHelper.GetSorting("09e8bf5f-bc81-4ec5-87fc-5d5eca761308", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.Project:
                        // Project and CustomerItInventory search models take limit as their first
                        // argument and sort descending through the LayoutSetting.
                        items.AddRange(await new ProjectSearchModel().GetItems(limit, defaultRecordFilter, searchBar.Text, new LayoutSetting { DefaultSortingDirection = SortingDirection.Descending, DefaultSortingFieldOid = "094418ad-9d64-42f0-8d7d-90be7f37e327", DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent }));
                        break;
                    case Enums.Module.ServiceKind:
                        items.AddRange(await new ServiceKindModel().GetItems(ConnectionHelper.GetFilter("aabcde0c-9f4f-435e-9787-aee5011b45ee", FilterComparisonOperator.Contains, searchBar.Text),
                            ConnectionHelper.GetSorting("aabcde0c-9f4f-435e-9787-aee5011b45ee", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.CustomerItInventory:
                        items.AddRange(await new CustomerItInventorySearchModel().GetItems(limit, defaultRecordFilter, searchBar.Text, new LayoutSetting { DefaultSortingDirection = SortingDirection.Descending, DefaultSortingFieldOid = "a3eaf370-b872-4752-89a3-77011b9d6494", DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent }));
                        break;
                    case Enums.Module.TimeCorrectionReason:
                        items.AddRange(await new ServiceBillingCorrectionReasonModel().GetItems(ConnectionHelper.GetFilter("a522cf6c-e9f0-4e08-99b4-9d69d4fec09c", FilterComparisonOperator.Contains, searchBar.Text),
                            ConnectionHelper.GetSorting("a522cf6c-e9f0-4e08-99b4-9d69d4fec09c", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ShippingMethod:
                        items.AddRange(await new ShippingMethodModel().GetItems(ConnectionHelper.GetFilter("466315bd-aedc-4550-b205-845b62c41694", FilterComparisonOperator.Contains, searchBar.Text),
                            ConnectionHelper.GetSorting("466315bd-aedc-4550-b205-845b62c41694", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.QuantityUnit:
                        items.AddRange(await new QuantityUnitModel().GetItems(ConnectionHelper.GetFilter("5068af75-6cff-4826-8163-c4c6828eb5c5", FilterComparisonOperator.Contains, searchBar.Text),
                            ConnectionHelper.GetSorting("5068af75-6cff-4826-8163-c4c6828eb5c5", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ProductMajorGroup:
                        // These product and inventory cases call CombineRecordFilter directly
                        // instead of GetRecordFilterWithSearching, so no null check is made on
                        // defaultRecordFilter. They also use the shared offset.
                        items.AddRange(await new ProductMajorGroupModel().GetItems(ConnectionHelper.CombineRecordFilter(defaultRecordFilter, ConnectionHelper.GetFilter("43e4f6f0-2752-4d7e-b123-8f1fc9365674", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("43e4f6f0-2752-4d7e-b123-8f1fc9365674", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ProductMinorGroup:
                        items.AddRange(await new ProductMinorGroupModel().GetItems(ConnectionHelper.CombineRecordFilter(defaultRecordFilter, ConnectionHelper.GetFilter("06335733-c016-49ef-81ad-8ec22d8eef3a", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("06335733-c016-49ef-81ad-8ec22d8eef3a", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.TimeTrackingCategory:
                        items.AddRange(await new TimeTrackingCategoryModel().GetItems(ConnectionHelper.CombineRecordFilter(defaultRecordFilter, ConnectionHelper.GetFilter("f3a57555-f8ec-457a-add7-36c9ae766ad9", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("f3a57555-f8ec-457a-add7-36c9ae766ad9", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ItInventoryCategory:
                        items.AddRange(await new ItInventoryCategoryModel().GetItems(ConnectionHelper.CombineRecordFilter(defaultRecordFilter, ConnectionHelper.GetFilter("ec1c2828-30b7-4f5d-b7f6-eca3e8a93caa", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("ec1c2828-30b7-4f5d-b7f6-eca3e8a93caa", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ItInventoryLocation:
                        items.AddRange(await new ItInventoryLocationModel().GetItems(ConnectionHelper.CombineRecordFilter(defaultRecordFilter, ConnectionHelper.GetFilter("28b9d6d3-d4c4-4928-b1f3-52894989386b", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("28b9d6d3-d4c4-4928-b1f3-52894989386b", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    case Enums.Module.ProductManufacturer:
                        items.AddRange(await new ProductManufacturerModel().GetItems(ConnectionHelper.CombineRecordFilter(defaultRecordFilter, ConnectionHelper.GetFilter("5dfd593d-9cb3-4984-9c5f-2917ce06f580", FilterComparisonOperator.Contains, searchBar.Text)),
                            ConnectionHelper.GetSorting("5dfd593d-9cb3-4984-9c5f-2917ce06f580", SortingDirection.Ascending), limit, offset, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false));
                        break;
                    default:
                        // Caught below and passed to ExceptionHelper, like the unsupported case in
                        // GetItemsAndSetPageTitle.
                        throw new ArgumentOutOfRangeException();
                }

                return items;
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
                return new List<object>();
            }
        }

        /// <summary>
        /// Returns the search filter alone when there is no default filter, and otherwise both
        /// filters combined by ConnectionHelper.CombineRecordFilter. The parameter shadows the
        /// field of the same name, so callers can also pass either half of a split filter.
        /// </summary>
        private RecordFilter GetRecordFilterWithSearching(RecordFilter defaultRecordFilter, RecordFilter searchingFilter)
        {
            if (defaultRecordFilter == null)
            {
                return searchingFilter;
            }

            return ConnectionHelper.CombineRecordFilter(defaultRecordFilter, searchingFilter);
        }

        /// <summary>
        /// Writes the count into the search bar placeholder, not the page Title. A title "X" with
        /// count 12 gives "X (12)". A placeholder only shows while the search bar is empty.
        /// </summary>
        private void SetTitle(int count)
        {
            searchBar.Placeholder = title + " (" + count + ")";
        }

        /// <summary>
        /// Pull-to-refresh reloads from the first page in whichever mode is active. isSearching is
        /// left unchanged, so during a search it reruns the search. offset and canLoadMore are
        /// reset before the fetch: GetItemsAndSetPageTitle reads offset, and an earlier short page
        /// would otherwise keep blocking scroll loads.
        /// </summary>
        private async void ListView_Refreshing(object sender, EventArgs e)
        {
            try
            {
                listView.IsRefreshing = true;
                offset = 0;
                canLoadMore = true;
                // Cleared before the fetch, so SetTitle counts only the newly loaded page.
                List.Clear();
                List.AddRange(await GetItemsAndSetPageTitle());
                listView.ItemsSource = List;
                listView.IsRefreshing = false;
            }
            catch (Exception exception)
            {
                // Refresh failures show an alert with the exception message instead of going
                // through ExceptionHelper.
                await DisplayAlert("Systemfehler", "Aktuallisierung der Listenasicht fehlgeschlagen \n " + exception.Message, "Ok");
            }
        }

        /// <summary>
        /// Returns the tapped record to exactly one target, checked in order: editFilterField, then
        /// editDetailData, then editLookUpViewCell. The filter path removes this page from the
        /// navigation stack; the other paths pop it.
        /// </summary>
        private async void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // A pattern match, so a tapped item that is not a BaseItem skips this branch and
                // falls through to the other targets.
                if (editFilterField != null && e.Item is BaseItem filterItem)
                {
                    editFilterField.SetNewFieldValue(filterFieldOid, filterItem.Id, filterItem.Name);
                    Navigation.RemovePage(this);
                    return;
                }
                if (editDetailData != null)
                {
                    // A direct cast. An item that is not a BaseItem throws here, and the catch
                    // hands the exception to ExceptionHelper.
                    var item = (BaseItem)e.Item;
                    editDetailData.AddDetailDataItem(item.Id, item.Name);
                }
                else
                {
                    // Service items are cast to Service, and the label joins number and
                    // description. Number 42 with description Repair gives "42 - Repair".
                    if (modul == Enums.Module.Service)
                    {
                        var item = (Service)e.Item;
                        editLookUpViewCell.SetValue(modul, item.Id, item.Number + " - " + item.Description);
                    }
                    else
                    {
                        var item = (BaseItem)e.Item;
                        editLookUpViewCell.SetValue(modul, item.Id, item.Name);
                    }
                }
                // Reached only on the detail-data and edit-cell paths; the filter path has already
                // returned.
                await Navigation.PopAsync();
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        /// <summary>
        /// Enters search mode and replaces the list with the search result. An EditPopupPage is
        /// pushed before the work and popped after it.
        /// </summary>
        private async void Searchbar_SearchButtonPressed(object sender, EventArgs e)
        {
            await Navigation.PushPopupAsync(new EditPopupPage());
            try
            {
                // Trims one trailing space, not all of them: "abc " becomes "abc", and "abc  "
                // becomes "abc ". Assigning the shorter text raises TextChanged, which does
                // nothing here because the new text is not empty.
                if (!string.IsNullOrEmpty(searchBar.Text) && searchBar.Text[searchBar.Text.Length - 1].ToString() == " ")
                {
                    var text = searchBar.Text.Remove(searchBar.Text.Length - 1);
                    searchBar.Text = text;
                }
                // The background colour marks search mode. Clearing the text sets it back to
                // Transparent.
                searchBar.BackgroundColor = ColorHelper.GetColor;
                // offset is reset and List is cleared before the fetch, so the placeholder counts
                // only search results. canLoadMore is left as it was.
                offset = 0;
                List.Clear();
                isSearching = true;
                List<object> list = await GetItemsAndSetPageTitle();
                List.AddRange(list);
                listView.ItemsSource = List;
                await Navigation.PopPopupAsync();
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        /// <summary>
        /// Leaves search mode only when the text goes from non-empty to empty, for example through
        /// the clear button. Editing text that stays non-empty does nothing.
        /// </summary>
        private async void Searchbar_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(e.OldTextValue) && string.IsNullOrEmpty(e.NewTextValue))
                {
                    await Navigation.PushPopupAsync(new EditPopupPage());
                    // offset, isSearching and canLoadMore are reset before the fetch, so
                    // GetItemsAndSetPageTitle loads the first browse page and scrolling can
                    // continue even after an earlier short page.
                    offset = 0;
                    isSearching = false;
                    searchBar.BackgroundColor = Color.Transparent;
                    searchBar.Unfocus();
                    canLoadMore = true;
                    List.Clear();
                    // List is empty at this point, so the placeholder count equals the size of the
                    // first browse page.
                    List<object> list = await GetItemsAndSetPageTitle();
                    List.AddRange(list);
                    listView.ItemsSource = List;
                    await Navigation.PopPopupAsync();
                }
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }
    }
}
