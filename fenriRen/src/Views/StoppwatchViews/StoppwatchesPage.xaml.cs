/*
 * Shows the user's stopwatch list from the local SQL store and keeps it in step with the web
 * service whenever a connection exists. On each appearance, pull-to-refresh or delete,
 * LoadStoppwatches runs. When online it uploads running stopwatches created offline and drops the
 * local copies of server timers. It then refetches the user's server timers and rebinds the list
 * view from the local store. Taps lead to the service editor when online or to
 * CreateStoppwatchPage when offline. New stopwatches go through the ticket-timer editor when
 * online and are only stored locally when offline.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using fenriRen.BaseElements;
using fenriRen.Enums;
using fenriRen.Extensions;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Module = fenriRen.Views.DefaultEditor.Enums.Module;

namespace fenriRen.Views.StoppwatchViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StoppwatchesPage : BaseContentPage
    {
        /// <summary>
        /// One client and one SQL helper are shared by every handler on this page.
        /// </summary>
        private readonly WebServiceClient client = new WebServiceClient();
        private readonly SqlHelper sqlHelper = new SqlHelper();
        
        /// <summary>
        /// Replaced with a fresh list on each reload and rebound as ItemsSource; it is never
        /// changed in place.
        /// </summary>
        private List<StoppwatchItem> listViewItems = new List<StoppwatchItem>();
        
        public StoppwatchesPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Offline, the sync block is skipped entirely and only the rebinding from local storage
        /// runs.
        /// </summary>
        private async Task LoadStoppwatches()
        {
            try
            {
                if (NetworkConnectionHelper.IsInternet)
                {
                    var stoppwatchItems = sqlHelper.GetStoppwatchItems(StoppwatchOrigin.App);
                    if (stoppwatchItems != null && stoppwatchItems.Count > 0)
                    {
                        foreach (var item in stoppwatchItems)
                        {
                            // Only running app stopwatches are uploaded; stopped ones stay local
                            // until handled through a tap.
                            if (!item.IsStopped)
                            {
                                var userId = Helper.PreferenceHelper.GetValue("userId", "");
                                await client.CreateRecord("e858ddfa-8b54-4b4b-82c5-bd0a475edb89", new[]
                                {
                                    new WsFieldValue("19d823cf-2ef4-48a6-b35a-a9ca6709b09e", item.Description),
                                    new WsFieldValue("6e9e595a-e545-413c-b1cf-c05b36076845", userId),
                                    new WsFieldValue("dd404358-54f5-49e2-8381-31628743b1d7",
                                        ConnectionHelper.ChangeDateTimeToCorrectWsValue(item.StartTime))
                                });
                                // Deleted only after CreateRecord returns. If the upload throws,
                                // the outer catch ends the loop, this item stays local and the
                                // next load retries it.
                                sqlHelper.DeleteStoppwatchItem(item.Id);
                            }
                        }
                    }
                    
                    // Server-derived items are wiped on every online load and rebuilt from the
                    // fresh server list below, so local edits to them do not survive a reload.
                    var stoppwatchItemsFrontend = sqlHelper.GetStoppwatchItems(StoppwatchOrigin.Frontend);
                    foreach (var item in stoppwatchItemsFrontend)
                    {
                        sqlHelper.DeleteStoppwatchItem(item.Id);
                    }
                    var ticketTimers = await GetTicketTimers();
                    foreach (var ticketTimer in ticketTimers)
                    {
                        // Saves only timers for which the lookup by the timer's id finds no local
                        // item.
                        if (sqlHelper.GetStoppwatchItem(ticketTimer.Id) == null)
                        {
                            sqlHelper.SaveStoppwatchItem(ConvertTicketTimerToStoppwatchItem(ticketTimer));
                        }
                    }
                }
                // Runs whether or not the device is online, so the offline list still shows all
                // locally stored items.
                listViewItems = sqlHelper.GetStoppwatchItems();
                StoppwatchListView.ItemsSource = listViewItems;
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        /// <summary>
        /// Filters by the current user id on the same field that CreateRecord fills with the user
        /// id. Failures are wrapped and rethrown, so LoadStoppwatches' catch reports them.
        /// </summary>
        private async Task<List<TicketTimer>> GetTicketTimers()
        {
            try
            {
                var userId = Helper.PreferenceHelper.GetValue("userId", "");
                var filters = ConnectionHelper.GetFilter("6e9e595a-e545-413c-b1cf-c05b36076845",
                    FilterComparisonOperator.Equals, userId);
                return await new TicketTimerModel().GetItems(filters, null);
            }
            catch (Exception e)
            {
                throw new Exception().AddException(e);
            }
        }

        /// <summary>
        /// Origin Frontend makes the next online load delete and refetch this item. TicketTimerId
        /// is kept so OnDelete can remove the server record.
        /// </summary>
        private StoppwatchItem ConvertTicketTimerToStoppwatchItem(TicketTimer ticketTimer)
        {
            return new StoppwatchItem
            {
                TicketTimerId = ticketTimer.Id,
                TicketId = ticketTimer.TicketId,
                TicketName = ticketTimer.TicketName,
                StartTime = ticketTimer.StartTime,
                Description = ticketTimer.Description,
                Origin = StoppwatchOrigin.Frontend,
                Icon = "stop.png"
            };
        }
        
        /// <summary>
        /// The navigation task is not awaited, so callers continue before the editor is shown.
        /// </summary>
        private void SaveStoppwatchAsService(StoppwatchItem item)
        {
            Navigation.PushAsync(
                new DefaultEditor.DefaultEditorPage(Module.Service, EditorViewType.Create, stoppwatchItem: item));
        }

        /// <summary>
        /// Online, creation is handed to the ticket-timer editor and the server timer arrives on
        /// the next load. Offline, a local App item starts at the current time.
        /// </summary>
        private async void AddStoppwatch_Clicked(object sender, EventArgs e)
        {
            if (NetworkConnectionHelper.IsInternet)
            {
                await Navigation.PushAsync(new DefaultEditor.DefaultEditorPage(Module.TicketTimer,
                    EditorViewType.Create));
            }
            else
            {
                var result = await DisplayPromptAsync("Beschreibung",
                    "Geben Sie eine Beschreibung für die Stoppuhr ein", "OK", "Abbrechen", maxLength: 150);
                // A null result means the prompt was cancelled. An empty description is still
                // saved.
                if (result == null)
                {
                    return;
                }
                sqlHelper.SaveStoppwatchItem(new StoppwatchItem
                {
                    Origin = StoppwatchOrigin.App,
                    Description = result,
                    StartTime = DateTime.Now,
                    Icon = "stop.png"
                });
                listViewItems = sqlHelper.GetStoppwatchItems();
                StoppwatchListView.ItemsSource = listViewItems;
            }
        }

        private async void ListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The cast assumes every list entry is a StoppwatchItem, which holds because
            // ItemsSource is always a List<StoppwatchItem>.
            var item = (StoppwatchItem) e.Item;
            if (NetworkConnectionHelper.IsInternet)
            {
                if (item.IsStopped)
                {
                    SaveStoppwatchAsService(item);
                    
                }
                else
                {
                    var answer =await DisplayActionSheet("Stoppuhr beenden?", "Nein", "Ja");
                    if (answer == "Ja")
                    {
                        // The stop is saved before the editor opens. If the editor is left without
                        // saving, the item still shows as stopped and the next tap goes straight
                        // to the editor.
                        item.EndTime = DateTime.Now;
                        item.IsStopped = true;
                        sqlHelper.SaveStoppwatchItem(item);
                        SaveStoppwatchAsService(item);
                    }
                }
            }
            else
            {
                if (item.IsStopped)
                {
                    // Offline, stopped and confirmed running items both open CreateStoppwatchPage.
                    // This branch does not set an end time or a stopped flag.
                    await Navigation.PushAsync(new CreateStoppwatchPage(item));
                }
                else
                {
                    var answer =await DisplayActionSheet("Stoppuhr beenden?",
                        "Nein", "Ja");
                    if (answer == "Ja")
                    {
                        await Navigation.PushAsync(new CreateStoppwatchPage(item));
                    }
                }
            }
        }

        /// <summary>
        /// Returning true swallows the hardware back button on this page.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
           return true;
        }

        private async void OnDelete(object sender, EventArgs e)
        {
            try
            {
                if(sender is MenuItem menuItem)
                {
                    var id = menuItem.CommandParameter;
                    // Anything other than an int command parameter is ignored without error.
                    if(id is int Id)
                    {
                        var stoppwatch = sqlHelper.GetStoppwatchItem(Id);
                        // The server record is removed only when online and the item carries a
                        // timer id. Offline the local delete still happens, so the server timer
                        // reappears on the next online load.
                        if (NetworkConnectionHelper.IsInternet && !string.IsNullOrEmpty(stoppwatch.TicketTimerId))
                        {
                            await client.DeleteRecord("e858ddfa-8b54-4b4b-82c5-bd0a475edb89", stoppwatch.TicketTimerId);
                        }
                        
                        sqlHelper.DeleteStoppwatchItem(Id);
                        await LoadStoppwatches();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private async void StoppwatchListView_OnRefreshing(object sender, EventArgs e)
        {
            // The spinner is cleared after the load because LoadStoppwatches catches its own
            // exceptions.
            StoppwatchListView.IsRefreshing = true;
            await LoadStoppwatches();
            StoppwatchListView.IsRefreshing = false;
        }

        protected override async void OnAppearing()
        {
            // Reloading on every appearance shows changes made on the editor and create pages
            // after navigating back.
            await LoadStoppwatches();
        }
    }
}
