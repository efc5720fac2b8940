/*
 * Shows, for one record, a table of related data in up to three sections: associated records
 * grouped by module, items from other modules, and subsidiary items of the record's own module.
 * The constructor adds a toolbar button and starts the unawaited loader, which fills the three
 * section fields and then replaces the page content with a TableView. Association cells open lists
 * through NavigateToView, using an IsAnyOf filter over the record ids they collected. The other
 * cells open lists through SubsidiaryTapped, which filters by the item's parent field. OnAppearing
 * reloads everything when the "newRecordId" preference holds a different record id.
 */
using fenriRen.Associations;
using fenriRen.BaseElements;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.OwnViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views
{
    class DetailViewsPage : BaseContentPage
    {
        /// <summary>
        /// The record whose related data is shown. ObjectId selects the module, and RecordId is
        /// used in filters. OnAppearing can overwrite RecordId, so every later reload and tap uses
        /// the new id.
        /// </summary>
        private readonly RecordUid recordUid;
        private readonly WebServiceClient client = new WebServiceClient();
        /// <summary>
        /// The sections are kept as fields so that OnAppearing can clear them and the loader can
        /// refill the same instances. associatedDataSection is always placed in the table; the
        /// other two are added only when they hold cells.
        /// </summary>
        private readonly TableSection associatedDataSection = new TableSection("Zugeordnete Daten");
        private readonly TableSection dataFromOtherModulsSection = new TableSection("Daten aus anderen Modulen");
        private readonly TableSection subsidiaryDataFromModulItselfSection = new TableSection("Untergeordnete Daten aus Modul selbst");
        public DetailViewsPage(RecordUid recordUid)
        {
            this.recordUid = recordUid;

            // The toolbar icon file depends on the platform: iOS gets one image and every other
            // platform gets the other.
            var toolbarItem = new ToolbarItem()
            {
                IconImageSource = Device.RuntimePlatform == "iOS" ? "tileMenu.png" : "tileCategory.png"
            };
            toolbarItem.Clicked += (sender, e) =>
            {
                // When the application root is a MenuPage, the button replaces its Detail with a
                // fresh navigation page built from the Master and closes the flyout, returning to
                // the start screen.
                if (Application.Current.MainPage is MenuPage mainPage)
                {
                    mainPage.Detail = new BaseNavigationPage().GetBaseNavigationPage(mainPage.Master);
                    mainPage.IsPresented = false;
                }
                else
                {
                    // Otherwise the button unwinds to the root page. The stack is copied to a list
                    // first because RemovePage changes the live stack during the loop. The index
                    // stops at 1, so the page at index 0 stays; with four pages on the stack,
                    // indices 3, 2 and 1 are handled.
                    var pages = Navigation.NavigationStack.ToList();
                    for (int pageIndex = pages.Count - 1; pageIndex > 0; pageIndex--)
                    {
                        // On Android each iteration pops one page from the top. Other platforms
                        // remove the page at that index directly by reference.
                        if (Device.RuntimePlatform == "Android") 
                        {
                            Navigation.PopAsync();
                        } 
                        else 
                        {
                            Navigation.RemovePage(pages[pageIndex]);
                        }
                    }
                }
            };
            ToolbarItems.Add(toolbarItem);


            // A constructor cannot await, so loading runs in the background and the page stays
            // empty until the loader assigns Content.
            AsyncConstructor();
        }

        /// <summary>
        /// The order matters: section colors first, then the permission-group lookup, then
        /// associations, then other-module items, then subsidiary items filtered by that group. The
        /// table is built after the try/catch, so a failure part way still shows whatever sections
        /// were filled by then.
        /// </summary>
        private async void AsyncConstructor()
        {
            // The module of the shown record decides which other-module and subsidiary items are
            // listed further down.
            var modul = BusinessObjectHelper.GetModuleByObjectId(recordUid.ObjectId);
            var theme = DesignHelper.GetTheme();
            // Section header text follows the app theme: white on a dark theme, black otherwise.
            var color = theme == AppTheme.Dark ? Color.White : Color.Black;

            associatedDataSection.TextColor = color;
            dataFromOtherModulsSection.TextColor = color;
            subsidiaryDataFromModulItselfSection.TextColor = color;

            try
            {
                // Queries one column, filtered on two fields with Equals against the stored
                // "clientId" and "userId" preferences. Only the first value of the first returned
                // record is used, and it becomes permissionGroupId.
                var data = await client.LoadRecords2("492c5129-1a89-4b32-b1ba-558a464166b4", new string[] //Rollen
                {
                    "040c2b74-f210-4173-b1cb-8270d73a8738", //22_Berechtigungsgruppe_Id
                },
                ConnectionHelper.GetFilters(new string[]
                {
                    "20198b61-8303-4bb9-84f2-e4a06fd7cc35",//Rollen\23_Kunden_Id
                    "f3b6f2ff-20ad-4906-9988-d19f60af1b1e" //Rollen\26_Benutzer_Id
                },
                new FilterComparisonOperator[]
                {
                    FilterComparisonOperator.Equals, FilterComparisonOperator.Equals
                },
                new string[]
                {
                    PreferenceHelper.GetValue("clientId", ""),
                    PreferenceHelper.GetValue("userId", "")
                }),
                null,
                1, 0, ArchiveFilterType.OnlyCurrent, ReadStateFilterType.All, false);

                // An empty string means no group was found. In that case the access check in the
                // subsidiary loop is skipped entirely and every subsidiary item is listed.
                string permissionGroupId = "";
                if (data != null && data.Records != null && data.Records.Length > 0 && data.Records[0].Values != null && data.Records[0].Values.Length > 0 && !string.IsNullOrEmpty(data.Records[0].Values[0]))
                {
                    permissionGroupId = data.Records[0].Values[0];
                }

                // Associations are matched by the combined key "ObjectId:RecordId". For example,
                // ObjectId "A" with RecordId "42" gives the filter value "A:42".
                var associations = await new AssociationModel().GetItems(ConnectionHelper.GetFilter("dff74b9c-10a1-403c-b48f-1d154c5bab6b" /*40_Zuordnungen\27_Zuordnung_Id*/, FilterComparisonOperator.Equals, $"{recordUid.ObjectId}:{recordUid.RecordId}"), null, -1, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);

                // Filtering, grouping and sorting of the associations happen in
                // GetAssociationsViewCells. The returned cells are added in that order, which is
                // sorted by caption.
                var associationsViewCells = GetAssociationsViewCells(associations);
                if (associationsViewCells.Count > 0)
                {
                    foreach (var viewCell in associationsViewCells)
                    {
                        associatedDataSection.Add(viewCell);
                    }
                }

                // Items from other modules are listed without any access check. Each gets the
                // default icon and a count of 0, and tapping one goes to SubsidiaryTapped.
                var dataFromOtherModuls = BusinessObjectHelper.GetDataFromOtherModulsItems(modul);
                if (dataFromOtherModuls.Count > 0)
                {
                    foreach (var moduleDetailItem in dataFromOtherModuls)
                    {
                        var itemViewCell = new DetailViewItemViewCell(moduleDetailItem.Name, "default_view.png", 0);
                        // Since C# 5 each foreach iteration has its own loop variable, so every
                        // cell's handler opens the item it was created for.
                        itemViewCell.Tapped += (sender, e) => SubsidiaryTapped(moduleDetailItem);
                        dataFromOtherModulsSection.Add(itemViewCell);
                    }
                }

                var subsidiaryDataFromModulItself = BusinessObjectHelper.GetSubsidiaryDataFromModulItselfItems(modul);
                if (subsidiaryDataFromModulItself.Count > 0)
                {
                    foreach (var moduleDetailItem in subsidiaryDataFromModulItself)
                    {
                        //Zugriffsberechtigung prüfen
                        if (!string.IsNullOrEmpty(permissionGroupId))
                        {
                            // The access check runs only when a group id was found and only for
                            // items with this one ObjectId. It makes one awaited server request
                            // per such item, inside the loop.
                            if (moduleDetailItem.ObjectId == "1b548d9f-b982-456b-9160-96a2aa8a71bf") //Modul = Modul
                            {
                                var dataPermission = await client.LoadRecords2("c2cbb170-334d-4d8a-9da6-88dd8e1a8190", new string[] //Zugriffsberechtigungen
                                {
                                    "3a3704e3-1101-46e2-8098-fb89315ee6c9", //5_Zugriffberechtigung
                                },
                                ConnectionHelper.GetFilters(new string[]
                                {
                                    "d407035d-4a74-426d-83a1-57da59ffc660",//Zugriffsberechtigungen\6_Berechtigungsgruppe_Oid
                                    "8fc99a34-d8dc-41d1-8d86-dc11d2b9affa" //Zugriffsberechtigungen\3_Objekt_Oid
                                },
                                new FilterComparisonOperator[]
                                {
                                    FilterComparisonOperator.Equals, FilterComparisonOperator.Equals
                                },
                                new string[]
                                {
                                    permissionGroupId,
                                    moduleDetailItem.ObjectId
                                }),
                                null,
                                1, 0, ArchiveFilterType.OnlyCurrent, ReadStateFilterType.All, false);

                                // The item is skipped only when the first value of the first
                                // record is exactly "False". A missing record, a null or empty
                                // value, or any other text such as "True" or lowercase "false"
                                // keeps the item.
                                if (dataPermission != null && dataPermission.Records?.Length > 0)
                                {
                                    if (dataPermission.Records[0]?.Values?.Length > 0)
                                    {
                                        if (dataPermission.Records?[0]?.Values?[0] != null)
                                        {
                                            if (!string.IsNullOrEmpty(dataPermission.Records?[0]?.Values?[0]))
                                            {
                                                if (dataPermission.Records[0].Values[0] == "False")
                                                {
                                                    // continue moves on to the next subsidiary item, so
                                                    // no cell is created for this one.
                                                    continue;
                                                }
                                            };
                                        };
                                    };
                                }
                            }
                        }

                        var itemViewCell = new DetailViewItemViewCell(moduleDetailItem.Name, "default_view.png", 0);
                        itemViewCell.Tapped += (sender, e) => SubsidiaryTapped(moduleDetailItem);
                        subsidiaryDataFromModulItselfSection.Add(itemViewCell);
                    }
                }
            }
            catch (Exception exc)
            {
                // The error is reported, and execution then falls through to build the table with
                // whatever the sections contain.
                ExceptionHelper.ThrowException(exc, "Systemfehler");
            }

            // The associated section is always added, even when it is empty. The other two
            // sections are added only when they have at least one cell.
            TableRoot tr = new TableRoot
            {
                associatedDataSection
            };

            if (dataFromOtherModulsSection.Count > 0)
            {
                tr.Add(dataFromOtherModulsSection);
            }

            if (subsidiaryDataFromModulItselfSection.Count > 0)
            {
                tr.Add(subsidiaryDataFromModulItselfSection);
            }

            // Content is replaced on every run of the loader, so a reload from OnAppearing swaps
            // in a new TableView over the cleared and refilled sections.
            Content = new TableView
            {
                Intent = TableIntent.Settings,
                BackgroundColor = Color.Transparent,

                Root = tr
            };
        }

        /// <summary>
        /// Keeps only certain associations and maps each kept one to the record on its origin side.
        /// It groups these by object id and builds one cell per module, showing the number of
        /// distinct record ids and sorted by caption. An empty input returns an empty list. Any
        /// exception is reported and also yields an empty list.
        /// </summary>
        private List<DetailViewItemViewCell> GetAssociationsViewCells(List<Association> associations)
        {
            try
            {
                if (associations.Count > 0)
                {
                    //Untergeordnete Objekte rausfiltern
                    var relevantAssociations = new List<Association>();
                    // An item is kept when the first matching rule applies: type "1"; generation
                    // uid equal to origin uid; the same object id on the associated and origin
                    // sides with direction "2"; or one specific pair of associated and generation
                    // object ids. Each item is added at most once, and items matching no rule are
                    // dropped.
                    foreach (var item in associations)
                    {
                        if (item.AssociationType == "1")//Untergeordnet
                        {
                            relevantAssociations.Add(item);
                        }
                        else if (item.GenerationRecordUid == item.OriginRecordUid)
                        {
                            relevantAssociations.Add(item);
                        }
                        else if (FunctionHelper.GetValuesAsArray(item.AssociatedRecordUid, ':')[0] == FunctionHelper.GetValuesAsArray(item.OriginRecordUid, ':')[0] && item.Direction == "2")
                        {
                            relevantAssociations.Add(item);
                        }
                        else if (FunctionHelper.GetValuesAsArray(item.AssociatedRecordUid, ':')[0] == "4c7b25d1-c362-4719-a91b-9282db9a3c85" && FunctionHelper.GetValuesAsArray(item.GenerationRecordUid, ':')[0] == "740859fa-9016-4227-923c-e28125dbb185")  //Sonderfelle Artikel erzeugt aus Position (künftige zuordnung)
                        {
                            relevantAssociations.Add(item);
                        }
                    }

                    //Entgegenstehende Objekte bilden und nach Typ sortieren (Modul)
                    var recordIdsPerObjectId = new List<RecordUid>();
                    foreach (var association in relevantAssociations)
                    {
                        // OriginRecordUid is split on ':' into object id and record id. A value
                        // without a colon makes values[1] throw, and the outer catch then returns
                        // an empty list for the whole set.
                        var values = association.OriginRecordUid.Split(':');
                        recordIdsPerObjectId.Add(new RecordUid() { ObjectId = values[0], RecordId = values[1] });
                    }

                    // Groups the origin records by object id. For example, origins "X:1", "X:2",
                    // "X:1" and "Y:7" give group X with record ids [1, 2, 1] and group Y with [7].
                    var grouping = from recordUid in recordIdsPerObjectId
                                   group recordUid by recordUid.ObjectId into newGroup
                                   select newGroup;

                    var relevantItems = new List<DetailViewItemViewCell>();
                    foreach (var groupObject in grouping)
                    {
                        var recordIds = groupObject.Select(x => x.RecordId).ToList();
                        if (recordIds.Count > 0)
                        {
                            // Duplicate record ids are removed and the rest are joined with ';'.
                            // Group X above becomes "1;2", and its cell shows the count 2.
                            var noDupRecordId = FunctionHelper.RemoveDuplicates(recordIds);
                            string ids = string.Join(";", noDupRecordId);
                            Module module;
                            // An object id with no module mapping makes GetModuleByObjectId throw.
                            // Such a group is skipped silently instead of failing the whole list.
                            try
                            {
                                module = BusinessObjectHelper.GetModuleByObjectId(groupObject.Key);
                            }
                            catch
                            {
                                //Debugg/Systemobjekte ignorieren
                                continue;
                            }
                            var name = BusinessObjectHelper.GetPluralModuleNameByModule(module);
                            var icon = BusinessObjectHelper.GetModuleIconByModule(module);
                            var displayRecord = new DetailViewItemViewCell(name, icon, noDupRecordId.Count);
                            // The handler captures this group's module, name and joined ids. It
                            // filters the module's id field with IsAnyOf over those ids, so the
                            // list opens with exactly the associated records.
                            displayRecord.Tapped += (sender, e) =>
                            {
                                try
                                {
                                    var filter = ConnectionHelper.GetFilter(BusinessObjectHelper.GetIdFieldOidByModule(module), FilterComparisonOperator.IsAnyOf, ids);
                                    // NavigateToView throws for modules it does not map. That
                                    // exception is caught here and reported instead of escaping
                                    // the tap event.
                                    NavigateToView(module, name, filter);
                                }
                                catch (Exception exc)
                                {
                                    ExceptionHelper.ThrowException(exc, "Systemfehler");
                                }
                            };
                            relevantItems.Add(displayRecord);
                        }
                    }

                    // Sorting by caption makes the section order independent of the order in which
                    // the server returned the associations.
                    return relevantItems.OrderBy(cell => cell.Caption).ToList();
                }
                else
                {
                    return new List<DetailViewItemViewCell>();
                }
            }
            catch (Exception exc)
            {
                ExceptionHelper.ThrowException(exc, "Systemfehler");
                return new List<DetailViewItemViewCell>();
            }
        }

        /// <summary>
        /// Maps a module to a list page, passing two fixed ids, a title and the filter. Password
        /// opens PasswordLoginPage instead, and any module not listed throws.
        /// </summary>
        private void NavigateToView(Module module, string name, RecordFilter filter)
        {
            switch (module)
            {
                case Module.Ticket:
                case Module.TicketTimer:
                    Navigation.PushAsync(new DefaultListViewPage("e6f0428d-dcf4-4c96-b346-463909158711", "6cb19abb-a100-4b97-8632-410cf090bc31", name, filter));
                    break;
                case Module.Service:
                    Navigation.PushAsync(new DefaultListViewPage("45135b63-ba41-4db0-bfe8-c8bfc7bd35e3", "207e9b6e-42e6-41be-994b-d5acc39d2e6f", name, filter));
                    break;
                case Module.ContactNote:
                    Navigation.PushAsync(new DefaultListViewPage("f09634a5-b8da-43e9-9461-268144a1c45c", "9891eae9-1fde-48a1-a2b8-87469ff742b4", name, filter));
                    break;
                case Module.Task:
                    Navigation.PushAsync(new DefaultListViewPage("09d57755-b6b5-4d39-9532-b9e75072a39a", "1b3aa74a-c434-4738-a7e8-6e11504d403b", name, filter));
                    break;
                case Module.Password:
                    Navigation.PushAsync(new PasswordLoginPage(null, filter));
                    break;
                case Module.Address:
                    Navigation.PushAsync(new DefaultListViewPage("5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "dff66b85-ab50-4d72-8056-e40ab6548d2c", name, filter));
                    break;
                case Module.SalesOpportunity:
                    Navigation.PushAsync(new DefaultListViewPage("1f7a4347-3bc3-4917-8ee7-065fc641c7a4", "ce7a488b-6b13-4c13-b919-512473441304", name, filter));
                    break;
                case Module.Appointment:
                    // Appointment, Message and BillBookEntry pass extra constructor arguments. The
                    // other list pages use the four-argument form.
                    Navigation.PushAsync(new DefaultListViewPage("e9884ea3-b87e-408c-bcbe-9bbdaffe20ae", "8d9265c2-6078-49ea-9c4d-b03f004abf72", name, filter, null, false, null, true));
                    break;
                case Module.Document:
                    Navigation.PushAsync(new DefaultListViewPage("9556e6b5-4140-40fc-9d9e-e1cb5c475b7f", "0a284638-78f5-43d9-8574-8bedbeff4937", name, filter));
                    break;
                case Module.Absence:
                    Navigation.PushAsync(new DefaultListViewPage("4186d7b4-ade5-42f5-b0d7-b4a33d6fc272", "835f1932-4cf0-4100-8593-b98dec1ccd1f", name, filter));
                    break;
                case Module.Message:
                    Navigation.PushAsync(new DefaultListViewPage("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", "b4fe9f0a-333f-4d3f-b031-206e227b2e4e", name, filter, null, null, null, true));
                    break;
                case Module.AddressContact:
                    Navigation.PushAsync(new DefaultListViewPage("302ea54b-9286-4972-bc89-9821fdd70a1f", "fc12ce59-4c55-46ef-ab00-7695aa3c5022", name, filter));
                    break;
                case Module.CustomerItInventory:
                    Navigation.PushAsync(new DefaultListViewPage("9c3b3518-baab-4e25-969e-9fc80314e2b8", "386ed7d9-075e-485d-9a51-d6c35464c3f4", name, filter));
                    break;
                case Module.CustomerItInventorySpecifications:
                    Navigation.PushAsync(new DefaultListViewPage("2d37ae92-2da3-42b8-bb01-baa094a8871c", "f37b1703-8f68-4ce8-9af8-af0cadc3870d", name, filter));
                    break;
                case Module.CustomerItInventoryPasswords:
                    Navigation.PushAsync(new DefaultListViewPage("0a99b7e8-c29f-4d7a-b992-8f5f0c6131b0", "61255f5b-3eb8-44d8-b78e-7e1c117c9669", name, filter));
                    break;
                case Module.TicketAttachment:
                    Navigation.PushAsync(new DefaultListViewPage("88fd0b4c-6a29-4d74-b909-6b6b701c7703", "c8cafa81-f90b-4139-b2ca-0e9d665b1e5b", name, filter));
                    break;
                case Module.Project:
                    Navigation.PushAsync(new DefaultListViewPage("893b6e28-cb59-47be-8f68-0a22b65d3d95", "9f80b0d3-f08a-46bf-853e-4a43a8ca8c55", name, filter));
                    break;
                case Module.ProjectInvolvedParty:
                    Navigation.PushAsync(new DefaultListViewPage("0ad5cd27-ca52-4c4b-9ae4-a0bd9e97dc45", "2c5772e3-b6e9-4444-b360-f428c588a464", name, filter));
                    break;
                case Module.ProjectImage:
                    Navigation.PushAsync(new DefaultListViewPage("64b83791-c786-42a2-9eeb-a899d08aaba3", "99e42f85-6455-42d4-b6b7-4e645e4bdf99", name, filter));
                    break;
                case Module.ProjectPhase:
                    Navigation.PushAsync(new DefaultListViewPage("15c6b0fa-039e-4c95-983f-da1ac5fd31dc", "2858a269-ee1e-4f88-8ed3-a39bc2936fbe", name, filter));
                    break;
                case Module.Product:
                    // From Product onward the title is a fixed German string rather than the
                    // module name passed in.
                    Navigation.PushAsync(new DefaultListViewPage("4c7b25d1-c362-4719-a91b-9282db9a3c85", "6e1b532d-eca8-4282-91cc-7353d8fec4ee", "Artikel", filter));
                    break;
                case Module.Transaction:
                    Navigation.PushAsync(new DefaultListViewPage("77d1d399-2b42-4ef1-b0a7-c4fa58b16b88", "e5026ca8-c494-4aa3-a1c1-5440c1f1910b", "Vorgänge", filter));
                    break;
                case Module.TransactionPosition:
                    Navigation.PushAsync(new DefaultListViewPage("740859fa-9016-4227-923c-e28125dbb185", "7b0ee18e-f666-4179-86db-d5dd16ab5bec", "Positionen", filter));
                    break;
                case Module.Contract:
                    Navigation.PushAsync(new DefaultListViewPage("aae3fdc0-78eb-46ca-827a-0dfab20f88ff", "dffa0359-e864-4978-accf-232808dcc4d8", "Verträge", filter));
                    break;
                case Module.TimeTrackingEntry:
                    Navigation.PushAsync(new DefaultListViewPage("c33e3275-a2f8-4393-a13a-488d71dcbc20", "6611773d-108f-440f-b901-503fa68f17ed", "Zeiterfassungseinträge", filter));
                    break;
                case Module.BillBookEntry:
                    Navigation.PushAsync(new DefaultListViewPage("c417f230-9c8f-4180-b960-356a60ce95cc", "5d8fd2d8-fc73-4abb-9c44-1fd93216a09a", "Rechnungsbucheinträge", filter, null, null, null, true));
                    break;
                default:
                    // The only caller wraps this call in a try/catch that reports the exception,
                    // so an unmapped module shows an error instead of opening a page.
                    throw new Exception($"Module: '{module}' not supported");
            }
        }

        /// <summary>
        /// Builds a filter linking the target module's records to the current record and combines
        /// it with the item's own filter if one is set. It then pushes the list page for the item's
        /// module. Unlike NavigateToView, the first page argument is the item's own ObjectId.
        /// </summary>
        private async void SubsidiaryTapped(ModuleDetailItem moduleDetailItem)
        {
            try
            {
                var modul = BusinessObjectHelper.GetModuleByObjectId(moduleDetailItem.ObjectId);

                string title = BusinessObjectHelper.GetPluralModuleNameByModule(modul);
                RecordFilter filter;
                // For this one parent field, the filter value is not the current record id. It is
                // a value looked up from the current record through ServiceHelper.LookupFieldValue
                // and matched with IsAnyOf. Every other parent field is matched with Equals
                // against RecordId.
                if (moduleDetailItem.ParentBusinessObjectFieldOid == "9d6fbb93-bfb0-41aa-a98e-23cd496ad566" /*20_Auftragsbuch\3_AuftragStatus_Oid*/)
                {
                    var recordId = await ServiceHelper.LookupFieldValue(
                        "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                        "9d6fbb93-bfb0-41aa-a98e-23cd496ad566", //20_Auftragsbuch\3_AuftragStatus_Wert
                        recordUid.RecordId);
                    filter = ConnectionHelper.GetFilter(moduleDetailItem.ParentBusinessObjectFieldOid, FilterComparisonOperator.IsAnyOf, recordId);
                }
                else
                {
                    filter = ConnectionHelper.GetFilter(moduleDetailItem.ParentBusinessObjectFieldOid, FilterComparisonOperator.Equals, recordUid.RecordId);
                }
                // The item's own RecordFilter narrows the link filter further, and the two are
                // merged through CombineRecordFilter.
                if (moduleDetailItem.RecordFilter != null)
                {
                    filter = ConnectionHelper.CombineRecordFilter(filter, moduleDetailItem.RecordFilter);
                }

                switch (modul)
                {
                    case Module.Ticket:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "6cb19abb-a100-4b97-8632-410cf090bc31", title, filter));
                        break;
                    case Module.Service:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "207e9b6e-42e6-41be-994b-d5acc39d2e6f", title, filter));
                        break;
                    case Module.Address:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "dff66b85-ab50-4d72-8056-e40ab6548d2c", title, filter));
                        break;
                    case Module.AddressContact:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "fc12ce59-4c55-46ef-ab00-7695aa3c5022", title, filter));
                        break;
                    case Module.AddressLocation:
                        // The second argument here is two ids joined by ':', unlike the single id
                        // used in the other cases.
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "fc12ce59-4c55-46ef-ab00-7695aa3c5022:632e4bf0-7781-4d92-a9d2-fbb3c8715d0f", title, filter));
                        break;
                    case Module.CommunicationData:
                        // CommunicationData adds a type filter: "1" when the parent field is the
                        // one commented as contact persons, and "3" otherwise. The inline comments
                        // label these values as phone number and e-mail.
                        filter = ConnectionHelper.CombineRecordFilter(filter, ConnectionHelper.GetFilter("b54ddcb6-f265-4bd7-9257-0829eb18a38d" /*40_Kommunikationsdaten\21_KommunikationsdatenTyp_Wert*/, FilterComparisonOperator.Equals,
                            moduleDetailItem.ParentBusinessObjectFieldOid == "a354bea2-1acc-49f1-89fe-146ad25a7955" /*10_Kontaktpersonen\62_Kontaktpersonen_Gruppe_Text*/ ? "1" /*KommunikationsdatenTyp_Wert.Telefonnummer*/ : "3" /*KommunikationsdatenTyp_Wert.EMail*/));
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "614920c8-292c-4786-bec6-f45419e4dfa1", title, filter, null, null, null, true));
                        break;
                    case Module.Password:
                        await Navigation.PushAsync(new PasswordLoginPage(null, filter));
                        break;
                    case Module.Message:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "b4fe9f0a-333f-4d3f-b031-206e227b2e4e", title ,filter, null, null, null, true));
                        break;
                    case Module.Document:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "0a284638-78f5-43d9-8574-8bedbeff4937", title, filter));
                        break;
                    case Module.Task:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "1b3aa74a-c434-4738-a7e8-6e11504d403b", title, filter));
                        break;
                    case Module.ContactNote:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "9891eae9-1fde-48a1-a2b8-87469ff742b4", title, filter));
                        break;
                    case Module.SalesOpportunity:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "ce7a488b-6b13-4c13-b919-512473441304", title, filter));
                        break;
                    case Module.Absence:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "835f1932-4cf0-4100-8593-b98dec1ccd1f", title, filter));
                        break;
                    case Module.CustomerItInventory:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "386ed7d9-075e-485d-9a51-d6c35464c3f4", title, filter));
                        break;
                    case Module.CustomerItInventorySpecifications:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "f37b1703-8f68-4ce8-9af8-af0cadc3870d", title, filter));
                        break;
                    case Module.TicketAttachment:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "c8cafa81-f90b-4139-b2ca-0e9d665b1e5b", title, filter));
                        break;
                    case Module.Appointment:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "8d9265c2-6078-49ea-9c4d-b03f004abf72", title, filter));
                        break;
                    case Module.Project:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "9f80b0d3-f08a-46bf-853e-4a43a8ca8c55", title, filter));
                        break;
                    case Module.ProjectInvolvedParty:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "2c5772e3-b6e9-4444-b360-f428c588a464", title, filter));
                        break;
                    case Module.ProjectImage:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "99e42f85-6455-42d4-b6b7-4e645e4bdf99", title, filter));
                        break;
                    case Module.ProjectPhase:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "2858a269-ee1e-4f88-8ed3-a39bc2936fbe", title, filter));
                        break;
                    case Module.Transaction:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "e5026ca8-c494-4aa3-a1c1-5440c1f1910b", title, filter));
                        break;
                    case Module.TransactionPosition:
                        // The fifth argument is true only when the shown record's object id equals
                        // the id that NavigateToView opens for Module.Product.
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "7b0ee18e-f666-4179-86db-d5dd16ab5bec", title, filter, null, recordUid.ObjectId == "4c7b25d1-c362-4719-a91b-9282db9a3c85"));
                        break;
                    case Module.BillBookEntriesPayment:
                        await Navigation.PushAsync(new DefaultListViewPage(moduleDetailItem.ObjectId, "af4cce46-bbf9-4405-b8fa-f63682175332", title, filter));
                        break;
                    // Product is matched on purpose but does nothing, so tapping it neither
                    // navigates nor shows the alert below.
                    case Module.Product:
                        break;
                    default:
                        // Unsupported modules show an alert here, whereas NavigateToView throws
                        // for them.
                        await DisplayAlert("Hinweis", $"Modul: '{moduleDetailItem.Name}' is not supported", "Ok");
                        break;
                }
            }
            catch (Exception exc)
            {
                ExceptionHelper.ThrowException(exc, "Systemfehler");
            }
        }

        protected override void OnAppearing()
        {
            // The "newRecordId" preference is written elsewhere. When it is non-empty and differs
            // from the current id, the page switches to that record. For example, a page opened
            // for "42" with the preference set to "57" reloads for "57". It is not reloaded again
            // while the preference still holds "57", because this code does not clear it.
            var newId = Preferences.Get("newRecordId", string.Empty);
            if (newId != recordUid.RecordId && !string.IsNullOrEmpty(newId))
            {
                //Update UI
                recordUid.RecordId = newId;
                // The loader only adds cells, so the sections are emptied first to avoid showing
                // both the old and new rows.
                associatedDataSection.Clear();
                dataFromOtherModulsSection.Clear();
                subsidiaryDataFromModulItselfSection.Clear();

                AsyncConstructor();
            }
        }
    }
}
