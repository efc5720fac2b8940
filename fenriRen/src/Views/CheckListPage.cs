/*
 * Shows a checklist for either a ticket or a service, selected by the module passed to the
 * constructor, and lets ticket checklists be ticked, annotated, extended and saved. The
 * constructor builds the layout in ViewConstructor and then starts the async AsyncConstructor,
 * which loads the header values and the positions into records and only at the end hands records
 * to the list view. For tickets, a one-second timer advances a stopwatch, and each checkbox change
 * updates the progress bar and the checkedPositions list. SaveButton_Clicked writes every position
 * back, stops the stopwatch and can open a service editor that carries the elapsed span and the
 * newly ticked descriptions.
 */
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.Views.DefaultEditor;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.Fields;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.ProgressBar;
using Xamarin.Forms;

namespace fenriRen.Views
{
    /// <summary>
    /// Checkliste
    /// </summary>
    class CheckListPage : BaseContentPage
    {
        /// <summary>
        /// Not readonly because in the service module AsyncConstructor overwrites it with the
        /// ticket id looked up from the service, which the ticket position query then filters on.
        /// </summary>
        private string ticketId;
        /// <summary>
        /// Set only in the service module; stays null for tickets.
        /// </summary>
        private readonly string serviceId;
        private readonly Module module;
        /// <summary>
        /// Keeps the stopwatch running while true; it is set true only in the constructor, so once
        /// saving or CalcStoppedTime clears it the timer stops for good on this page.
        /// </summary>
        private bool tick;
        /// <summary>
        /// Created only for tickets and null otherwise; CalcStoppedTime writes to it, which is safe
        /// because only the ticket-only timer calls that method.
        /// </summary>
        private readonly TimerField timerField;
        private readonly DateTime begin;
        /// <summary>
        /// Starts equal to begin and is moved forward one second per timer tick instead of being
        /// read from the clock, so end minus begin counts elapsed ticks.
        /// </summary>
        private DateTime end;
        private TimeSpan stoppedTime = new TimeSpan(0, 0, 0, 0, 0);
        private readonly WebServiceClient client = new WebServiceClient();
        private readonly SfListView listView = new SfListView { AutoFitMode = AutoFitMode.Height };
        private readonly SfLinearProgressBar progressBar = new SfLinearProgressBar { ProgressColor = Color.DodgerBlue, Margin = new Thickness(5, 0, 5, 0) };
        private readonly BaseLabel progressBarCaptionLabel = new BaseLabel { Margin = new Thickness(20, 10, 5, 0), FontSize = 18 };
        private readonly TextField textField;
        private readonly TextField numberField = new TextField("Nummer");
        /// <summary>
        /// Descriptions, not ids, of positions ticked during this visit; two positions with the
        /// same description share one entry. SaveButton_Clicked joins them into the service
        /// description.
        /// </summary>
        private readonly List<string> checkedPositions = new List<string>();        
        /// <summary>
        /// Typed as object so the same collection can hold ticket positions or service positions;
        /// it is also the list view's items source, so adding to it shows the new row.
        /// </summary>
        private ObservableCollection<object> records { get; set; }

        /// <summary>
        /// Ids of the ticket positions that were already done when the list was loaded.
        /// </summary>
        private readonly HashSet<string> loadedDonePositionIds = new HashSet<string>();

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="CheckListPage"/>-Klasse.
        /// </summary>
        /// <param name="recordId">Datensatz ID</param>
        /// <param name="module">Modul</param>
        public CheckListPage(string recordId, Module module)
        {
            // The module is stored first because every later step, including the item template
            // lambda, branches on it.
            this.module = module;

            if (this.module == Module.Ticket)
            {
                // Begin and end start at the same instant, so the stopwatch starts at 00:00:00.
                begin = DateTime.Now;
                end = DateTime.Now;
                ticketId = recordId;
                tick = true;

                timerField = new TimerField();
                timerField.StartBreakImage.IsVisible = false;
                timerField.StopImage.IsVisible = false;

                // Device.StartTimer keeps calling OnTimerTick every second for as long as it
                // returns true.
                Device.StartTimer(new TimeSpan(0, 0, 0, 1), OnTimerTick);
            }
            else
            {
                serviceId = recordId;
            }

            // The label of the text field depends on the module, so it is created here rather than
            // in the field initializers.
            textField = new TextField(this.module == Module.Ticket ? "Bezeichnung" : "Beschreibung");

            ViewConstructor();
            // Async void: the constructor returns once the first await inside is reached, so the
            // page is shown before its data arrives.
            AsyncConstructor();
        }

