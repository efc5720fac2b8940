/*
 * Runs the list page's asynchronous setup. It reads the server version, builds the toolbar and
 * applies the filter, then chooses for the current module which of two list controls gets which
 * cell template, along with its sort options and an iOS page icon. Most modules use
 * groupedListView. CommunicationData, Message and BillBookEntry use listView instead, and the
 * first two also get left and right swipe actions that act on the shared swipedItem field. The
 * module's sort switches fill sortingPicker, which preselects the entry matching layoutSetting's
 * default field and direction. Any failure, including an unsupported module, goes to
 * ExceptionHelper.
 */
using System;
using System.Collections.Generic;
using fenriRen.Helper;
using fenriRen.EditElements;
using fenriRen.ModuleSettings;
using fenriRen.Models;
using fenriRen.Views.CSViews;
using fenriRen.Views.CSViews.ListViewCells;
using fenriRen.Views.DefaultEditor;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.MenuViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Plugin.Media;
using Rg.Plugins.Popup.Extensions;
using Syncfusion.ListView.XForms;
using Syncfusion.SfSchedule.XForms;
using Xamarin.Essentials;
using FileSystem = Xamarin.Essentials.FileSystem;
using Grid = Xamarin.Forms.Grid;
using Picker = Xamarin.Forms.Picker;
using TextAlignment = Xamarin.Forms.TextAlignment;
using fenriRen.Schnittstellen;
using TableView = Syncfusion.ListView.XForms.TableView;
using Syncfusion.DataSource;
using Xamarin.Forms;
using static SQLite.SQLite3;
using System.Linq.Expressions;
using System.Windows.Input;
using Syncfusion.DataSource.Extensions;
using SortingDirection = fenriRen.WebService.WebServiceModels.SortingDirection;
using fenriRen.WebService.WebServiceModels;
using fenriRen.EditElements;

