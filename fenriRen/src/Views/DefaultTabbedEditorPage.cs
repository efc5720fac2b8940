/*
 * Builds a tabbed page for one record: the record's object id picks a module, and the module
 * decides which tabs are added. Tabs can include an editor, list pages of related records filtered
 * on the current record id, a document or message view and, unless construction fails, a last page
 * of extra overviews. One MyExtendedListControl from the caller is shared by most tabs, and each
 * branch sets on it the field that its lists filter on. Every child gets this page as its
 * IRecordHelper. An id stored through SetNewRecordId is written to preferences on each tab change,
 * unless it equals the id the page was opened with.
 */
using System;
using System.Threading.Tasks;
using fenriRen.Classes;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.DefaultEditor;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DocumentViews;
using fenriRen.Views.MessageViews;
using fenriRen.Views.ServicesViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views
{
    /// <summary>
    /// Children are added only during construction, either directly or through
    /// AddDefaultEditorPage; FocusFirstPage only changes which existing tab is shown.
    /// </summary>
    class DefaultTabbedEditorPage : TabbedPage, IRecordHelper, ITabbedContentPage
    {
        /// <summary>
        /// Null until SetNewRecordId is called; on each tab change it is compared with recordId to
        /// decide what is written to preferences.
        /// </summary>
        private string newRecordId;

        /// <summary>
        /// Id the page was opened with, kept so the tab-change handler can tell it apart from an id
        /// stored later through SetNewRecordId.
        /// </summary>
        readonly string recordId;

        /// <summary>
        /// The file and fileExtension arguments are read only by the Document branch, and
        /// recordParameter only by the AddressContact branch.
        /// </summary>
        public DefaultTabbedEditorPage(string objectId, string recordId, string file = null, string fileExtension = null, MyExtendedListControl myExtendedListControl = null, EditorViewType viewType = EditorViewType.Edit, BaseRecordParameter recordParameter = null)
        {
            // Subscribing before the switch means the CurrentPage assignments made while building
            // tabs can already run the handler.
            CurrentPageChanged += DefaultTabbedEditorPage_CurrentPageChanged;

            this.recordId = recordId;

            // The whole build is wrapped, so a failure in any branch, the checklist item or the
            // overview page goes to the handler below, and tabs added before the failure remain.
            try
            {

                //get module and create EditorPage
                Module module = BusinessObjectHelper.GetModuleByObjectId(objectId);

                // Each case adds its own tabs in a fixed order; the tab order decides what
                // FocusFirstPage shows.
                switch (module)
                {
                    //ticket
                    case Module.Ticket:

                        // The ticket editor is always opened in Edit mode, whatever viewType the
                        // caller passed.
                        DefaultEditorPage ticketTabbedPage = new DefaultEditorPage(
                            module: Module.Ticket,
                            viewType: EditorViewType.Edit,
                            recordId: recordId,
                            muteToolBarItemsForSearch: false,
                            openRecentRecordsFromSearchRecords: null,
                            searchflag: null,
                            openRecentRecordsFromSearchFlag: null,
                            filter: null,
                            myExtendedListControl: myExtendedListControl,
                            iRecordHelper: this
                        );


                        // Stays null when the caller passed no control, so the attachments list
                        // then gets none either.
                        MyExtendedListControl myExtendedListControl1 = null;

                        if (myExtendedListControl != null)
                        {
                            // This mutates the caller's own object, the same instance the editor
                            // received, so its filter field becomes the one the services list
                            // filters on.
                            myExtendedListControl.FilterFieldOid = "7f640aa1-b3db-42a1-88e2-965ae239b38f";
                            // A separate copy with the same CurrentId and Ids but its own filter
                            // field, matching the attachments filter, so the two lists do not
                            // share one FilterFieldOid.
                            myExtendedListControl1 = new MyExtendedListControl(myExtendedListControl.CurrentId, myExtendedListControl.Ids)
                            {
                                FilterFieldOid = "f9b76e9d-f520-444a-8390-d7057c322913"
                            };
                        }

                        //services
                        DefaultListViewPage ticketServicePage = new DefaultListViewPage(objectId: "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                            viewId: "207e9b6e-42e6-41be-994b-d5acc39d2e6f",
                            pageTitel: "Leistungen",
                            filter: ConnectionHelper.GetFilter("7f640aa1-b3db-42a1-88e2-965ae239b38f", FilterComparisonOperator.Equals, recordId),
                            pageHeader: "Leistungen",
                            withBottomContent: true,
                            iRefreshPage: null,
                            withoutSearch: false,
                            myExtendedListControl: myExtendedListControl,
                            iRecordHelper: this);

                        //attachments
                        DefaultListViewPage ticketDocumentsPage = new DefaultListViewPage(objectId: "88fd0b4c-6a29-4d74-b909-6b6b701c7703",
                            viewId: "c8cafa81-f90b-4139-b2ca-0e9d665b1e5b",
                            pageTitel: "Anhänge",
                            filter: ConnectionHelper.GetFilter("f9b76e9d-f520-444a-8390-d7057c322913", FilterComparisonOperator.Equals, recordId),
                            pageHeader: "Anhänge",
                            withBottomContent: false,
                            iRefreshPage: null,
                            withoutSearch: false,
                            myExtendedListControl: myExtendedListControl1,
                            iRecordHelper: this);

                        // Tab icons are assigned only on iOS; other platforms show the tabs
                        // without them.
                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            ticketTabbedPage.IconImageSource = ImageHelper.TicketIcon;
                            ticketServicePage.IconImageSource = ImageHelper.ServiceIcon;
                            ticketDocumentsPage.IconImageSource = ImageHelper.DefaultViewIcon;
                        }

                        // The editor becomes the current tab and is the first child, ahead of
                        // services and attachments.
                        CurrentPage = ticketTabbedPage;
                        Children.Add(ticketTabbedPage);

                        Children.Add(ticketServicePage);
                        Children.Add(ticketDocumentsPage);

                        break;

                    //service
                    case Module.Service:

                        // Unlike the ticket editor, the service editor honours the caller's
                        // viewType.
                        DefaultEditorPage serviceTabbedPage = new DefaultEditorPage(module: Module.Service,
                                viewType: viewType,
                                recordId: recordId,
                                muteToolBarItemsForSearch: false,
                                openRecentRecordsFromSearchRecords: null,
                                searchflag: null,
                                openRecentRecordsFromSearchFlag: null,
                                filter: null,
                                myExtendedListControl: myExtendedListControl,
                                iRecordHelper: this
                            );
                        // The shared control now carries the same field that the attachments
                        // filter below uses.
                        if (myExtendedListControl != null)
                        {
                            myExtendedListControl.FilterFieldOid = "21d3c7e6-b316-4c28-b4b1-0f22722dd0bc";
                        }
                        // The attachments tab reuses the same object and view as the ticket
                        // attachments tab, but filters on a different field.
                        DefaultListViewPage serviceDocumentsPage = new DefaultListViewPage(objectId: "88fd0b4c-6a29-4d74-b909-6b6b701c7703",
                            viewId: "c8cafa81-f90b-4139-b2ca-0e9d665b1e5b",
                            pageTitel: "Anhänge",
                            filter: ConnectionHelper.GetFilter("21d3c7e6-b316-4c28-b4b1-0f22722dd0bc", FilterComparisonOperator.Equals, recordId),
                            pageHeader: "Anhänge",
                            withBottomContent: false,
                            iRefreshPage: null,
                            withoutSearch: false,
                            myExtendedListControl: myExtendedListControl,
                            iRecordHelper: this);

                        // Setting 1 decides how goods for a service are shown.
                        var sqlHelper = new SqlHelper();

                        // If the setting enables extended service creation, a ServiceGoodsPage is
                        // shown; otherwise a plain filtered list is shown, with its own copy of
                        // the list control so its filter field does not overwrite the shared one.
                        Page serviceWarePage =
                            sqlHelper.GetSetting(1).UseExtendedServiceCreation ? (Page)new ServiceGoodsPage(recordId, this) : new DefaultListViewPage(objectId: "31e4e532-ced6-4ecc-bf56-e909fc5136b5",
                                viewId: "050b4591-e2ec-4732-af42-68595a207df8",
                                pageTitel: "Waren",
                                filter: ConnectionHelper.GetFilter("e55e366f-b00b-458c-b5a4-01eea7692753", FilterComparisonOperator.Equals, recordId),
                                pageHeader: "Waren",
                                withBottomContent: false,
                                iRefreshPage: null,
                                withoutSearch: false,
                                myExtendedListControl: myExtendedListControl == null ? null : new MyExtendedListControl(myExtendedListControl.CurrentId, myExtendedListControl.Ids)
                                {
                                    FilterFieldOid = "e55e366f-b00b-458c-b5a4-01eea7692753"
                                },
                                iRecordHelper: this);


                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            serviceTabbedPage.IconImageSource = ImageHelper.ServiceIcon;
                            serviceDocumentsPage.IconImageSource = ImageHelper.DefaultViewIcon;
                            // The goods tab gets the generic icon whichever of the two page types
                            // it is.
                            serviceWarePage.IconImageSource = ImageHelper.DefaultViewIcon;
                        }

                        // Tab order is editor, goods, then attachments, although the attachments
                        // page was built first.
                        CurrentPage = serviceTabbedPage;
                        Children.Add(serviceTabbedPage);

                        Children.Add(serviceWarePage);
                        Children.Add(serviceDocumentsPage);

                        break;

                    //account
                    case Module.Address:

                        // For an address, the shared control is set to the same field that the
                        // communication list filters on.
                        if (myExtendedListControl != null)
                        {
                            myExtendedListControl.FilterFieldOid = "a354bea2-1acc-49f1-89fe-146ad25a7955";
                        }

                        // Two conditions are combined: the record id on one field and the value
                        // "1" on a second field; the contact branch uses the same second field
                        // with "3".
                        var adressContactsEditorPage = new DefaultListViewPage(objectId: "6192c28b-bfa2-44b5-8a12-bf8f8281fe1a",
                            viewId: "614920c8-292c-4786-bec6-f45419e4dfa1",
                            pageTitel: "Kommunikationsdaten",
                            filter: ConnectionHelper.GetFilters(new[] { "a354bea2-1acc-49f1-89fe-146ad25a7955", "b54ddcb6-f265-4bd7-9257-0829eb18a38d" }, new[] { FilterComparisonOperator.Equals, FilterComparisonOperator.Equals },
                                new[] { recordId, "1" }),
                            pageHeader: null,
                            myExtendedListControl: myExtendedListControl,
                            iRecordHelper: this,
                            fromKommunikationsdaten: true)
                        {
                            // Title is set again after construction so the tab shows this text.
                            Title = "Kommunikationsdaten"
                        };

                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            adressContactsEditorPage.IconImageSource = ImageHelper.CommunicationIcon;
                        }

                        // The communication list is the first tab and is shown first, and the
                        // read-only editor follows as the second tab.
                        Children.Add(adressContactsEditorPage);

                        CurrentPage = adressContactsEditorPage;

                        // AddDefaultEditorPage adds the editor to Children itself; its return
                        // value is not needed here.
                        AddDefaultEditorPage(module, recordId, EditorViewType.View, myExtendedListControl);

                        break;

                    //document
                    case Module.Document:

                        // The tab is the Page that DocumentPage exposes through GetPage, not the
                        // DocumentPage object itself.
                        Page documentView = new DocumentPage(file, fileExtension, myExtendedListControl, this, recordId, true).GetPage;

                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            // Literal image names are used here instead of ImageHelper icons.
                            documentView.IconImageSource = "documentView.png";
                        }

                        Children.Add(documentView);

                        CurrentPage = documentView;

                        AddDefaultEditorPage(module, recordId, EditorViewType.View, myExtendedListControl);

                        break;

                    //message
                    case Module.Message:

                        // A message gets no editor tab; only this view and the overview page are
                        // added.
                        var messageDetailPage = new ShowMessagePage(recordId, true, myExtendedListControl);

                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            messageDetailPage.IconImageSource = "message.png";
                        }

                        Children.Add(messageDetailPage);

                        CurrentPage = messageDetailPage;

                        break;

                    //contact
                    case Module.AddressContact:

                        // The shared control is set to the same field as the first condition of
                        // the default filter below.
                        if (myExtendedListControl != null)
                        {
                            myExtendedListControl.FilterFieldOid = "958c39f7-acd6-4a25-b255-6fe39c92337a";
                        }

                        // Default filter: the record id on the contact field and "3" on the second
                        // field.
                        RecordFilter filter = ConnectionHelper.GetFilters(new[] { "958c39f7-acd6-4a25-b255-6fe39c92337a", "b54ddcb6-f265-4bd7-9257-0829eb18a38d" }, new[] { FilterComparisonOperator.Equals, FilterComparisonOperator.Equals },
                            new[] { recordId, "3" });

                        // Only an AddressContactRecordParameter changes anything: its Filter
                        // replaces the default completely, and any other parameter type is
                        // ignored.
                        if (recordParameter != null && recordParameter is AddressContactRecordParameter parameter)
                        {
                            filter = parameter.Filter;
                        }

                        // Same object and view as the address communication tab, but with the
                        // filter chosen above.
                        var contactsEditorPage = new DefaultListViewPage(objectId: "6192c28b-bfa2-44b5-8a12-bf8f8281fe1a",
                        viewId: "614920c8-292c-4786-bec6-f45419e4dfa1",
                        pageTitel: "Kommunikationsdaten",
                        filter: filter,
                        pageHeader: null,
                        myExtendedListControl: myExtendedListControl,
                        iRecordHelper: this,
                        fromKommunikationsdaten: true)
                        {
                            Title = "Kommunikationsdaten"
                        };

                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            contactsEditorPage.IconImageSource = ImageHelper.CommunicationIcon;
                        }

                        Children.Add(contactsEditorPage);

                        CurrentPage = contactsEditorPage;

                        // As for addresses, the read-only editor comes second after the
                        // communication list.
                        AddDefaultEditorPage(module, recordId, EditorViewType.View, myExtendedListControl);

                        break;

                    //project
                    case Module.Project:

                        // The editor is added first, and CurrentPage is not set in this branch;
                        // the phases list follows as the second tab.
                        AddDefaultEditorPage(module, recordId, EditorViewType.View, myExtendedListControl);

                        if (myExtendedListControl != null)
                        {
                            // Set after the editor is built, on the same object the editor
                            // received, to match the phases filter field.
                            myExtendedListControl.FilterFieldOid = "2b51aaa8-4d0b-43b7-90d9-d35f0631b907";
                        }

                        var projectPhasesPage = new DefaultListViewPage(objectId: "15c6b0fa-039e-4c95-983f-da1ac5fd31dc",
                        viewId: "2858a269-ee1e-4f88-8ed3-a39bc2936fbe",
                        pageTitel: "Projektphasen",
                        filter: ConnectionHelper.GetFilter("2b51aaa8-4d0b-43b7-90d9-d35f0631b907", FilterComparisonOperator.Equals, recordId),
                        pageHeader: null,
                        withBottomContent: false,
                        iRefreshPage: null,
                        withoutSearch: false,
                        myExtendedListControl: myExtendedListControl,
                        iRecordHelper: this)
                        {
                            Title = "Projektphasen"
                        };

                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            projectPhasesPage.IconImageSource = ImageHelper.DefaultViewIcon;
                        }

                        Children.Add(projectPhasesPage);

                        break;

                    //Transaction
                    case Module.Transaction:

                        // Like projects: the editor is the first tab, and the positions list
                        // filtered on the record id comes second.
                        AddDefaultEditorPage(module, recordId, EditorViewType.View, myExtendedListControl);

                        if (myExtendedListControl != null)
                        {
                            myExtendedListControl.FilterFieldOid = "f40e08e0-85a0-4a26-83ea-3f9eb59ddb68";
                        }

                        var transactionPositionsPage = new DefaultListViewPage(objectId: "740859fa-9016-4227-923c-e28125dbb185",
                            viewId: "7b0ee18e-f666-4179-86db-d5dd16ab5bec",
                            pageTitel: "Positionen",
                            filter: ConnectionHelper.GetFilter("f40e08e0-85a0-4a26-83ea-3f9eb59ddb68", FilterComparisonOperator.Equals, recordId),
                            pageHeader: "Positionen",
                            withBottomContent: false,
                            iRefreshPage: null,
                            withoutSearch: false,
                            myExtendedListControl: myExtendedListControl,
                            iRecordHelper: this);

                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            transactionPositionsPage.IconImageSource = ImageHelper.DefaultViewIcon;
                        }

                        Children.Add(transactionPositionsPage);

                        break;
                    //Absence

                    case Module.Absence:

                        // Absences get only an Edit-mode editor and do not set CurrentPage.
                        AddDefaultEditorPage(module, recordId, EditorViewType.Edit, myExtendedListControl);

                        break;
                    //ContactNote
                    //Task
                    //CustomerItInventory
                    case Module.ContactNote:
                    case Module.Task:
                    case Module.CustomerItInventory:
                        // The returned editor is made the current tab.
                        CurrentPage = AddDefaultEditorPage(module, recordId, EditorViewType.Edit, myExtendedListControl);
                        break;

                    case Module.Appointment:
                    case Module.TimeTrackingEntry:

                        // Only appointments, time-tracking entries and services use the caller's
                        // viewType for their editor; the other modules fix it to Edit or View.
                        AddDefaultEditorPage(module, recordId, viewType, myExtendedListControl);

                        break;
                    //standard
                    default:

                        // Any module not listed gets a single read-only editor, which becomes the
                        // current tab.
                        var defaultPage = AddDefaultEditorPage(module, recordId, EditorViewType.View, myExtendedListControl);
                        CurrentPage = defaultPage;
                        break;
                }

                // The checklist runs its own stopwatch from the moment it is made, so it is
                // made only when the toolbar item is tapped.
                if (module == Module.Ticket || module == Module.Service)
                {
                    var checkListToolbarItem = new ToolbarItem { Text = "Checkliste" };
                    // The lambda captures recordId and module, and each tap pushes a new
                    // CheckListPage onto this page's navigation stack.
                    checkListToolbarItem.Clicked += (sender, e) => Navigation.PushAsync(new CheckListPage(recordId, module));
                    ToolbarItems.Add(checkListToolbarItem);
                }

                // Built from both the object id and the record id, and added after all module
                // tabs, so it is always the last tab.
                var detailViewsPage = new DetailViewsPage(new RecordUid
                {
                    ObjectId = objectId,
                    RecordId = recordId
                })
                {
                    Title = "Zusatzübersichten"
                };

                if (Device.RuntimePlatform == Device.iOS)
                {
                    detailViewsPage.IconImageSource = "detailview.png";
                }
                Children.Add(detailViewsPage);


            }

            catch (Exception e)
            {
                // Errors during construction are passed on with the title "Systemfehler" instead
                // of being handled here.
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        /// <summary>
        /// Runs on every tab switch, including those caused by CurrentPage assignments.
        /// </summary>
        private void DefaultTabbedEditorPage_CurrentPageChanged(object sender, EventArgs e)
        {
          // Example: opened with "A", after SetNewRecordId("B") a tab switch stores "B". If
          // SetNewRecordId("A") was called or nothing was stored, null is stored.
          Preferences.Set("newRecordId", newRecordId != recordId ? newRecordId : null);
        }

        /// <summary>
        /// Erstellt eine Seite des DefaultEditorPage mit den verschiedenen Argumenten
        /// </summary>
        /// <param name="modul">Modul der Seite</param>
        /// <param name="recordId">Die Id des Datensaztes</param>
        /// <param name="viewType">Typ der Ansicht</param>
        /// <param name="myExtendedListControl">-für die Vorwärts- und Rückwärts Navigation-</param>
        /// <returns>Die zu erstellende Seite</returns>
        private Page AddDefaultEditorPage(Module modul, string recordId, EditorViewType viewType, MyExtendedListControl myExtendedListControl)
        {
            // Search-related arguments are fixed to false or null; only the module, mode, record
            // id and list control vary between callers.
            DefaultEditorPage result = new DefaultEditorPage(
                module: modul,
                viewType: viewType,
                recordId: recordId,
                muteToolBarItemsForSearch: false,
                openRecentRecordsFromSearchRecords: null,
                searchflag: null,
                openRecentRecordsFromSearchFlag: null,
                filter: null,
                myExtendedListControl: myExtendedListControl,
                iRecordHelper: this
            );

            if (Device.RuntimePlatform == Device.iOS)
            {
                // The icon comes from the module, so every editor tab built here matches its
                // module's icon.
                result.IconImageSource = BusinessObjectHelper.GetModuleIconByModule(modul);
            }

            // The page adds itself as the next tab, so callers must not add the returned page
            // again.
            Children.Add(result);

            return result;
        }

        /// <summary>
        /// Only stores the id; it has an effect when the next tab change copies it to preferences.
        /// </summary>
        public void SetNewRecordId(string recordId)
        {
            newRecordId = recordId;
        }

        /// <summary>
        /// Looks up a category value for the given id, then builds a communication-data filter of
        /// one of three shapes; any other value, including a failed lookup, returns null.
        /// </summary>
        private async Task<RecordFilter> GetCommunicationDataFilterByContactId(string id)
        {
            // net CataId
            // 1- Account / Adresse
            // 2- Person 
            // 3- Account Person
            string dataNetCat =
                await ServiceHelper.LookupFieldValue("302ea54b-9286-4972-bc89-9821fdd70a1f", "9df2cdcc-bac4-4072-9adb-fbcd749c9cbc", id);

            // Remains null unless one of the three cases below matches.
            RecordFilter filter = null;
            // Comparison is on the exact strings "1", "2" and "3".
            switch (dataNetCat)
            {
                case "1":
                    // A second lookup on the same object, reading a different field, gives the id
                    // the filter matches on.
                    string accountId =
                        await ServiceHelper.LookupFieldValue("302ea54b-9286-4972-bc89-9821fdd70a1f", "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3", id);
                    // Same fields and "1" as the address tab's filter, but with the looked-up id
                    // instead of the given one. For example, a looked-up id "X" gives ("X", "1").
                    filter = ConnectionHelper.GetFilters(new[] { "a354bea2-1acc-49f1-89fe-146ad25a7955", "b54ddcb6-f265-4bd7-9257-0829eb18a38d"}, new[] { FilterComparisonOperator.Equals, FilterComparisonOperator.Equals }, 
                        new[] { accountId, "1" });
                    break;

                case "2":
                    // Same shape as the default filter of the contact tab: the given id itself and
                    // "3", with no further lookup.
                    filter = ConnectionHelper.GetFilters(new[] { "958c39f7-acd6-4a25-b255-6fe39c92337a", "b54ddcb6-f265-4bd7-9257-0829eb18a38d" }, new[] { FilterComparisonOperator.Equals, FilterComparisonOperator.Equals }, 
                        new[] { id, "3" });
                    break;

                case "3":
                    // Third lookup on the same object, reading yet another field.
                    string contactId =
                        await ServiceHelper.LookupFieldValue("302ea54b-9286-4972-bc89-9821fdd70a1f", "663ebc55-51f8-4cd1-a038-279009bdc64f", id);
                    // Uses a first field that neither constructor branch uses, and the value "2"
                    // on the shared second field.
                    filter = ConnectionHelper.GetFilters(
                         new[] { "4eb1140f-9446-4e3e-bde9-3703ff0655f3", "b54ddcb6-f265-4bd7-9257-0829eb18a38d"}, new[] { FilterComparisonOperator.Equals, FilterComparisonOperator.Equals }
                        , new[] { contactId, "2" });
                    break;
            }

            // The caller gets null when no case matched.
            return filter;
        }

        public void FocusFirstPage()
        {
            // The first tab differs by module: the editor for ticket, service, project and
            // transaction, the communication list for address and contact, and the document or
            // message view for those modules. Children[0] fails if no tab was ever added.
            CurrentPage = Children[0];
        }
    }
}