        /// <summary>
        /// Initialisiert die Ansicht
        /// </summary>
        private void ViewConstructor()
        {
            // The template runs once per row, so each row gets its own controls and its own
            // CheckedChanged handler, whose closure captures that row's captionLabel.
            listView.ItemTemplate = new DataTemplate(() =>
            {
                BaseLabel captionLabel = new BaseLabel { VerticalOptions = LayoutOptions.Center, VerticalTextAlignment = TextAlignment.Center, Margin = new Thickness(5, 0, 5, 0), LineBreakMode = LineBreakMode.TailTruncation };
                BaseEditor commentEditor = new BaseEditor { FontSize = 12, VerticalOptions = LayoutOptions.FillAndExpand, TextColor = Color.Gray, MinimumWidthRequest = 30, AutoSize = EditorAutoSizeOption.TextChanges };

                // Ticking is only possible in the ticket module; service rows show the state
                // read-only.
                BaseCheckBox doneCheckBox = new BaseCheckBox { Color = Color.Green, VerticalOptions = LayoutOptions.Center, IsEnabled = module == Module.Ticket };
                // Fires for every change of IsChecked, including when the two-way binding sets it
                // from loaded data. Positions already done when loaded and positions already
                // listed are not added to checkedPositions.
                doneCheckBox.CheckedChanged += (sender, e) => 
                { 
                    try 
                    { 
                        // Strikes through the caption of a ticked row and recomputes the progress
                        // from all records, not just this row.
                        captionLabel.TextDecorations = e.Value == true ? TextDecorations.Strikethrough : TextDecorations.None; 
                        SetPercentage();

                        // The binding context can still be unset when the handler fires, so it
                        // returns after updating the visuals.
                        if (!(doneCheckBox.BindingContext is TicketsCheckListPosition position))
                        {
                            return;
                        }

                        if (e.Value == true)
                        {
                            // Example: a position loaded as done and then unticked and ticked
                            // again is not listed, because its id is in loadedDonePositionIds.
                            if (!loadedDonePositionIds.Contains(position.Id) && !checkedPositions.Contains(position.Description))
                            {
                                checkedPositions.Add(position.Description);
                            }
                        }
                        else if (checkedPositions.Contains(position.Description))
                        {
                            // Unticking removes the description, so only positions still ticked at
                            // save time end up in the service description.
                            checkedPositions.Remove(position.Description);
                        }
                    }
                    catch 
                    { 
                        // ignored 
                    }
                };

                BaseCheckBox requiredCheckBox = new BaseCheckBox { Color = Color.LightGray, VerticalOptions = LayoutOptions.Center, IsEnabled = module == Module.Ticket };

                captionLabel.SetBinding(Label.TextProperty, nameof(TicketsCheckListPosition.Description));
                captionLabel.SetBinding(Label.TextColorProperty, nameof(TicketsCheckListPosition.DescriptionColor), BindingMode.TwoWay);
                commentEditor.SetBinding(BaseEditor.TextProperty, nameof(TicketsCheckListPosition.Comment), BindingMode.TwoWay);
                doneCheckBox.SetBinding(CheckBox.IsCheckedProperty, nameof(TicketsCheckListPosition.Done), BindingMode.TwoWay);
                requiredCheckBox.SetBinding(CheckBox.IsCheckedProperty, nameof(TicketsCheckListPosition.Required), BindingMode.TwoWay);

                // A later SetBinding on the same property replaces the earlier one, so service
                // rows bind to the ticket position properties they carry; the done checkbox stays
                // on Done, which both position types expose.
                if (module == Module.Service)
                {
                    captionLabel.SetBinding(Label.TextProperty, nameof(ServicesCheckListPosition.TicketCheckListPositionDescription));
                    captionLabel.SetBinding(Label.TextColorProperty, nameof(ServicesCheckListPosition.TicketCheckListPositionDescriptionColor), BindingMode.TwoWay);
                    commentEditor.SetBinding(BaseEditor.TextProperty, nameof(ServicesCheckListPosition.TicketCheckListPositionComment), BindingMode.TwoWay);
                    requiredCheckBox.SetBinding(CheckBox.IsCheckedProperty, nameof(ServicesCheckListPosition.TicketCheckListPositionRequired), BindingMode.TwoWay);
                }

                // Required checkbox sits in column 0 and done checkbox in column 1; the horizontal
                // ScrollView lets a truncated caption be scrolled.
                Grid captionGrid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition{ Width = 25 },
                        new ColumnDefinition{ Width = 25 },
                        new ColumnDefinition{ Width = GridLength.Star }
                    },
                    ColumnSpacing = 0,
                    Children =
                    {
                        { doneCheckBox, 1, 0 },
                        { requiredCheckBox, 0, 0 },
                        { new ScrollView { Content = captionLabel, Orientation = ScrollOrientation.Horizontal }, 2, 0 }
                    }
                };

                // Leaves the first two 25-unit columns empty so the comment editor lines up under
                // the caption.
                Grid noteGrid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition{ Width = 25 },
                        new ColumnDefinition{ Width = 25 },
                        new ColumnDefinition{ Width = GridLength.Star }
                    },
                    ColumnSpacing = 0,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Children =
                    {
                        { commentEditor, 2, 0 }
                    }
                };