namespace fenriRen.Views
{
    /// <summary>
    ///     ContentPage for the entire List of items over different Modules (Tickets, Services, Addresses, ...)
    /// </summary>
    partial class DefaultListViewPage : CustomContentPage, IRefreshView
    {
        /// <summary>
        /// Wird bei der Initialisierung aufgerufen um alle asynchronen Initializierungen 
        /// die notwendig sind abzuarbeiten.
        /// </summary>
        private async void AsyncConstructorListView()
        {
            // The method is async void, so no caller can await it or catch what it throws. Every
            // failure therefore has to be handled inside this try, and a failure at any step skips
            // all the steps after it.
            try
            {
                // If result.Version is not a parsable version string, the Version constructor
                // throws. Control then jumps to the catch, and no template, sort picker or icon is
                // set up.
                var result = await client.GetServerInfo();
                currentVersion = new Version(result.Version);

                // The toolbar is built and awaited first because the steps below remove
                // tileMenuToolbarItem from ToolbarItems and add more buttons to it.
                await InitializeToolbar();

                // A null or empty back-button title is what marks the root category here. Removing
                // the menu item when it is not in ToolbarItems has no effect, because IList.Remove
                // just returns false.
                if (string.IsNullOrEmpty(NavigationPage.GetBackButtonTitle(this)))
                {
                    ToolbarItems.Remove(tileMenuToolbarItem); //für die rootcategory wird der Menü-Button nicht benötigt da keine Eigenschaften angezeigt werden.
                }

                // itemSource collects the sort choices for sortingPicker. index stays 0, so the
                // first choice is selected, unless a switch matches the layout's default sorting.
                List<EditPickerItem> itemSource = new List<EditPickerItem>();
                int index = 0;

                // switches stays null for CommunicationData, TransactionPosition, AddressLocation,
                // BillBookEntriesPayment and the four modules that only break. For these, the sort
                // picker block further down is skipped entirely.
                ModuleSettingSortSwitch[] switches = null;

                SetFilter();

                // An empty iconName means no page icon is set. Several modules never assign one,
                // and the platform check at the end depends on this.
                string iconName = "";

                // Each case sets the item template on exactly one of the two list controls.
                // Unlisted modules reach the default case and throw.
                switch (modul)
                {
                    case Module.Ticket:
                        iconName = "ticket_sw.png";
                        switches = new TicketModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(TicketViewCell));
                        break;
                    case Module.Service:
                        iconName = "service_sw.png";
                        switches = new ServiceModuleSettings().GetSortingSwitches();
                        // specificViewCell decides whether services are shown with
                        // TicketServiceViewCell or with the plain ServiceViewCell.
                        groupedListView.ItemTemplate = specificViewCell ? new DataTemplate(typeof(TicketServiceViewCell)) : new DataTemplate(typeof(ServiceViewCell));
                        break;
                    case Module.Address:
                        iconName = "Address_sw";
                        switches = new AddressModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(AddressViewCell));
                        break;
                    case Module.AddressContact:
                        switches = new AddressContactModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(AddressContactViewCell));
                        break;
                    case Module.CommunicationData:
                        // Communication data uses the flat listView rather than groupedListView,
                        // because the swipe templates and swipe events below are wired to
                        // listView.
                        listView.ItemTemplate = new DataTemplate(typeof(AddressCommunicationViewCell));
                        // The template is a factory, so each swipe view it creates gets its own
                        // grid, label and tap handler. The left swipe copies the swiped entry's
                        // DialableNumber to the clipboard.
                        listView.LeftSwipeTemplate = new DataTemplate(() =>
                        {
                            Grid grid = new Grid();
                            grid.BackgroundColor = Color.FromHex("#009EDA");
                            grid.HorizontalOptions = LayoutOptions.Fill;
                            grid.VerticalOptions = LayoutOptions.Fill;
                            // Grid_PropertyChanged is attached to every grid this factory creates,
                            // and the same holds for all four swipe templates in this method.
                            grid.PropertyChanged += Grid_PropertyChanged;
                            BaseElements.BaseLabel baseLabel = new BaseElements.BaseLabel()
                            {
                                Text = "Kopieren",
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                                VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                                BackgroundColor = Color.FromHex("#009EDA"),
                                LineBreakMode = LineBreakMode.WordWrap,
                            };
                            TapGestureRecognizer tap = new TapGestureRecognizer();
                            tap.Tapped += async (sender, e) =>
                            {
                                // swipedItem is a field that is read when the tap happens, not
                                // when the template is built. The action therefore applies to
                                // whichever item the field holds at tap time, and does nothing if
                                // it is null.
                                if (swipedItem != null)
                                {
                                    // The cast guards the copy: only an AddressCommunication has
                                    // DialableNumber, and any other object leaves the tap without
                                    // effect.
                                    var swipedItem2 = swipedItem as AddressCommunication;
                                    if (swipedItem2 != null)
                                    {
                                        await Clipboard.SetTextAsync(swipedItem2.DialableNumber);
                                        // These two steps run only after the clipboard write has
                                        // been awaited, so the swipe view stays open until the
                                        // copy finishes.
                                        listView.SwipeOffset = 0;
                                        listView.RefreshView();
                                    }
                                }
                            };
                            baseLabel.GestureRecognizers.Add(tap);
                            grid.Children.Add(baseLabel);
                            return grid;
                        });
                        // The right swipe only needs a BaseItem, because it uses nothing but Id.
                        // It opens DefaultEditorPage in Edit mode for that record.
                        listView.RightSwipeTemplate = new DataTemplate(() =>
                        {
                            Grid grid = new Grid();
                            grid.BackgroundColor = Color.FromHex("#009EDA");
                            grid.HorizontalOptions = LayoutOptions.Fill;
                            grid.VerticalOptions = LayoutOptions.Fill;
                            grid.PropertyChanged += Grid_PropertyChanged;
                            BaseElements.BaseLabel baseLabel = new BaseElements.BaseLabel()
                            {
                                Text = "Bearbeiten",
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                                VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                                BackgroundColor = Color.FromHex("#009EDA"),
                                LineBreakMode = LineBreakMode.WordWrap,
                            };
                            TapGestureRecognizer tap = new TapGestureRecognizer();
                            tap.Tapped += (sender, e) =>
                            {
                                if (swipedItem != null)
                                {
                                    var swipedItem2 = swipedItem as BaseItem;
                                    if (swipedItem2 != null)
                                    {
                                        // PushAsync is not awaited, so SwipeOffset is reset right
                                        // away while navigation is still running. Unlike the other
                                        // swipe actions, no RefreshView follows here.
                                        Navigation.PushAsync(new DefaultEditorPage(Module.CommunicationData, EditorViewType.Edit,
                                            swipedItem2.Id, false));
                                        listView.SwipeOffset = 0;
                                    }
                                }
                            };
                            baseLabel.GestureRecognizers.Add(tap);
                            grid.Children.Add(baseLabel);
                            return grid;
                        });
                        // The swipe event handlers are attached only in the two cases that give
                        // listView swipe templates, CommunicationData and Message.
                        listView.SwipeEnded += ListView_SwipeEnded;
                        listView.SwipeStarted += ListView_SwipeStarted;
                        break;
                    case Module.Password:
                        switches = new PasswordModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(PasswordViewCell));
                        break;
                    case Module.Document:
                        switches = new DocumentModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(DocumentsViewCell));
                        break;
                    case Module.Task:
                        switches = new TaskModuleSettings().GetSortingSwitches();
                        iconName = "task_sw.png";
                        groupedListView.ItemTemplate = new DataTemplate(typeof(TaskViewCell));
                        break;
                    case Module.ContactNote:
                        switches = new ContactNoteModuleSettings().GetSortingSwitches();
                        iconName = "contactNotes_sw.png";
                        groupedListView.ItemTemplate = new DataTemplate(typeof(ContactNoteViewCell));
                        break;
                    case Module.SalesOpportunity:
                        switches = new SalesOppertunityModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(SalesOppertunitieViewCell));
                        break;
                    case Module.Absence:
                        switches = new AbsenceModuleSettings().GetSortingSwitches();
                        iconName = "travel.png";
                        // With grouping on, each group header binds to the group's Key property,
                        // for example one header per key value with that group's absences below
                        // it.
                        groupedListView.IsGroupingEnabled = true;
                        groupedListView.GroupDisplayBinding = new Binding("Key");
                        groupedListView.ItemTemplate = new DataTemplate(typeof(AbsenceViewCell));
                        break;
                    case Module.CustomerItInventory:
                        switches = new CustomerItInventoryModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(CustomerItInventoryViewCell));
                        break;
                    case Module.CustomerItInventorySpecifications:
                        switches = new CustomerItInventorySpecificationModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(SelectNumberNameViewCell));
                        break;
                    case Module.TicketAttachment:
                        switches = new TicketAttachmentModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(TicketAttachmentsViewCell));
                        break;
                    case Module.Appointment:
                        iconName = "list.png";
                        switches = new AppointmentModuleSettings().GetSortingSwitches();
                        // defaultAppointments selects a flat list of DefaultAppointmentViewCell.
                        // Otherwise grouping is turned on with Key headers and AppointmentViewCell
                        // rows.
                        if (defaultAppointments)
                        {
                            groupedListView.ItemTemplate = new DataTemplate(typeof(DefaultAppointmentViewCell));
                        }
                        else
                        {
                            groupedListView.IsGroupingEnabled = true;
                            groupedListView.GroupDisplayBinding = new Binding("Key");
                            groupedListView.ItemTemplate = new DataTemplate(typeof(AppointmentViewCell));
                        }
                        break;
                    case Module.Project:
                        switches = new ProjectModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(ProjectViewCell));
                        break;
                    case Module.ProjectInvolvedParty:
                        switches = new ProjectInvolvedModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(ProjectInvolvedPartyViewCell));
                        break;
                    case Module.ProjectImage:
                        switches = new ProjectImageModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(SelectNameViewCell));
                        break;
                    case Module.ProjectPhase:
                        switches = new ProjectPhaseModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(ProjectPhaseViewCell));
                        break;
                    case Module.Transaction:
                        switches = new TransactionModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(TransactionViewCell));
                        break;
                    case Module.Product:
                        switches = new ProductModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(SelectNumberNameViewCell));
                        break;
                    case Module.TransactionPosition:
                        // The same specificViewCell flag that picks the service cell also picks
                        // between the two transaction position cells. This module has no sort
                        // switches.
                        groupedListView.ItemTemplate = specificViewCell ? new DataTemplate(typeof(TransactionPosition2ViewCell)) : new DataTemplate(typeof(TransactionPositionViewCell));
                        break;
                    case Module.Contract:
                        switches = new ContractModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(ContractViewCell));
                        break;
                    case Module.AddressLocation:
                        groupedListView.ItemTemplate = new DataTemplate(typeof(SelectNameViewCell));
                        break;
                    case Module.Message:
                        switches = new MessageModuleSettings().GetSortingSwitches();
                        // The list icon is assigned only when navigationCategoryOid equals this
                        // fixed id. For every other message category iconName stays empty, so no
                        // iOS icon is set.
                        if (navigationCategoryOid == "b4fe9f0a-333f-4d3f-b031-206e227b2e4e")
                        {
                            iconName = "list.png";
                        }
                        listView.ItemTemplate = new DataTemplate(typeof(MessageViewCell));
                        // For messages, the left swipe calls ChangeReadState with the swiped
                        // item's Id. It then resets SwipeOffset and refreshes listView so the row
                        // is redrawn.
                        listView.LeftSwipeTemplate = new DataTemplate(() =>
                        {
                            Grid grid = new Grid();
                            grid.BackgroundColor = Color.FromHex("#009EDA");
                            grid.HorizontalOptions = LayoutOptions.Fill;
                            grid.VerticalOptions = LayoutOptions.Fill;
                            grid.PropertyChanged += Grid_PropertyChanged;
                            BaseElements.BaseLabel baseLabel = new BaseElements.BaseLabel()
                            {
                                Text = "Lesestatus",
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                                VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                                BackgroundColor = Color.FromHex("#009EDA"),
                                LineBreakMode = LineBreakMode.WordWrap,
                            };
                            TapGestureRecognizer tap = new TapGestureRecognizer();
                            tap.Tapped += (sender, e) =>
                            {
                                if (swipedItem != null)
                                {
                                    var swipedItem2 = swipedItem as BaseItem;
                                    if (swipedItem2 != null)
                                    {
                                        ChangeReadState(swipedItem2.Id);
                                        listView.SwipeOffset = 0;
                                        listView.RefreshView();
                                    }
                                }
                            };
                            baseLabel.GestureRecognizers.Add(tap);
                            grid.Children.Add(baseLabel);
                            return grid;
                        });
                        // The right swipe calls StakeHolder with the swiped item's Id, then resets
                        // the swipe and refreshes in the same way as the left action.
                        listView.RightSwipeTemplate = new DataTemplate(() =>
                        {
                            Grid grid = new Grid();
                            grid.BackgroundColor = Color.FromHex("#009EDA");
                            grid.HorizontalOptions = LayoutOptions.Fill;
                            grid.VerticalOptions = LayoutOptions.Fill;
                            grid.PropertyChanged += Grid_PropertyChanged;
                            BaseElements.BaseLabel baseLabel = new BaseElements.BaseLabel()
                            {
                                Text = "Disposition übernehmen",
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                                VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                                BackgroundColor = Color.FromHex("#009EDA"),
                                LineBreakMode = LineBreakMode.WordWrap,
                            };
                            TapGestureRecognizer tap = new TapGestureRecognizer();
                            tap.Tapped += (sender, e) =>
                            {
                                if (swipedItem != null)
                                {
                                    var swipedItem2 = swipedItem as BaseItem;
                                    if (swipedItem2 != null)
                                    {
                                        StakeHolder(swipedItem2.Id);
                                        listView.SwipeOffset = 0;
                                        listView.RefreshView();
                                    }
                                }
                            };
                            baseLabel.GestureRecognizers.Add(tap);
                            grid.Children.Add(baseLabel);
                            return grid;
                        });
                        listView.SwipeEnded += ListView_SwipeEnded;
                        listView.SwipeStarted += ListView_SwipeStarted;

                        // The pin button flips listView.AllowSwiping on each click and shows
                        // unpin.png while swiping is on. Its starting icon, pin.png, is the one
                        // the toggle uses for swiping off.
                        var pinButton = new ToolbarItem()
                        {
                            IconImageSource = "pin.png"
                        };
                        var folderButton = new ToolbarItem()
                        {
                            IconImageSource = "folder_blue.png"
                        };
                        pinButton.Clicked += (sender, e) =>
                        {
                            listView.AllowSwiping = !listView.AllowSwiping;
                            pinButton.IconImageSource = listView.AllowSwiping ? "unpin.png" : "pin.png";
                        };
                        // The folder button opens MessageFolderOverviewPage and passes this page
                        // as the last argument.
                        folderButton.Clicked += (sender, e) =>
                        {
                            Navigation.PushAsync(new MessageViews.MessageFolderOverviewPage(false, null, null, null, this));
                        };
                        // Hide Menu btn and add item back
                        ToolbarItems.Remove(tileMenuToolbarItem);
                        // The folder button is always added for messages.
                        ToolbarItems.Add(folderButton);
                        // The pin toggle is added only when the allowSwiping field is false. If it
                        // is true, the page offers no way to switch swiping from the toolbar.
                        if (!allowSwiping)
                        {
                            ToolbarItems.Add(pinButton);
                        }
                        break;
                    case Module.BillBookEntry:
                        // Bill book entries make summaryLabel visible and use listView, but get no
                        // swipe templates or swipe handlers.
                        summaryLabel.IsVisible = true;
                        switches = new BillBookEntryModuleSettings().GetSortingSwitches();
                        listView.ItemTemplate = new DataTemplate(typeof(BillBookEntryOpenPositionsClaimsViewCell));
                        break;
                    case Module.BillBookEntriesPayment:
                        groupedListView.ItemTemplate = new DataTemplate(typeof(BillBookEntriesPaymentViewCell));
                        break;
                    case Module.TimeTrackingEntry:
                        switches = new TimeTrackingEntryModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(TimeTrackingEntryViewCell));
                        break;
                    case Module.ServicesGoods:
                        switches = new ServicesGoodsModuleSettings().GetSortingSwitches();
                        groupedListView.ItemTemplate = new DataTemplate(typeof(ServicesGoodsViewCell));
                        break;
                    // These four modules are accepted without any setup: no template, no sort
                    // switches and no icon. Execution goes straight on to the end of the method.
                    case Module.TicketTimer:
                    case Module.CustomerItInventoryPasswords:
                    case Module.AppointmentParticipant:
                    case Module.AddressYearAccount:
                        break;
                    default:
                        {
                            // The exception is caught by this method's own catch and passed to
                            // ExceptionHelper. The sort picker and icon steps are then skipped.
                            throw new Exception($"ListViewModul: {modul} is not supported.");
                        }
                }

                // This block runs only for modules whose settings supplied switches. With an empty
                // array, the picker gets an empty list and index 0.
                if (switches != null)
                {
                    foreach (var moduleSettingSortSwitch in switches)
                    {
                        // Each switch becomes one picker entry holding its field id, display text
                        // and direction. The picker order is therefore the order of the settings
                        // array.
                        itemSource.Add(new EditPickerItem()
                        {
                            BoFieldId = moduleSettingSortSwitch.BoFieldId,
                            BoFieldName = moduleSettingSortSwitch.Text,
                            SortingDirection = moduleSettingSortSwitch.SortingDirection
                        });
                        // A switch counts as the default only if both field id and direction
                        // match. Example: for switches Name ↑, Name ↓, Date ↑ and a default of
                        // Name descending, only the second matches, so index becomes 1.
                        if (layoutSetting.DefaultSortingFieldOid == moduleSettingSortSwitch.BoFieldId &&
                            layoutSetting.DefaultSortingDirection == moduleSettingSortSwitch.SortingDirection)
                        {
                            sortingPicker.Title = moduleSettingSortSwitch.Text;
                            // Ascending gets an up arrow and anything else gets a down arrow. In
                            // the example above, the label reads "Sortierung: Name ↓".
                            var arrow = moduleSettingSortSwitch.SortingDirection == WebService.WebServiceModels.SortingDirection.Ascending ?
                                        " ↑" : " ↓";
                            sortingLabel.Text = "Sortierung: " + moduleSettingSortSwitch.Text + arrow;
                            // Count - 1 is the position of the entry just added. If several
                            // switches match, the last one wins; if none match, the title and
                            // label are left untouched.
                            index = itemSource.Count - 1;
                        }
                    }

                    // ItemsSource is assigned before SelectedIndex, so the index refers to the new
                    // list rather than to any earlier one.
                    sortingPicker.ItemsSource = itemSource;
                    sortingPicker.SelectedIndex = index;
                }

                // The page icon is set only on iOS and only when a module chose a non-empty name.
                // Every other platform and module keeps its existing icon.
                if (Device.RuntimePlatform == "iOS" && !string.IsNullOrEmpty(iconName))
                {
                    IconImageSource = iconName;
                }
            }
            catch (Exception ex)
            {
                // Every failure in the sequence ends here with the "Systemfehler" caption. This
                // includes the server call, version parsing, toolbar setup and unsupported
                // modules.
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

    }
}
