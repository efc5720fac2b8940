/*
 * Edits one record of a module. The constructor picks the module's field layout, builds an
 * EditorView from it and starts AsyncConstructor without awaiting it. AsyncConstructor loads the
 * stored record or the server's defaults, then applies values handed over from a ticket, an
 * appointment slot or a stopwatch. Loaded values go straight into the fields, while handed-over
 * values pass through UpdateEditViewField so that the editor's reactions run. On save, the stored
 * fields are converted to web service text, merged with preset values and sent as a create or an
 * update. A new service also gets a one-second timer that keeps its elapsed time on screen until
 * it is saved.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using fenriRen.BaseElements;
using fenriRen.BusinessObjects;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.Fields;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.ModuleInfos;
using fenriRen.Views.DefaultEditor.ModuleModels;
using fenriRen.Views.DefaultEditor.Models;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor
{
    /// <summary>
    /// The generic record editor of one module: it builds the EditorView from the module's info,
    /// fills it from the server when a record is opened, and creates or updates the record on
    /// save. A new service runs a stopwatch from its begin until its end is set.
    /// </summary>
    public class DefaultEditorPage : BaseContentPage, IDefaultEditorPage
    {
        /// <summary>
        /// These three field ids are read by CalcStoppedTime and written from a stopwatch item or
        /// by the stop tap.
        /// </summary>
        private const string ServiceBeginFieldId = "83e8c9fb-74aa-45af-8659-5cb63937fe37";
        private const string ServiceEndFieldId = "55e2cefb-bec4-4e3a-93c7-64431b0f7d9e";
        private const string ServiceStoppedTimeFieldId = "bd580eb9-e5ae-493f-aaa0-5bb1f0118d96";

        /// <summary>
        /// The fields that make up the Name of a lookup list's item (DefaultLookupPage), joined by " - ".
        /// </summary>
        private static readonly Dictionary<Module, string[]> LookupCaptionFields = new Dictionary<Module, string[]>
        {
            [Module.Address] = new[] { "27136ac1-bed9-41ab-b483-50a2f232c5d5", "5800e63b-1348-4a8f-856a-ed44bc6e1dba" },
            [Module.AddressContact] = new[] { "390e7cd0-3976-4017-acc6-48998c249ca9" },
            [Module.Ticket] = new[] { "3bd6580e-3526-44de-9836-c15c7963a6e6" },
            [Module.Project] = new[] { "ae40d51c-30ad-4823-bb7e-0c523e115816" },
            [Module.Document] = new[] { "2fcac857-6747-498c-8fdc-367b7f8f4839" },
            [Module.Contract] = new[] { "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39" },
            [Module.Transaction] = new[] { "80007bff-9df2-4091-a1b3-349abe4f844b" },
            [Module.CustomerItInventory] = new[] { "1bfe8c10-80fb-4c2a-9d66-580c6138f288" },
            [Module.ProcessingStack] = new[] { "3295ef06-3cdb-4667-a287-a5b13d04fb87" },
            [Module.User] = new[] { "80d56354-9de7-4a73-b7a9-f2c1fa970952" },
            [Module.TicketType] = new[] { "eb11c91f-2953-41f6-ba67-d7e9e4f264ea" },
            [Module.TicketStatus] = new[] { "03059d12-5a33-4084-92a8-48c72b085bf0" },
            [Module.TicketBillingEleminationReason] = new[] { "a1a751bc-7bd3-4882-ae8f-ca8daa66c647" },
            [Module.ServiceBillingCondition] = new[] { "781881e8-3c1f-4d6e-972e-ba4562b8a33e" },
            [Module.ServiceKind] = new[] { "aabcde0c-9f4f-435e-9787-aee5011b45ee" },
            [Module.TimeCorrectionReason] = new[] { "a522cf6c-e9f0-4e08-99b4-9d69d4fec09c" },
            [Module.TimeTrackingCategory] = new[] { "f3a57555-f8ec-457a-add7-36c9ae766ad9" },
            [Module.TaskCategory] = new[] { "09e8bf5f-bc81-4ec5-87fc-5d5eca761308" },
            [Module.ContactNotesStatus] = new[] { "51473aba-adc2-41f5-ba1d-925b8d99b525" },
            [Module.AbsenceCategory] = new[] { "98d09723-c963-4a22-94f8-7417e1c866bb" },
        };

        /// <summary>
        /// The selection lists DefaultSelectionListPage has no case (or not every code) for; AppointmentsBo and ServiceBo name their values.
        /// </summary>
        private static readonly Dictionary<fenriRen.Enums.SelectionListModule, Func<string, string>> UnlistedSelectionLists = new Dictionary<fenriRen.Enums.SelectionListModule, Func<string, string>>
        {
            [fenriRen.Enums.SelectionListModule.ParticipationStatus] = AppointmentsBo.GetParticipationStatus,
            [fenriRen.Enums.SelectionListModule.AppointmentRecurrence] = AppointmentsBo.GetRecurrence,
            [fenriRen.Enums.SelectionListModule.GroupAppointmentType] = AppointmentsBo.GetGroupAppointmentType,
            [fenriRen.Enums.SelectionListModule.CalendarRequestAnswer] = AppointmentsBo.GetCalendarRequestAnswer,
            [fenriRen.Enums.SelectionListModule.ContractAssignment] = ServiceBo.GetContractAssignmentName,
        };

        /// <summary>
        /// Keeps the stopwatch running; once false the timer callback ends.
        /// </summary>
        public bool tick;

        private readonly Module module;
        private readonly EditorViewType viewType;
        /// <summary>
        /// Not readonly because SaveRecord replaces it with the id returned by a create.
        /// </summary>
        private string recordId;
        private readonly string objectId;
        private readonly EditorView editorView;
        /// <summary>
        /// Maps field id to layout info for GetDisplayValue. ToDictionary throws if the same field
        /// id appears in two groups, so the constructor fails for such a layout.
        /// </summary>
        private readonly Dictionary<string, ModuleFieldInfo> fieldInfos;
        /// <summary>
        /// Null unless the page was opened for a new service without a stopwatch item;
        /// CalcStoppedTime does nothing while it is null.
        /// </summary>
        private readonly TimerField timerField;
        private readonly StoppwatchItem stoppwatchItem;
        private readonly Page previousPage;
        private readonly IRecordHelper iRecordHelper;
        /// <summary>
        /// Holds values handed over through a RecordUid. SaveRecord sends them for any id that no
        /// stored field already sends.
        /// </summary>
        private readonly Dictionary<string, string> presetValues = new Dictionary<string, string>();
        /// <summary>
        /// Local storage, used for the saved editor view settings, favourites and stopwatch rows.
        /// </summary>
        private readonly SqlHelper sqlHelper = new SqlHelper();

        /// <summary>
        /// Only part of the parameters are used here. Note the order of steps: the layout and the
        /// EditorView must exist before the timer, the toolbar and the preset value can refer to
        /// them. Record loading starts last and finishes after the constructor has returned.
        /// </summary>
        public DefaultEditorPage(Module module, EditorViewType viewType, string recordId = null, bool muteToolBarItemsForSearch = false,
            object forwardingItem = null, StoppwatchItem stoppwatchItem = null, RecordFilter filter = null, Page previousPage = null,
            string[] openRecentRecordsFromSearchRecords = null, string searchflag = null, string openRecentRecordsFromSearchFlag = null,
            RecordUid recordUid = null, MyExtendedListControl myExtendedListControl = null, IRecordHelper iRecordHelper = null)
        {
            this.module = module;
            this.viewType = viewType;
            this.recordId = recordId;
            this.previousPage = previousPage;
            this.iRecordHelper = iRecordHelper;
            this.stoppwatchItem = stoppwatchItem;
            Title = BusinessObjectHelper.GetSingularModuleNameByModule(module);

            // Throws ArgumentOutOfRangeException for any module without a case in GetModuleInfo.
            ModuleInfo moduleInfo = GetModuleInfo(module);
            objectId = moduleInfo.ObjectId;
            // Groups with no Fields list and fields with no FieldId are skipped before the
            // dictionary is built.
            fieldInfos = moduleInfo.ModuleGroupInfos.Where(g => g.Fields != null).SelectMany(g => g.Fields).Where(f => f.FieldId != null).ToDictionary(f => f.FieldId);
            // If no editor view is saved for this object, favourites start hidden.
            bool showFavorites = sqlHelper.GetModuleEditorView(objectId)?.ShowFavorites ?? false;
            editorView = new EditorView(this, moduleInfo.ModuleGroupInfos, viewType, module, objectId, showFavorites, false, false);

            var stackLayout = new StackLayout { Spacing = 0 };
            // A new service is timed from its begin until the user sets its end or stops it.
            if (module == Module.Service && viewType == EditorViewType.Create && stoppwatchItem == null)
            {
                timerField = new TimerField();
                timerField.StartBreakImage.IsVisible = false;
                var stopTap = new TapGestureRecognizer();
                // Tapping stop sets the end to the current time as user input, so the editor
                // reacts exactly as it would to a typed end.
                stopTap.Tapped += (sender, e) => editorView.UpdateEditViewField(ServiceEndFieldId, DateTime.Now, DateTime.Now, ActionTrigger.UserInput);
                timerField.StopImage.GestureRecognizers.Add(stopTap);
                stackLayout.Children.Add(timerField);
                // tick is set before the timer starts, so the first callback already sees true.
                tick = true;
                // Device.StartTimer repeats while the callback returns true. Once SaveRecord sets
                // tick to false, the next callback skips the update and returns false, which ends
                // the timer.
                Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                {
                    if (tick) CalcStoppedTime();
                    return tick;
                });
            }
            stackLayout.Children.Add(editorView);
            Content = new ScrollView { Content = stackLayout };

            // The save button is added only in edit and create modes, and not when the page is
            // opened muted for a search.
            if (viewType != EditorViewType.View && !muteToolBarItemsForSearch)
            {
                var saveToolBarButton = new ToolbarItem { Text = "Speichern", IconImageSource = ImageHelper.SaveButtonIcon };
                saveToolBarButton.Clicked += SaveButton_Clicked;
                ToolbarItems.Add(saveToolBarButton);
            }

            if (recordUid != null)
            {
                // The preset is kept apart from the field so that SaveRecord still sends it even
                // if no field of that id exists.
                presetValues[recordUid.ObjectId] = recordUid.RecordId;
                editorView.UpdateEditViewField(recordUid.ObjectId, recordUid.RecordId, recordUid.RecordId, ActionTrigger.ValuePreallocation);
            }

            // Because this call is not awaited, the page can appear before its values arrive.
            // AsyncConstructor catches its own exceptions, since an async void method cannot pass
            // them to a caller.
            AsyncConstructor(forwardingItem, stoppwatchItem);
        }

        private async void AsyncConstructor(object forwardingItem, StoppwatchItem stoppwatchItem)
        {
            try
            {
                // A stored record is loaded only when an id is given and the mode is not Create.
                // Create always loads the defaults, and View without an id loads nothing.
                if (!string.IsNullOrEmpty(recordId) && viewType != EditorViewType.Create)
                {
                    await LoadRecord();
                }
                else if (viewType == EditorViewType.Create)
                {
                    await LoadDefaultValues();
                }

                // A service opened from a ticket gets the ticket, a new appointment the tapped
                // begin; both go through the field as if chosen, so adoptions and operations run.
                if (module == Module.Service && forwardingItem is string ticketId && !string.IsNullOrEmpty(ticketId))
                {
                    // Resolves the ticket's display name so the lookup field shows a name rather
                    // than the raw id.
                    string ticketName = await ServiceHelper.LookupFieldValue("e6f0428d-dcf4-4c96-b346-463909158711", "f4e5be88-c195-48b2-beb0-89baaec77a2d", ticketId);
                    editorView.UpdateEditViewField("7f640aa1-b3db-42a1-88e2-965ae239b38f", ticketId, ticketName, ActionTrigger.UserInput);
                }
                else if (module == Module.Appointment && forwardingItem is DateTime begin)
                {
                    editorView.UpdateEditViewField("eac8d708-dd43-46ce-b2e3-5ba98a4c27de", begin, begin, ActionTrigger.UserInput);
                    // The end is set one hour after the begin; for example, a begin of 09:00 gives
                    // an end of 10:00.
                    editorView.UpdateEditViewField("3ccd8dff-5e73-4b0c-ad36-1aade993de94", begin.AddHours(1), begin.AddHours(1), ActionTrigger.UserInput);
                }

                // The stopwatch values are applied after the load and the defaults, so they
                // overwrite any begin, end or description those set.
                if (stoppwatchItem != null)
                {
                    editorView.UpdateEditViewField(ServiceBeginFieldId, stoppwatchItem.StartTime, stoppwatchItem.StartTime, ActionTrigger.UserInput);
                    editorView.UpdateEditViewField(ServiceEndFieldId, stoppwatchItem.EndTime, stoppwatchItem.EndTime, ActionTrigger.UserInput);
                    editorView.UpdateEditViewField("d51e25e2-a332-4893-8b4e-fc792e625695", stoppwatchItem.Description, stoppwatchItem.Description, ActionTrigger.UserInput);
                    if (!string.IsNullOrEmpty(stoppwatchItem.TicketId))
                    {
                        string ticketName = await ServiceHelper.LookupFieldValue("e6f0428d-dcf4-4c96-b346-463909158711", "f4e5be88-c195-48b2-beb0-89baaec77a2d", stoppwatchItem.TicketId);
                        editorView.UpdateEditViewField("7f640aa1-b3db-42a1-88e2-965ae239b38f", stoppwatchItem.TicketId, ticketName, ActionTrigger.UserInput);
                    }
                    // The signature taken on the stopwatch page comes along as if signed here.
                    if (!string.IsNullOrEmpty(stoppwatchItem.Signature))
                    {
                        editorView.GetEditViewField("fcafd7d6-4942-4f1a-b652-9730de7b0fed").SetValue(stoppwatchItem.Signature, stoppwatchItem.SignedPerson);
                    }
                }

                // Hiding rules are checked once, after every value is in place, so the visible
                // fields match the final values.
                editorView.CheckHidingRules();
            }
            catch (Exception exception)
            {
                // Any failure during loading is passed to ExceptionHelper instead of ending the
                // unawaited call.
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        private static ModuleInfo GetModuleInfo(Module module)
        {
            // Some modules expose a static layout and others build a fresh info object on each
            // call. Lookup-only modules such as TicketType have no case here, so opening one in
            // this editor throws.
            switch (module)
            {
                case Module.Ticket: return TicketInfo.ModuleInfo;
                case Module.Service: return ServiceInfo.ModuleInfo;
                case Module.ContactNote: return ContactNoteInfo.ModuleInfo;
                case Module.Task: return TaskInfo.ModuleInfo;
                case Module.TicketTimer: return TicketTimerInfo.ModuleInfo;
                case Module.Address: return AddressInfo.ModuleInfo;
                case Module.Password: return new PasswordInfo().ModuleInfo;
                case Module.SalesOpportunity: return new SalesOpportunityInfo().ModuleInfo;
                case Module.Appointment: return new AppointmenInfo().ModuleInfo;
                case Module.Document: return new DocumentInfo().ModuleInfo;
                case Module.Absence: return new AbsenceInfo().ModuleInfo;
                case Module.AddressContact: return new AddressContactInfo().ModuleInfo;
                case Module.CustomerItInventory: return new ITInventoryInfo().ModuleInfo;
                case Module.CustomerItInventorySpecifications: return new ITInventorySpecificationInfo().ModuleInfo;
                case Module.Project: return new ProjectInfo().ModuleInfo;
                case Module.ProjectPhase: return new ProjectPhaseInfo().ModuleInfo;
                case Module.CommunicationData: return new AddressCommunicationInfo().ModuleInfo;
                case Module.Product: return new ArticleInfo().ModuleInfo;
                case Module.Transaction: return new TransactionInfo().ModuleInfo;
                case Module.TransactionPosition: return new TransactionPositionInfo().ModuleInfo;
                case Module.Contract: return new ContractInfo().ModuleInfo;
                case Module.BillBookEntry: return new BillBookEntryInfo().ModuleInfo;
                case Module.BillBookEntriesPayment: return new BillBookEntriesPaymentInfo().ModuleInfo;
                case Module.AddressLocation: return new AddressLocationInfo().ModuleInfo;
                case Module.TimeTrackingEntry: return new TimeTrackingEntryInfo().ModuleInfo;
                default: throw new ArgumentOutOfRangeException(nameof(module));
            }
        }

        /// <summary>
        /// Fields of these types are stored in the record; the others only act in the editor.
        /// The service's signer (a label set by the signature page) is stored as text.
        /// </summary>
        private static bool IsStored(EditViewField field)
        {
            // The order of the stored fields matters: LoadRecord maps server values to fields by
            // position in this filtered list.
            switch (field.FieldDataType)
            {
                case FieldDataType.Label when field.FieldId != "fcafd7d6-4942-4f1a-b652-9730de7b0fed":
                case FieldDataType.DetailData:
                case FieldDataType.DetailDataFunction:
                case FieldDataType.ImageList:
                case FieldDataType.EMailAddress:
                case FieldDataType.Html:
                    return false;
                default:
                    // Only fields that have an id and an edit control can be stored.
                    return !string.IsNullOrEmpty(field.FieldId) && field.EditField != null;
            }
        }

        private async Task LoadRecord()
        {
            // The id array sent to the server and the returned values share this list's order.
            List<EditViewField> fields = editorView.GetEditViewFields().Values.Where(IsStored).ToList();
            List<System.Xml.Linq.XElement> values = await new WebServiceClient().LoadRecord(objectId, fields.Select(f => f.FieldId).ToArray(), recordId);
            // The loop stops at the shorter of the two lists, so extra values or unmatched fields
            // are ignored.
            for (int i = 0; i < fields.Count && i < values.Count; i++)
            {
                object value = FromWsValue(fields[i].FieldDataType, values[i].Value);
                // Loaded values are shown and kept without running adoptions or operations.
                fields[i].EditField.UpdateField(await GetDisplayValue(fields[i].FieldId, value));
                fields[i].Value = value;
            }
            // An appointment's stored participants are listed with their status, the owner (Termin von) marked.
            if (module == Module.Appointment && editorView.GetEditViewField("8a63669d-f4b8-4a96-988e-26f2f52b79e9").Value is string statuses)
            {
                // The owner id is read from another field's value and compared with each
                // participant id to mark the owner's row.
                string owner = await ServiceHelper.LookupFieldValue("5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "2d33b297-7ed8-4a99-98c1-0b5c17cac6ff", editorView.GetEditViewField("5902176b-c6ba-4f2a-a23f-1112c7e40717").Value as string);
                foreach (string[] participant in statuses.Split(';').Select(s => s.Split(':')))
                {
                    string name = await ServiceHelper.LookupFieldValue("302ea54b-9286-4972-bc89-9821fdd70a1f", "390e7cd0-3976-4017-acc6-48998c249ca9", participant[0]);
                    // onlyAddToView adds the row to the screen only, so loading the record does
                    // not count as adding a participant.
                    editorView.AddDetailDataField(participant[0], name, participant[0] == owner, onlyAddToView: true, status: participant[1]);
                }
            }
        }

        /// <summary>
        /// A new record starts with the server's default values (its field ids, then as many values),
        /// set as preset values so that adoptions and operations run.
        /// </summary>
        private async Task LoadDefaultValues()
        {
            List<System.Xml.Linq.XElement> defaults = await new WebServiceClient().GetRecordDefaultValues(objectId, null);
            // The list holds the field ids in its first half and their values in its second. With
            // 6 elements, count is 3: the ids are at 0 to 2 and the values at 3 to 5. With an odd
            // count, the last element is left out.
            int count = defaults.Count / 2;
            for (int i = 0; i < count; i++)
            {
                EditViewField field = editorView.GetEditViewField(defaults[i].Value);
                // Default values for fields that are not in this layout are skipped.
                if (field == null) continue;
                object value = FromWsValue(field.FieldDataType, defaults[count + i].Value);
                editorView.UpdateEditViewField(field.FieldId, value, await GetDisplayValue(field.FieldId, value), ActionTrigger.ValuePreallocation);
            }
        }

        /// <summary>
        /// A lookup shows its record's name and a selection list its entry's name, as when chosen.
        /// Selection lists without a list of their own carry the first list (Priority); they show the value.
        /// </summary>
        private async Task<object> GetDisplayValue(string fieldId, object value)
        {
            // Non-string values, empty keys and fields missing from the layout are returned
            // unchanged.
            if (!(value is string key) || key == "" || !fieldInfos.TryGetValue(fieldId, out ModuleFieldInfo info)) return value;
            // A lookup into a module missing from LookupCaptionFields shows its raw key.
            if (info.DataType == FieldDataType.Lookup && LookupCaptionFields.TryGetValue(info.LookupModule, out string[] captionFields))
            {
                try
                {
                    // The caption values are joined in the order of the array; for an address, two
                    // caption fields give "first - second".
                    return string.Join(" - ", await ServiceHelper.LookupFieldValue3(BusinessObjectHelper.GetObjectOidByModule(info.LookupModule), captionFields, key));
                }
                catch (Exception)
                {
                    // A value that is no record of that module (e.g. a postal code) shows as it is.
                    return value;
                }
            }
            // These lists are named by the AppointmentsBo or ServiceBo function mapped to them,
            // not by a page.
            if (info.DataType == FieldDataType.SelectionList && UnlistedSelectionLists.TryGetValue(info.SelectionListModule, out Func<string, string> name))
            {
                return name(key);
            }
            // A Priority list is resolved only for a field with that caption. Other fields that
            // carry the Priority list fall through and show the raw value.
            if (info.DataType == FieldDataType.SelectionList
                && (info.SelectionListModule != fenriRen.Enums.SelectionListModule.Priority || info.Caption == "Priorität"))
            {
                // A selection list page is built only to read the cells in the first section of
                // its TableView. If no cell has the key as its Value, the key is shown as it is.
                var list = (TableView)new DefaultSelectionListPage(null, info.SelectionListModule, null).Content;
                return list.Root[0].OfType<SelectionListViewCell>().FirstOrDefault(c => c.Value == key)?.Name ?? value;
            }
            return value;
        }

        private static object FromWsValue(FieldDataType dataType, string text)
        {
            // An empty text becomes false for a Boolean field and null for every other type, which
            // leaves the field blank.
            if (string.IsNullOrEmpty(text))
            {
                return dataType == FieldDataType.Boolean ? (object)false : null;
            }
            switch (dataType)
            {
                case FieldDataType.Boolean:
                    // Text that does not parse counts as false, so "True" and "true" give true and
                    // anything else gives false.
                    return bool.TryParse(text, out bool b) && b;
                case FieldDataType.Date:
                case FieldDataType.DateTime:
                    // The invariant culture is used so that server dates read the same whatever
                    // the device language; unparsable text gives null.
                    return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? (object)date : null;
                case FieldDataType.Time:
                    TimeSpan time = ConnectionHelper.GetTimeSpanFromWsString(text);
                    // GetTimeSpanFromWsString returns TimeSpan.MinValue for text it cannot read,
                    // and that result is turned into null.
                    return time == TimeSpan.MinValue ? null : (object)time;
                case FieldDataType.Float:
                    return ConnectionHelper.GetFloatByString(text);
                case FieldDataType.Integer:
                    return int.TryParse(text, out int i) ? (object)i : null;
                default:
                    return text;
            }
        }

        private static string ToWsValue(FieldDataType dataType, object value)
        {
            // The branches of this switch mirror FromWsValue, so a value that is loaded and then
            // saved unchanged goes back in the same form.
            switch (value)
            {
                case null:
                    // Null is sent as an empty string, which is how an update clears a field on
                    // the server.
                    return "";
                case DateTime date:
                    return dataType == FieldDataType.Date ? ConnectionHelper.ChangeDateToCorrectWsValue(date) : ConnectionHelper.ChangeDateTimeToCorrectWsValue(date);
                case float f:
                    // Invariant formatting always writes a decimal point, never a comma.
                    return f.ToString(CultureInfo.InvariantCulture);
                case double d:
                    return d.ToString(CultureInfo.InvariantCulture);
                case TimeSpan time:
                    // The day count appears only when there is one: 90 minutes gives "01:30:00",
                    // while 1 day and 2:03:04 gives "1.02:03:04".
                    return time.ToString(time.Days == 0 ? @"hh\:mm\:ss" : @"d\.hh\:mm\:ss", CultureInfo.InvariantCulture);
                default:
                    // Other values, such as bool and int, use ToString; a bool gives "True" or
                    // "False", which bool.TryParse reads back.
                    return value.ToString();
            }
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record. Returns the record id,
        /// or null when nothing was stored.
        /// </summary>
        public async Task<string> SaveRecord()
        {
            editorView.UnfocusField();
            // The same IsStored filter as in LoadRecord, so a save sends the same fields that a
            // load fills.
            List<EditViewField> fields = editorView.GetEditViewFields().Values.Where(IsStored).ToList();
            // Only the first missing value is reported. A required field that is hidden passes the
            // check.
            EditViewField missing = fields.FirstOrDefault(f => f.IsRequired && f.ViewObject.IsVisible && FunctionHelper.IsBlank(f.Value));
            if (missing != null)
            {
                await DisplayAlert("Hinweis", $"Ein Wert für '{missing.FieldCaption}' muss angegeben werden.", "Ok");
                // Null tells SaveButton_Clicked to keep the page open; the stopwatch timer also
                // keeps running, because tick stays true.
                return null;
            }

            // A create sends only fields that have a value. An update sends every stored field, so
            // a field the user cleared goes out as an empty string.
            var fieldValues = fields.Where(f => viewType != EditorViewType.Create || f.Value != null)
                .Select(f => new WsFieldValue(f.FieldId, ToWsValue(f.FieldDataType, f.Value))).ToList();
            // A preset value is added only if no field already sends that id.
            fieldValues.AddRange(presetValues.Where(p => fieldValues.All(v => v.Field != p.Key)).Select(p => new WsFieldValue(p.Key, p.Value)));

            var client = new WebServiceClient();
            if (viewType == EditorViewType.Create)
            {
                recordId = await client.CreateRecord(objectId, fieldValues.ToArray());
                // The new id is passed on, for example so that a detail record created next can
                // refer to it.
                iRecordHelper?.SetNewRecordId(recordId);
                // The stopwatch that became this service goes, as when deleted from the stopwatch list.
                if (stoppwatchItem != null)
                {
                    // The stopwatch's ticket timer record on the server is deleted first, then the
                    // local stopwatch row.
                    if (!string.IsNullOrEmpty(stoppwatchItem.TicketTimerId)) await client.DeleteRecord("e858ddfa-8b54-4b4b-82c5-bd0a475edb89", stoppwatchItem.TicketTimerId);
                    sqlHelper.DeleteStoppwatchItem(stoppwatchItem.Id);
                }
            }
            else
            {
                await client.UpdateRecord(objectId, recordId, fieldValues.ToArray());
            }
            // The timer stops only after a successful create or update; if the server call throws,
            // this line is never reached.
            tick = false;
            return recordId;
        }

        private async void SaveButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                // A null result means the required-field check failed, so the page stays open.
                if (await SaveRecord() == null) return;
                if (previousPage is IRefreshView refreshView)
                {
                    // The previous page is refreshed before this page closes, so it already shows
                    // the saved record.
                    await refreshView.Refresh();
                }
                await Navigation.PopAsync();
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        /// <summary>
        /// Shows the service's time: while the stopwatch runs the time since begin, afterwards the
        /// stopped time, or end minus begin when none is entered.
        /// </summary>
        public void CalcStoppedTime()
        {
            // Only a new service's page has a timer to update.
            if (timerField == null) return;
            var begin = editorView.GetEditViewField(ServiceBeginFieldId)?.Value as DateTime?;
            var end = editorView.GetEditViewField(ServiceEndFieldId)?.Value as DateTime?;
            // The cases are tried in order. While the timer runs, the time since begin is shown: a
            // begin of 09:00 and a current time of 10:30:15 give 01:30:15. After that, a stored
            // stopped time is shown; failing that, end minus begin when the end is not before the
            // begin; otherwise zero.
            TimeSpan stoppedTime = tick && begin.HasValue ? DateTime.Now - begin.Value
                : editorView.GetEditViewField(ServiceStoppedTimeFieldId)?.Value is TimeSpan stopped ? stopped
                : begin.HasValue && end.HasValue && end >= begin ? end.Value - begin.Value : TimeSpan.Zero;
            // A begin in the future would give a negative time, so the result is clamped to zero.
            if (stoppedTime < TimeSpan.Zero) stoppedTime = TimeSpan.Zero;
            // TotalHours is cast to an int, so hours are not wrapped at 24: 26 hours show as
            // "26:00:00".
            timerField.TimeLabel.Text = $"{(int)stoppedTime.TotalHours:00}:{stoppedTime.Minutes:00}:{stoppedTime.Seconds:00}";
        }

        /// <summary>
        /// Stores the fields marked as favourites for this module.
        /// </summary>
        public void SetFavorites()
        {
            // If no favourite row exists for this object, a new one is created.
            FavoriteField favoriteField = sqlHelper.GetFavoriteField(objectId) ?? new FavoriteField { ObjectId = objectId };
            // Only fields whose view object is a FavoriteViewField currently switched on are
            // included, joined with ";".
            favoriteField.FieldIds = string.Join(";", editorView.GetEditViewFields().Values
                .Where(f => f.ViewObject is FavoriteViewField favorite && favorite.GetFieldValue() is bool on && on).Select(f => f.FieldId));
            sqlHelper.SaveFavoriteFields(favoriteField);
        }

        /// <summary>
        /// Switching the optimised view on marks the module's default fields as favourites.
        /// </summary>
        public void SetOptimicedViewSwitch(bool isToogled)
        {
            // Switching the view off changes nothing and stores nothing.
            if (!isToogled) return;
            editorView.ToogleOptimicedViewFields();
            SetFavorites();
        }
    }
}