                Grid itemGrid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition { Height = 25 },
                        new RowDefinition { Height = GridLength.Auto }
                    },
                    RowSpacing = 0,
                    Children =
                    {
                        { captionGrid, 0, 0 },
                        { noteGrid, 0, 1 }
                    }
                };

                // Wraps each row with a 0.5-high separator line below it.
                return new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition{ Height = GridLength.Auto },
                        new RowDefinition{ Height = 0.5 }
                    },
                    RowSpacing = 0,
                    Children =
                    {
                        { itemGrid, 0, 0 },
                        { new LineBoxView(20), 0, 1 }
                    }
                };
            });

            listView.SelectionBackgroundColor = Color.Transparent;

            // Rows: 0 timer, 1 number, 2 line, 3 text, 4 line, 5 progress caption, 6 progress bar,
            // 7 list filling the rest; row 0 is Auto, so it takes no height when no timer is
            // added.
            Grid mainGrid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = 0.5 },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = 0.5 },
                    new RowDefinition { Height = 50 },
                    new RowDefinition { Height = 50 },
                    new RowDefinition { Height = GridLength.Star }
                },
                RowSpacing = 0
            };

            if (module == Module.Ticket)
            {
                mainGrid.Children.Add(timerField, 0, 0);
            }

            mainGrid.Children.Add(numberField, 0, 1);
            mainGrid.Children.Add(new LineBoxView(5), 0, 2);
            mainGrid.Children.Add(textField, 0, 3);
            mainGrid.Children.Add(new LineBoxView(5), 0, 4);
            mainGrid.Children.Add(progressBarCaptionLabel, 0, 5);
            mainGrid.Children.Add(progressBar, 0, 6);
            mainGrid.Children.Add(listView, 0, 7);

            ExternalFunctionsOverlay buttonGrid = new ExternalFunctionsOverlay();
            buttonGrid.NextButton.IsVisible = false;
            buttonGrid.PreviousButton.IsVisible = false;
            buttonGrid.InitializeView();

            // Save and add are toolbar items for tickets only, so service lists are read-only
            // here.
            if (module == Module.Service) // Nicht benötigt bei der Bearbeitung von Checklisten aus Services
            {
                // Service lists get no toolbar items at all, so SaveButton_Clicked and
                // AddButton_Clicked are only wired for tickets.
                buttonGrid.IsVisible = false; 
            }
            else
            {
                var addToolbarItem = new ToolbarItem { IconImageSource = ImageHelper.AddButtonIcon };
                addToolbarItem.Clicked += AddButton_Clicked;
                ToolbarItems.Add(addToolbarItem);
                var saveToolbarItem = new ToolbarItem { Text = "Speichern", IconImageSource = ImageHelper.SaveButtonIcon };
                saveToolbarItem.Clicked += SaveButton_Clicked;
                ToolbarItems.Add(saveToolbarItem);
            }

            // Both children go into the same cell, so the button overlay lies on top of the main
            // grid.
            Grid contentGrid = new Grid
            {
                Children =
                {
                    mainGrid,
                    buttonGrid
                }
            };

            Content = contentGrid;
        }

        /// <summary>
        /// Initialisiert die asynchronen Datenobjekte
        /// </summary>
        private async void AsyncConstructor()
        {
            try
            {
                if (module == Module.Ticket)
                {
                    // The first looked-up value goes to the text field and the second to the
                    // number field.
                    var ticketDataArray = await ServiceHelper.LookupFieldValue2("e6f0428d-dcf4-4c96-b346-463909158711", new[] { "3bd6580e-3526-44de-9836-c15c7963a6e6", "f4e5be88-c195-48b2-beb0-89baaec77a2d" }, ticketId);
                    textField.ValueEntry.Text = ticketDataArray[0];
                    numberField.ValueEntry.Text = ticketDataArray[1];

                    // Positions are fetched with the ticketId passed to the constructor.
                    var tickets = await GetTicketsCheckListPositions();
                    records = new ObservableCollection<object>(tickets);
                    // Done ids are collected before ItemsSource is set below, so the
                    // CheckedChanged events raised when bindings first apply find them and skip
                    // these positions.
                    foreach (var ticket in tickets.Where(t => t.Done))
                    {
                        loadedDonePositionIds.Add(ticket.Id);
                    }
                }
                else
                {
                    // Same header lookup as for tickets, but keyed by the service id.
                    var serviceDataArray = await ServiceHelper.LookupFieldValue2("45135b63-ba41-4db0-bfe8-c8bfc7bd35e3", new[] { "d51e25e2-a332-4893-8b4e-fc792e625695", "8b072f7d-447f-464e-bcd0-228783ef847e" }, serviceId);
                    textField.ValueEntry.Text = serviceDataArray[0];
                    numberField.ValueEntry.Text = serviceDataArray[1];

                    // Replaces ticketId so GetTicketsCheckListPositions reads the positions of the
                    // ticket the service belongs to.
                    ticketId = await ServiceHelper.LookupFieldValue("45135b63-ba41-4db0-bfe8-c8bfc7bd35e3", "7f640aa1-b3db-42a1-88e2-965ae239b38f", serviceId); //Service.TicketId
                    if (string.IsNullOrEmpty(ticketId))
                    {
                        // Returning here leaves the list without an items source and the progress
                        // caption empty.
                        return;
                    }

                    var ticketCheckListPositions = await GetTicketsCheckListPositions(); //TicketCheckListPositions.TicketId = Service.TicketId
                    if (ticketCheckListPositions == null || ticketCheckListPositions.Count == 0)
                    {
                        return;
                    }

                    var serviceCheckListPositions = await GetServicesCheckListPositionsByServiceId(); //ServiceCheckListPositions.ServiceId = Service.Id
                    var session = await client.GetSessionInfo();

                    // Service positions are created only with create permission and only when the
                    // service has none yet, so reopening the page does not add them twice.
                    if (PermissionHelper.GetPermission(session.Permission.ObjectPermissionsField, "53919571-10ee-4257-9524-078ab67db05b", Helper.PermissionField.Create))
                    { 
                        if (serviceCheckListPositions == null || serviceCheckListPositions.Count == 0)
                        {
                            foreach (var item in ticketCheckListPositions) //Durch TicketCheckListPositions iterieren
                            {
                                // Each new service position copies position, done state and
                                // required flag from one ticket position and stores that
                                // position's id.
                                await client.CreateRecord
                                (
                                    "53919571-10ee-4257-9524-078ab67db05b",
                                    new WsFieldValue("b0a390a8-8ca5-4a07-882a-ef530cbd2608", serviceId), //ServicesCheckListPosition.ServiceId
                                    new WsFieldValue("a090de4a-87ca-4500-877f-17cfae6a8dec", item.Position.ToString()), //ServicesCheckListPosition.Position
                                    new WsFieldValue("0769a20e-a3fb-47b7-a81a-df453d6926bc", item.Done.ToString()), //ServicesCheckListPosition.CheckListDone
                                    new WsFieldValue("913e974a-735f-43e6-9c68-f5ab8f6f8d4e", item.Required.ToString()), //ServicesCheckListPosition.CheckListNotRequired
                                    new WsFieldValue("64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0", item.Id) //ServicesCheckListPosition.TicketCheckListPositionId
                                );
                            }
                        }
                    }

                    // Reloads after the possible creation so the list shows what now exists on the
                    // server.
                    serviceCheckListPositions = await GetServicesCheckListPositionsByServiceId();
                    if (serviceCheckListPositions != null)
                    {
                        records = new ObservableCollection<object>(serviceCheckListPositions);
                    }
                }

                // Runs after records is filled and before the list is bound, so the caption is
                // right even if no checkbox event fires.
                SetPercentage();
                listView.ItemsSource = records;
            }
            catch (Exception exc)
            {
                ExceptionHelper.ThrowException(exc, "Systemfehler");
            }
        }

        /// <summary>
        /// Ruft die Positionen der Checkliste ab.
        /// </summary>
        private async System.Threading.Tasks.Task<List<TicketsCheckListPosition>> GetTicketsCheckListPositions()
        {
            try
            {
                // Filters positions by ticketId and sorts them ascending; any exception is
                // swallowed and reported as null.
                return await new TicketsCheckListPositionModel().GetItems(ConnectionHelper.GetFilter("2084a155-8d4b-47d9-bcc5-88b1ccd3786f", FilterComparisonOperator.Equals, ticketId), ConnectionHelper.GetSorting("dedec4b2-6678-413f-98ce-a8b9b01fd6af", SortingDirection.Ascending), 150, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Ruft die Positionen der Checkliste ab.
        /// </summary>
        private async System.Threading.Tasks.Task<List<ServicesCheckListPosition>> GetServicesCheckListPositionsByServiceId()
        {
            try
            {
                // Same query shape as for tickets, filtered by serviceId; failures also return
                // null, which the caller checks.
                return await new ServicesCheckListPositionModel().GetItems(ConnectionHelper.GetFilter("b0a390a8-8ca5-4a07-882a-ef530cbd2608", FilterComparisonOperator.Equals, serviceId), ConnectionHelper.GetSorting("a090de4a-87ca-4500-877f-17cfae6a8dec", SortingDirection.Ascending), 150, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Setzt den Fortschritsbalken.
        /// </summary>
        private void SetPercentage()
        {
            // Null or empty records show 0 % and leave the progress bar itself as it was.
            if (records == null || records.Count == 0)
            {
                progressBarCaptionLabel.Text = "Stand: 0 %";
                return;
            }

            int doneCount = 0;

            foreach (var element in records)
            {
                // Both position types are counted, so the same method serves both modules.
                if (element is TicketsCheckListPosition cheackListPosition)
                {
                    if (cheackListPosition.Done)
                    {
                        doneCount++;
                    }
                }

                if (element is ServicesCheckListPosition cheackListPositionService)
                {
                    if (cheackListPositionService.Done)
                    {
                        doneCount++;
                    }
                }
            }

            // Integer division rounds down: 2 done out of 3 gives 200 / 3 = 66.
            int value = 100 * doneCount / records.Count;

            progressBar.Progress = value;
            // Green only when every position is done.
            progressBar.ProgressColor = (value == 100) ? Color.Green : Color.DodgerBlue;
            progressBarCaptionLabel.Text = "Stand: " + value + " %";
        }

        /// <summary>
        /// Stoppuhr
        /// </summary>
        private bool OnTimerTick()
        {
            try
            {
                if (tick)
                {
                    // Adds exactly one second per call, so the shown time counts timer ticks
                    // rather than wall-clock time.
                    end = new DateTime(end.AddSeconds(1).Ticks);
                    CalcStoppedTime();
                    // Returning true keeps the timer alive; false from either branch stops it.
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Berechnet die gestoppte Zeit
        /// </summary>
        private void CalcStoppedTime()
        {
            if (end >= begin)
            {
                stoppedTime = end - begin;
            }
            else
            {
                stoppedTime = new TimeSpan(0, 0, 0, 0, 0);
                // If end ever lies before begin, the time is reset to zero and the timer stops.
                tick = false;
            }

            // Shows only the hour, minute and second components; for example 3725 seconds reads
            // 01:02:05.
            timerField.TimeLabel.Text = $"{stoppedTime.Hours:00}:{stoppedTime.Minutes:00}:{stoppedTime.Seconds:00}";
        }

        /// <summary>
        /// Klick-Handler für den Speichern-Button
        /// </summary>
        private async void SaveButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                if (module == Module.Ticket)
                {
                    // Freezes the stopwatch so end stays fixed for the stopwatch item passed
                    // below.
                    tick = false;

                    // The cast holds because records contains only ticket positions in the ticket
                    // module.
                    foreach (TicketsCheckListPosition item in records)
                    {
                        var conditions = new List<WsFieldValue>
                        {
                            new WsFieldValue("dc930979-e2c6-4ebe-aa7b-8341e59118e6", item.Done.ToString()),
                            new WsFieldValue("ec19c35d-5fea-4fd2-a409-c57c1e4de554", item.Required.ToString()),
                            new WsFieldValue("e018535c-7461-4b08-ae92-543f60f537e6", item.Done ? ConnectionHelper.ChangeDateTimeToCorrectWsValue(item.DoneOn) : ""),
                            new WsFieldValue("b3a15a27-43fb-4d62-831a-7ba50c5af0f4", item.DoneByEmployeeId),
                            new WsFieldValue("dd28dd9a-ecb2-4bef-9f67-9069656ac221", item.Comment)
                        };

                        // One update call per position, in list order; an exception stops the loop
                        // and the remaining positions are not written.
                        await client.UpdateRecord("553aa82d-bb32-43f7-bc7a-cf1c1b004795", item.Id, conditions.ToArray());
                    }

                    if (await DisplayActionSheet("Leistung erstellen?", "Nein", "Ja") == "Ja")
                    {
                        string descriptionText = "";

                        // Example: checkedPositions A and B give the description "A\nB".
                        if (checkedPositions.Count > 0)
                        {
                            foreach (var item in checkedPositions)
                            {
                                descriptionText = string.IsNullOrEmpty(descriptionText) ? item : descriptionText + "\n" + item;
                            }
                        }

                        // Opens a service editor in create mode, filled with the frozen begin and
                        // end, the ticket id and the joined descriptions.
                        await Navigation.PushAsync(new DefaultEditorPage(Module.Service, EditorViewType.Create, null, false, null, new StoppwatchItem { EndTime = end, StartTime = begin, IsStopped = true, TicketId = ticketId , Description = descriptionText}));
                        // Returning skips the success alert that is otherwise shown.
                        return;
                    }
                }

                await DisplayAlert("Datensätze erfolgreich gespeichert", "", "Ok");
            }
            catch (Exception exc)
            {
                ExceptionHelper.ThrowException(exc, "Systemfehler");
            }
        }

        /// <summary>
        /// Klickhandler für den Hinzufügen-Button
        /// </summary>
        private async void AddButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                // The prompt caps input at 100 characters; cancel or empty input ends the handler
                // without creating anything.
                string description = await DisplayPromptAsync("Wie soll die Position heißen?", "", "Ok", "Abbrechen", null, 100, null, "");

                if (string.IsNullOrEmpty(description))
                {
                    return;
                }

                // The new position is created on the server first, and its returned id is used for
                // the local row.
                string id = await client.CreateRecord
                (
                    "553aa82d-bb32-43f7-bc7a-cf1c1b004795",
                    new WsFieldValue("2084a155-8d4b-47d9-bcc5-88b1ccd3786f", ticketId),
                    new WsFieldValue("c3c3f825-d1f9-4fa6-bfb3-a1d157c482bc", description),
                    new WsFieldValue("dedec4b2-6678-413f-98ce-a8b9b01fd6af", (records.Count + 1).ToString())
                );

                // The initializer is evaluated before Add, so Position equals the number sent to
                // the server; the row starts not done and is not put into checkedPositions.
                records.Add(new TicketsCheckListPosition { Id = id, Description = description, Position = records.Count + 1, Required = false, Done = false, DescriptionColor = Color.Black });
            }
            catch (Exception exc)
            {
                ExceptionHelper.ThrowException(exc, "Systemfehler");
            }
        }
    }
}
