/*
 * Wraps one field of a generic record editor: the constructor turns a ModuleFieldInfo into a
 * concrete Xamarin.Forms field view, wires tap and swipe gestures, and loads the module's
 * lookup-value adoptions and value-change operations. Pages and pickers opened from TapAction
 * receive this instance, whose SetValue overloads, like the swipe-clear, end in UpdateValue.
 * UpdateValue stores Value, runs every matching adoption to fill other fields of the same editor,
 * then the assigned operations, then the module's locking rules. The IEditView is the shared hub:
 * fields reach one another only through GetEditViewField and UpdateEditViewField.
 */
using System;
using System.Linq;
using fenriRen.Classes;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.Fields;
using fenriRen.Views.DefaultEditor.Fields.DetailDataModuleFields;
using fenriRen.Views.DefaultEditor.Helper;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.LookupValueAdoptions;
using fenriRen.Views.DefaultEditor.LockingRules;
using fenriRen.Views.DefaultEditor.Models;
using fenriRen.Views.DefaultEditor.ModuleModels;
using fenriRen.Views.DefaultEditor.Operations;
using fenriRen.Views.OwnViews;
using fenriRen.Views.Signature;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;
using Module = fenriRen.Views.DefaultEditor.Enums.Module;

namespace fenriRen.Views.DefaultEditor
{
    /// <summary>
    /// Implements several callback interfaces so that lookup, selection-list, text, signature and
    /// detail-data pages can be handed this same instance as their target.
    /// </summary>
    public class EditViewField : IEditLookUpViewCell, IEditSelectionListViewCell, IEditText, IEditSignature, IEditViewField, IEditDetailData
    {
        /// <summary>
        /// Concrete view built by the constructor for the field's data type; stays null for
        /// ImageList, EMailAddress and Html, which build nothing. TapAction and HardFocusField test
        /// its runtime type before touching pickers.
        /// </summary>
        public View ViewObject;

        /// <summary>
        /// Identifier of the field, used to pick rule sets, to match exception rules and for the
        /// fixed-id special cases below.
        /// </summary>
        public readonly string FieldId;
        public readonly string FieldCaption;
        public readonly bool IsRequired;
        public readonly bool IsHidden;
        /// <summary>
        /// Object id of the business object a lookup value points to; when it resolves through
        /// BusinessObjectHelper, the value label is underlined and tapping it opens that record.
        /// </summary>
        private readonly string linkedBusinessObjectOid;

        /// <summary>
        /// Backing flag for IsLocked; only the property setter writes it, after forwarding the lock
        /// to the view.
        /// </summary>
        private bool isLocked;

        /// <summary>
        /// Operations run by UpdateValue after the adoptions; null for modules the constructor has
        /// no case for, which UpdateValue checks before looping.
        /// </summary>
        private readonly ValueChangeAssignedOperation[] valueChangeAssignedOperations;
        /// <summary>
        /// Rules that copy data from the chosen lookup record into other editor fields; null when
        /// the module has no adoption source.
        /// </summary>
        private readonly LookupValueAdoption[] lookupValueAdoptions;

        /// <summary>
        /// Marks the detail-data row that cannot be removed; set only for DetailData fields, from a
        /// "*" in the default display value.
        /// </summary>
        private readonly bool owner;
        /// <summary>
        /// Gates the left-swipe clear in LeftSwipeAction; taken from the field info and forced true
        /// for DetailData rows.
        /// </summary>
        private readonly bool canRemove;

        /// <summary>
        /// Number of decimal places from the field info; the Float view receives the same count at
        /// construction.
        /// </summary>
        public int Decimals { get; set; }

        /// <summary>
        /// Raw stored value, kept apart from the text the view shows; for lookups it is the record
        /// key that UpdateValue passes to ServiceHelper.LookupFieldValue.
        /// </summary>
        public object Value;

        public readonly FieldDataType FieldDataType;

        /// <summary>
        /// The view's edit interface, used to set displayed content and lock state; left null for
        /// DetailDataFunction and for the types that build no view, and IsLocked's null-conditional
        /// calls pass over such fields.
        /// </summary>
        public readonly IEditField EditField;

        /// <summary>
        /// Module searched when the lookup page opens, and whose object oid UpdateValue resolves to
        /// fetch adopted values.
        /// </summary>
        private readonly Enums.Module lookupModule;
        private readonly fenriRen.Enums.SelectionListModule selectionListModule;
        /// <summary>
        /// Module of the surrounding editor; selects the adoption and operation sets in the
        /// constructor and the locking rules in CheckLockingRules.
        /// </summary>
        private readonly Enums.Module module;
        /// <summary>
        /// Editor hosting all fields; every cross-field read and write goes through it.
        /// </summary>
        private readonly IEditView editView;

        /// <summary>
        /// Exposes this same instance through IEditText; the constructor assigns it to this.
        /// </summary>
        public readonly IEditText EditText;

        /// <summary>
        /// Not readonly because TapAction replaces it for two lookup fields, and the replaced
        /// filter stays in place for later taps.
        /// </summary>
        private RecordFilter lookupFilter;

        /// <summary>
        /// Copies the field metadata, builds the view for the data type, applies the default value
        /// and lock state, then loads the module's rule sets. The order matters: EditField must
        /// exist before the default value and IsLocked reach it, and an unlisted data type throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public EditViewField(ModuleFieldInfo fieldInfo, Enums.Module module, IEditView editView, string defaultDisplayValue = null, string status = null)
        {
            this.editView = editView;
            this.module = module;
            EditText = this;
            FieldId = fieldInfo.FieldId;
            FieldCaption = fieldInfo.Caption;
            IsRequired = fieldInfo.IsRequired;
            IsHidden = fieldInfo.IsHidden;
            lookupModule = fieldInfo.LookupModule;
            selectionListModule = fieldInfo.SelectionListModule;
            FieldDataType = fieldInfo.DataType;
            canRemove = fieldInfo.CanRemove;
            linkedBusinessObjectOid = fieldInfo.LinkedBusinessObjectOid;
            lookupFilter = fieldInfo.LookupFilter;
            Decimals = fieldInfo.Decimals;

            // One tap recognizer and one left-swipe recognizer are shared by the view cases below;
            // each case decides whether to attach them. Lookup and SelectionList also raise
            // TapAction from their button's Clicked event, since the handler signature fits both.
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += TapAction;
            var swipeGestureRecognizer = new SwipeGestureRecognizer();
            swipeGestureRecognizer.Direction = SwipeDirection.Left;
            swipeGestureRecognizer.Swiped += LeftSwipeAction;

            switch (fieldInfo.DataType)
            {
                case FieldDataType.Text:
                    // Two fixed field ids switch the text field into e-mail mode and one into HTML
                    // mode; all other text fields are plain.
                    var textField = new TextField(caption: fieldInfo.Caption, maximumLength: fieldInfo.Size,
                        fieldInstance: this, isEMailAddress: fieldInfo.FieldId == "2e2ca1a2-f548-49af-9b15-d22c02eb352a" || fieldInfo.FieldId == "6e90d46d-4202-49dd-b6c3-68c88fd46af9", isHtml: fieldInfo.FieldId == "912778d7-40fd-4254-945f-146deedacf46");
                    EditField = textField.EditField;
                    ViewObject = textField;
                    break;
                case FieldDataType.LongText:
                    // Long text, like Boolean, attaches no gestures here, so TapAction is not
                    // wired for it.
                    var longTextField = new LongTextField(height: fieldInfo.Height, maxCharacterLength: fieldInfo.Size, textColor: fieldInfo.TextColor, fieldInstance: this);
                    EditField = longTextField.EditField;
                    ViewObject = longTextField;
                    break;
                case FieldDataType.Date:
                    var dateField = new DateField(caption: fieldInfo.Caption, displayFormat: fieldInfo.DisplayFormat, fieldInstance: this);
                    // A tap focuses the date picker through TapAction; a left swipe clears the
                    // value when canRemove allows it.
                    dateField.GestureRecognizers.Add(tapGestureRecognizer);
                    dateField.GestureRecognizers.Add(swipeGestureRecognizer);
                    EditField = dateField.EditField;
                    ViewObject = dateField;
                    break;
                case FieldDataType.Time:
                    var timeField = new TimeField(caption: fieldInfo.Caption, displayFormat: fieldInfo.DisplayFormat, placeholderText: fieldInfo.Unit, fieldInstance: this);
                    timeField.GestureRecognizers.Add(tapGestureRecognizer);
                    timeField.GestureRecognizers.Add(swipeGestureRecognizer);
                    EditField = timeField.EditField;
                    ViewObject = timeField;
                    break;
                
                case FieldDataType.DateTime:
                    var dateTimeField = new DateTimeField(caption: fieldInfo.Caption, displayFormat: fieldInfo.DisplayFormat, fieldInstance: this);
                    dateTimeField.GestureRecognizers.Add(tapGestureRecognizer);
                    dateTimeField.GestureRecognizers.Add(swipeGestureRecognizer);
                    EditField = dateTimeField.EditField;
                    ViewObject = dateTimeField;
                    break;
                
                case FieldDataType.Lookup:
                    var lookupField = new LookupField(caption: fieldInfo.Caption);
                    // The underline marks the value label as a link; it is applied only when the
                    // linked business object resolves.
                    if (ContainsLookupEditor())
                    {
                        lookupField.ValueLabel.TextDecorations = TextDecorations.Underline;
                    }

                    EditField = lookupField.EditField;
                    lookupField.GestureRecognizers.Add(swipeGestureRecognizer);

                    // A separate recognizer on the value label opens the linked record through
                    // EditorClicked, while the button opens the lookup search through TapAction;
                    // the swipe sits on the whole field.
                    TapGestureRecognizer editorTapGestureRecognizer = new TapGestureRecognizer();
                    editorTapGestureRecognizer.Tapped += EditorClicked;
                    lookupField.ValueLabel.GestureRecognizers.Add(editorTapGestureRecognizer);

                    lookupField.LookupButton.Clicked += TapAction;

                    ViewObject = lookupField;
                    break;
                
                // Selection lists react to a tap on the whole field and to their button, both
                // through TapAction.
                case FieldDataType.SelectionList:
                    var selectionListField = new SelectionListField(caption: fieldInfo.Caption);
                    EditField = selectionListField.EditField;
                    selectionListField.GestureRecognizers.Add(tapGestureRecognizer);
                    selectionListField.GestureRecognizers.Add(swipeGestureRecognizer);
                    selectionListField.SelectionListButton.Clicked += TapAction;
                    ViewObject = selectionListField;
                    break;
                
                case FieldDataType.Boolean:
                    var booleanField = new BooleanField(caption: fieldInfo.Caption, valuecaption: fieldInfo.ValueCaption, fieldInstance: this);
                    EditField = booleanField.EditField;
                    ViewObject = booleanField;
                    break;
               
                case FieldDataType.Image:
                    ImageField imageField = new ImageField();
                    EditField = imageField.EditField;
                    ViewObject = imageField;
                    break;
                
                // These three types build no view, so ViewObject and EditField remain null for
                // them.
                case FieldDataType.ImageList:
                    break;
                case FieldDataType.EMailAddress:
                    break;
                case FieldDataType.Html:
                    break;
                
                case FieldDataType.Float:
                    var floatField = new FloatField(caption: fieldInfo.Caption, placeholderText: fieldInfo.Unit, decimals: fieldInfo.Decimals, fieldInstance: this);
                    EditField = floatField.EditField;
                    ViewObject = floatField;
                    break;
                
                case FieldDataType.Integer:
                    var integerField = new IntegerField(caption: fieldInfo.Caption, placeholderText: fieldInfo.Unit, fieldInstance: this, minValue: fieldInfo.MinValue, maxValue: fieldInfo.MaxValue);
                    EditField = integerField.EditField;
                    ViewObject = integerField;
                    break;
                
                case FieldDataType.Label:
                    var labelField = new LabelField(caption: fieldInfo.Caption);
                    EditField = labelField.EditField;
                    labelField.GestureRecognizers.Add(tapGestureRecognizer);
                    ViewObject = labelField;
                    break;
                
                case FieldDataType.DetailData:
                    if (!string.IsNullOrEmpty(defaultDisplayValue))
                    {
                        // A "*" anywhere in the display text flags the owner row; for example
                        // "Name *" gives owner true, and TapAction then refuses to remove it.
                        owner = defaultDisplayValue.Contains("*");
                    }

                    var appointmentParticipantModuleField = new AppointmentParticipantModuleField(caption: fieldInfo.Caption, defaultDisplayValue: defaultDisplayValue, status : status);
                    EditField = appointmentParticipantModuleField.EditField;
                    // Detail-data rows are always removable by swipe, whatever the field info
                    // says.
                    canRemove = true;
                    appointmentParticipantModuleField.GestureRecognizers.Add(tapGestureRecognizer);
                    ViewObject = appointmentParticipantModuleField;
                    break;
                // The function row gets a tap recognizer but no EditField, so EditField stays null
                // for it.
                case FieldDataType.DetailDataFunction:
                    var detailDataFunctionField = new DetailDataFunctionField(caption: fieldInfo.DetailDataFunction.Name);
                    detailDataFunctionField.GestureRecognizers.Add(tapGestureRecognizer);
                    ViewObject = detailDataFunctionField;
                    break;
                // Date lists get neither tap nor swipe gestures.
                case FieldDataType.DateList:
                    var dateListField = new DateListField(fieldInfo.Height);
                    ViewObject = dateListField;
                    EditField = dateListField.EditField;
                    break; 
                    // Any data type not listed ends construction with ArgumentOutOfRangeException.
                    default:
                        throw new ArgumentOutOfRangeException();
            }

            // The default is pushed to the view only; this constructor does not assign Value
            // itself.
            if (fieldInfo.DefaultValue != null)
            {
                EditField.UpdateField(fieldInfo.DefaultValue);
            }

            // Goes through the property setter so the lock is forwarded to the view created above.
            IsLocked = fieldInfo.Locked;
            // Selects the module's adoption and operation sets keyed by this field's id; modules
            // without a case leave both arrays null, and UpdateValue then skips both loops.
            switch (module)
            {
                case Module.Service:
                    lookupValueAdoptions = ServiceLookupValueAdoptions.GetAdoptions(FieldId, editView);
                    valueChangeAssignedOperations = new ServiceOperation().GetOperations(FieldId, editView);
                    break;
                case Module.Ticket:
                    lookupValueAdoptions = TicketLookupValueAdoptions.GetAdoptions(FieldId, editView);
                    valueChangeAssignedOperations = new TicketOperation().GetOperations(FieldId, editView);
                    break;
                case Module.ContactNote:
                    lookupValueAdoptions = ContactNoteLookupValueAdoptions.GetAdoptions(FieldId, editView);
                    valueChangeAssignedOperations = new ContactNoteOperation().GetOperations(FieldId, editView);
                    break;
                case Module.Task:
                    lookupValueAdoptions = TaskLookupValueAdoptions.GetAdoptions(FieldId, editView);
                    valueChangeAssignedOperations = new TaskOperation().GetOperations(FieldId, editView);
                    break;
                case Module.TicketTimer:
                    break;
                case Module.Password:
                    break;
                case Module.Address:
                    break;
                case Module.SalesOpportunity:
                    break;
                case Module.Absence:
                    lookupValueAdoptions = AbsenceLookupValueAdoptions.GetAdoptions(FieldId, editView);
                    valueChangeAssignedOperations = new AbsenceOperation().GetOperations(FieldId, editView);
                    break;
                case Module.Appointment:
                    lookupValueAdoptions = AppointmentLookupValueAdoptions.GetAdoptions(FieldId, editView);
                    valueChangeAssignedOperations = new AppointmentOperation().GetOperations(FieldId, editView);
                    break;
               
                case Module.TimeTrackingEntry:
                    lookupValueAdoptions = TimeTrackingEntryLookupValueAdoptions.GetAdoptions(FieldId, editView);
                    valueChangeAssignedOperations = new TimeTrackingEntryOperation().GetOperations(FieldId, editView);
                    break;
                
                case Module.CustomerItInventory:
                    lookupValueAdoptions = ItInventoryLookupValueAdoptions.GetAdoptions(FieldId, editView);
                    // IT inventory has adoptions but an empty operation list, so the operation
                    // loop finds nothing to run.
                    valueChangeAssignedOperations = Array.Empty<ValueChangeAssignedOperation>();
                    break;
               
                case Module.Document:
                    break;
                default:
                    break;
            }
        }

        #region Properties
        
        /// <summary>
        /// Setting the property always calls LockField or UnLockField, even when the value does not
        /// change, and only then stores the flag.
        /// </summary>
        public bool IsLocked
        {
            get => isLocked;
            set
            {
                if (value)
                {
                    EditField?.LockField();
                }
                else
                {
                    EditField?.UnLockField();
                }

                isLocked = value;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Reacts to a tap or button click according to the data type: opens an editor or picker
        /// page, focuses a native picker, or shows an action sheet. Types without an action simply
        /// break out; an unlisted type throws ArgumentOutOfRangeException.
        /// </summary>
        private async void TapAction(object sender, EventArgs e)
        {
            switch (FieldDataType)
            {
                case FieldDataType.Text:
                    // The text editor page receives the current Value, cast to string, and this
                    // instance as its target.
                    await editView.GetDefaultEditorPage().Navigation.PushAsync(new TextEditorPage((string)Value, this));
                    break;
                
                case FieldDataType.Date:
                    if (ViewObject is DateField dateField)
                    {
                        dateField.DatePicker.Focus();
                    }
                    break;
                
                case FieldDataType.Time:
                    if (ViewObject is TimeField timeField)
                    {
                        timeField.TimePicker.Focus();
                    }
                    break;
                
                case FieldDataType.DateTime:
                    if (ViewObject is DateTimeField dateTimeField)
                    {
                        // DateTime fields open on the date part; HardFocusField does the same.
                        dateTimeField.DatePicker.Focus();
                    }
                    break;
                
                case FieldDataType.Lookup:
                    // For these two lookup fields the filter is rebuilt on every tap from the
                    // current value of another editor field. Two Equals conditions are combined:
                    // the first filter field must equal "1" for the first id or "2" for the
                    // second, and the second must equal that other field's value.
                    if (FieldId == "f095a84e-c25c-4797-a5f3-3e41f52cdba9" || FieldId == "ffd62263-2655-45af-9843-0be252e0d54f")
                    {
                        var contactOid = (string)editView.GetEditViewField("ebe88f7e-1d68-493a-b253-f04e4aff5649").Value;
                        lookupFilter = ConnectionHelper.GetFilters(new[] { "b6bee642-0ec6-4aae-ba25-d94495cca2cd", "bb9d290b-ae04-4c29-b6fc-963ddb9c7a0a" }, new[] { FilterComparisonOperator.Equals , FilterComparisonOperator.Equals }, new[] { FieldId == "f095a84e-c25c-4797-a5f3-3e41f52cdba9" ? "1" : "2", contactOid } );
                    }

                    // The lookup page gets this instance, the editor's module and the filter;
                    // SetValue(Module, value, displayValue) is this class's lookup-shaped setter.
                    LookupHelper.NavigateToDefaultLookupPage(lookupModule, this, module, editView, lookupFilter);

                    break;
                
                case FieldDataType.SelectionList:
                    await editView.GetDefaultEditorPage().Navigation.PushAsync(new DefaultSelectionListPage(null, selectionListModule, this));
                    break;
                
                case FieldDataType.LongText:
                    break;
                // Label fields serve as the signature launcher: signer name, customer id and
                // employee oid are read from three other fields of the same editor, with customer
                // id and employee oid falling back to "" when not strings.
                case FieldDataType.Label:


                    var name = (string) editView.GetEditViewField("fcafd7d6-4942-4f1a-b652-9730de7b0fed").Value;
                    var ticketCustomerId = editView.GetEditViewField("e2c6a93a-21bf-4378-a7cb-cb54d28cb674").Value as string ?? "";
                    var employeeOid = editView.GetEditViewField("afe2941b-163f-4fc4-8b39-d8bf0fad6a23").Value as string ?? "";
                    // When no signer name is present but an employee oid is, the name is fetched
                    // from the server for that employee record; otherwise the stored name,
                    // possibly null, is used.
                    if (string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(employeeOid))
                    {
                        name = await ServiceHelper.LookupFieldValue("302ea54b-9286-4972-bc89-9821fdd70a1f", "390e7cd0-3976-4017-acc6-48998c249ca9", employeeOid);
                    }
                    // The page is seeded with the current content of the signature image field and
                    // this instance.
                    await editView.GetDefaultEditorPage().Navigation.PushAsync(new SignaturePage(this, new ServiceSignature{ SignatureImage = (string)editView.GetEditViewField("f938f12e-f17a-4e3b-a0ba-c5fcb7bb012d").Value , SignaturePerson = name, CustomerId = ticketCustomerId}));
                    break;
                
                case FieldDataType.Boolean:
                    break;
                
                case FieldDataType.DetailData:
                    // Three actions are offered; "Anzeigen" opens the participant record from
                    // Value, "Entfernen" removes the row unless it is the owner, and
                    // "Teilnahmestatus" or cancel falls through without effect here.
                    var action = await editView.GetDefaultEditorPage().DisplayActionSheet(null, "Abbrechen", null, "Anzeigen", "Entfernen", "Teilnahmestatus");
                    switch (action)
                    {
                        case "Anzeigen":
                            await editView.GetDefaultEditorPage().Navigation.PushAsync(new DefaultTabbedEditorPage("302ea54b-9286-4972-bc89-9821fdd70a1f", (string) Value));
                            break;
                        
                        case "Entfernen":
                            // The owner check returns before removal, leaving the row in place
                            // after the alert.
                            if (owner)
                            {
                                await Application.Current.MainPage.DisplayAlert("Fehler", "Der Besitzer des Termins kann nicht entfernt werden !", "Ok");
                                return;
                            }
                            // The row is identified to the editor by Value, its record id.
                            editView.RemoveDetailDataField((string) Value, false);
                            break;
                    }
                    break;

                case FieldDataType.Image:
                    break;
                case FieldDataType.ImageList:
                    break;
                case FieldDataType.EMailAddress:
                    break;
                case FieldDataType.Html:
                    break;
                case FieldDataType.Float:
                    break;
                case FieldDataType.Integer:
                    break;

                case FieldDataType.DetailDataFunction:
                    // Opens an address-contact lookup whose filter applies two EqualsNot
                    // conditions to the same field, excluding the values "5" and "102"; this
                    // instance is passed as the page's target.
                    await editView.GetDefaultEditorPage().Navigation.PushAsync(new DefaultLookupPage("Adresskontakte", Module.AddressContact, ConnectionHelper.GetFilters(new[] { "7cca0bfc-21e3-4efd-848c-f9933e88ec36", "7cca0bfc-21e3-4efd-848c-f9933e88ec36"}, new[] { FilterComparisonOperator.EqualsNot, FilterComparisonOperator.EqualsNot}, new[] { "5", "102" }), null, this));
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Clears the field on a left swipe: a 200 ms nudge 50 units left and back marks the
        /// gesture, then the display and Value are emptied.
        /// </summary>
        private async void LeftSwipeAction(object sender, EventArgs e)
        {
            try
            {
                // Fields whose metadata forbid removal ignore the swipe entirely, with no
                // animation.
                if (!canRemove)
                {
                    return;
                }

                // Both moves are awaited, so the value is cleared only after the animation ends.
                await ViewObject.TranslateTo(-50, 0, 200);
                await ViewObject.TranslateTo(0, 0, 200);

                EditField.UpdateField(null);
                // Cleared as user input with a null value, so adoptions follow their
                // ClearingBehaviour and user-input-only adoptions and operations run too.
                UpdateValue(null, ActionTrigger.UserInput, null);
            }
            catch (Exception exception)
            {
                // Failures are routed to ExceptionHelper with this title instead of leaving the
                // async void handler.
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        #endregion

        /// <summary>
        /// Opens the record a lookup value points to when its underlined label is tapped; only
        /// string values qualify, and nothing happens if the linked object id is empty or cannot be
        /// resolved.
        /// </summary>
        private async void EditorClicked(object sender, EventArgs e)
        {
            if (Value == null) return;

            switch (Value)
            {
                case string recordId:
                {
                    if (string.IsNullOrEmpty(linkedBusinessObjectOid))
                    {
                        return;
                    }
                    try
                    {
                        // Used only as a check: a throw means no module is known for the object
                        // id, so the tap is ignored.
                        BusinessObjectHelper.GetModuleByObjectId(linkedBusinessObjectOid);
                    }
                    catch
                    {
                        return;
                    }
                    BaseRecordParameter baseRecordParameter = null;
                    // Compares the editor's own module, not the lookup module; only an
                    // address-contact editor adds a communication-data filter for the record.
                    if (module == Module.AddressContact)
                    {
                        baseRecordParameter = new AddressContactRecordParameter
                        {
                            Filter = await RecordFilterHelper.GetCommunicationDataFilterAsync(recordId)
                        };
                    }
                        
                    // Outside that case the parameter stays null and the tabbed editor opens with
                    // just object and record ids.
                    await editView.GetDefaultEditorPage().Navigation.PushAsync(new DefaultTabbedEditorPage(objectId: linkedBusinessObjectOid, recordId: recordId, recordParameter: baseRecordParameter)); 
                    break;
                }
            }
        }

        #region IEditField

        /// <summary>
        /// Receives a lookup choice: the view shows displayValue and UpdateValue stores value as
        /// user input, which runs the adoptions that fill dependent fields.
        /// </summary>
        public void SetValue(Module modul, string value, string displayValue)
        {
            try
            {
                EditField.UpdateField(displayValue);

                // For this one field the stored value becomes the display text instead of the
                // record key; value "k1" with display "Alpha" stores "Alpha".
                if (FieldId == "698980cd-7fc7-42e5-a062-38ad4d374935")
                {
                    value = displayValue;
                }

                UpdateValue(value, ActionTrigger.UserInput, null);
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        /// <summary>
        /// Selection-list result: like the lookup setter, but the editor's hiding rules are
        /// re-evaluated after the value is stored.
        /// </summary>
        public void SetValue(fenriRen.Enums.SelectionListModule modul, string value, string displayValue)
        {
            EditField.UpdateField(displayValue);
            UpdateValue(value, ActionTrigger.UserInput, null);
            editView.CheckHidingRules();
        }

        /// <summary>
        /// Text goes through the editor instead of straight into UpdateValue, with the text as both
        /// value and caption.
        /// </summary>
        public void SetValue(string value)
        {
            editView.UpdateEditViewField(FieldId, value, value, ActionTrigger.UserInput);
        }

        /// <summary>
        /// Signature result: shows the signature image field, then writes the signer name, the
        /// image and true into a third field, each as user input, so their own rules run in that
        /// order.
        /// </summary>
        public void SetValue(string signature, string signedPerson)
        {
            editView.GetEditViewField("f938f12e-f17a-4e3b-a0ba-c5fcb7bb012d").ViewObject.IsVisible = true;
            editView.UpdateEditViewField("fcafd7d6-4942-4f1a-b652-9730de7b0fed", signedPerson, signedPerson, ActionTrigger.UserInput);
            editView.UpdateEditViewField("f938f12e-f17a-4e3b-a0ba-c5fcb7bb012d", signature, signature, ActionTrigger.UserInput);
            editView.UpdateEditViewField("7f19bb64-c497-4797-919a-a5f0f928e8fa", true, true, ActionTrigger.UserInput);
        }

        /// <summary>
        /// Central update path for every change, whatever its source; the trigger and
        /// actionFieldOid describe the cause so exception rules can stop cascades. Being async
        /// void, it returns to its caller at the first await while lookups and prompts continue,
        /// and errors are caught and handed to ExceptionHelper.
        /// </summary>
        public async void UpdateValue(object value, ActionTrigger action, string actionFieldOid)
        {
            // Assigned first so anything reading Value during the rules below sees the new value.
            Value = value;

            // This field toggles the time parts of two DateTime fields; its value is cast to bool,
            // and both fields must currently be DateTimeField views for the toggle to apply.
            if (FieldId == "edac2373-7a18-4b86-97f2-de72cb463904")
            {
                if (editView.GetEditViewField("eac8d708-dd43-46ce-b2e3-5ba98a4c27de").ViewObject is DateTimeField fromDateField &&
                   editView.GetEditViewField("3ccd8dff-5e73-4b0c-ad36-1aade993de94").ViewObject is DateTimeField dateTimeToField)
                {
                    fromDateField.SetHideTimeField((bool) value);
                    dateTimeToField.SetHideTimeField((bool) value);
                }
            }

            // Without an explicit source the change is attributed to this field; a user edit of
            // field F yields actionFieldOid F for exception matching.
            if (string.IsNullOrEmpty(actionFieldOid)) actionFieldOid = FieldId;

            try
            {
                // Each adoption passes three filters (exception rule, restriction, execution
                // event), then its source value and caption are derived and written into the
                // target field. Adoptions run one after another, since each await completes before
                // the next item starts.
                if (lookupValueAdoptions != null && lookupValueAdoptions.Length != 0)
                {
                    foreach (var adoption in lookupValueAdoptions)
                    {
                        //Prüfung, ob auslösende Aktion eine Ausnahmeregelung darstellt
                        if (CheckException(adoption.Exceptions, action, actionFieldOid)) continue;

                        //Prüfung, ob Bedingung zum Ausführen erfüllt ist
                        if (adoption.Restriction?.Condition != null && !adoption.Restriction.Condition()) continue;

                        //Prüfung, ob der auslösende Vorgang zur Ausführung diese Aktion legitimiert
                        switch (adoption.LookupExtendedProperties.ExecutionEvent)
                        {
                            // A user-input-only adoption is skipped for changes caused by
                            // adoptions, operations or other non-user triggers; every other event
                            // kind falls through.
                            case ExecutionEvent.ValueChangedByUserInput when action != ActionTrigger.UserInput:
                                continue;
                            case ExecutionEvent.ValueChangedOfAnyKind:
                                break;
                        }

                        // Reset per adoption; a null value with ClearExistingValue writes these
                        // nulls into the target.
                        object sourceValue = null;
                        object sourceValueCaption = null;
                        string valueCaptionField ="";
                        // Object of this field's lookup module, whose record keyed by Value
                        // supplies the adopted values.
                        string lookupObjectOid = BusinessObjectHelper.GetObjectOidByModule(lookupModule);

                        // On a cleared value the overwrite behaviour below is not consulted;
                        // ClearingBehaviour alone decides whether the target is emptied.
                        if (value == null)
                        {
                            switch (adoption.LookupExtendedProperties.ClearingBehaviour)
                            {
                                case ClearingBehaviour.PreserveExistingValue:
                                    continue;
                                case ClearingBehaviour.ClearExistingValue:
                                    break; //Wird mit sourceValue = null ausgeführt
                            }
                        }
                        else
                        {
                            // Calculation adoptions compute their value through a delegate instead
                            // of reading it from this field's lookup record.
                            if (adoption.LookupExtendedProperties.ValueAdoptionKind == ValueAdoptionKind.Calculation)
                            {
                                sourceValue = await adoption.LookupExtendedProperties.AdoptionValue();

                                // If the target is itself a lookup, a non-empty string result is
                                // treated as a record key and its caption is fetched from the
                                // target's lookup object using SourceLookupFieldOid; otherwise the
                                // value doubles as caption.
                                if (editView.GetEditViewField(adoption.LookupExtendedProperties.TargetEditViewFieldOid).FieldDataType == FieldDataType.Lookup)
                                {
                                    if (sourceValue is string oid && !string.IsNullOrEmpty(oid))
                                    {
                                        sourceValueCaption = await ServiceHelper.LookupFieldValue(
                                            BusinessObjectHelper.GetObjectOidByModule(editView
                                                .GetEditViewField(adoption.LookupExtendedProperties
                                                    .TargetEditViewFieldOid).lookupModule), adoption
                                                .LookupExtendedProperties.SourceLookupFieldOid, oid);
                                    }
                                    else
                                    {
                                        sourceValueCaption = sourceValue;
                                    }
                                }
                                else
                                {
                                    sourceValueCaption = sourceValue;
                                }
                            }
                            else
                            {
                                string fieldOid = adoption.LookupExtendedProperties.SourceLookupFieldOid;
                                // SourceLookupFieldOid may hold "valueField:captionField"; for
                                // "A:B" the value is read from field A and the caption from field
                                // B of the same lookup record, while without a colon one field
                                // supplies both.
                                if (adoption.LookupExtendedProperties.SourceLookupFieldOid.Contains(":"))
                                {
                                    string[] oids = adoption.LookupExtendedProperties.SourceLookupFieldOid.GetValuesAsArray(':');
                                    fieldOid = oids[0];
                                    valueCaptionField = oids[1];
                                }

                                // Only a non-empty string key is looked up; otherwise sourceValue
                                // stays null.
                                if (value is string val && !string.IsNullOrEmpty(val))
                                {
                                    sourceValue = await ServiceHelper.LookupFieldValue(lookupObjectOid, fieldOid, val);
                                }

                                // The caption defaults to the fetched value and is replaced only
                                // when a separate caption field is named.
                                sourceValueCaption = (string) sourceValue;

                                if (!string.IsNullOrEmpty(valueCaptionField))
                                {
                                    if (value is string value2 && !string.IsNullOrEmpty(value2))
                                    {
                                        sourceValueCaption = await ServiceHelper.LookupFieldValue(lookupObjectOid,
                                            valueCaptionField, value2);
                                    }
                                }
                            }

                            // Decides whether a non-null change may overwrite the target; skipping
                            // uses continue, so only this adoption is dropped and the loop goes
                            // on.
                            switch (adoption.LookupExtendedProperties.OverwriteBehaviour)
                            {
                                case OverwriteBehaviour.AlwaysOverwriteExistingValue:
                                    break; //Wird mit vorhandenen bzw ohne Werten ausgeführt
                                case OverwriteBehaviour.NeverOverwriteExistingValue:
                                    // Fills the target only while it is still empty.
                                    if (!string.IsNullOrEmpty(editView.GetEditViewField(adoption.LookupExtendedProperties.TargetEditViewFieldOid).Value?.ToString())) continue;
                                    break;
                                // A null or empty source leaves the target as it is, so an empty
                                // fetched string does not erase a value already entered.
                                case OverwriteBehaviour.OnlyOverwriteExistingValueWithNonEmptyValue:
                                    if (sourceValue is null) continue;
                                    if (sourceValue is string str && string.IsNullOrEmpty(str)) continue;
                                    break; //Wird mit vorhandenen Werten ausgeführt
                                // Asks once per adoption; anything but "Ja", including cancel,
                                // keeps the existing target value.
                                case OverwriteBehaviour.RequestFromUser:
                                    var overwriteYesNo = await editView.GetDefaultEditorPage().DisplayActionSheet($"Wert für '{FieldCaption}' wirklich überschreiben?", "Nein", "Ja");
                                    if (overwriteYesNo != "Ja") continue;
                                    break; //Wenn überschreiben von Benutzer gewünscht, mit vorhandenen Werten ausführen
                                default:
                                    break;
                            }
                        }

                        // The target update carries the LookupValueAdoption trigger and this
                        // adoption's Oid, the kind of pair CheckException compares with
                        // ActionTrigger and ActionFieldLookupValueAdoptionOid.
                        editView.UpdateEditViewField(adoption.LookupExtendedProperties.TargetEditViewFieldOid, sourceValue, sourceValueCaption, ActionTrigger.LookupValueAdoption, adoption.Oid);
                        sourceValue = null;
                        sourceValueCaption = null;
                    }
                }

                // Operations use the same three filters as adoptions, but with DefaultExceptions
                // and AdditionalCondition, and run only after all adoptions.
                if (valueChangeAssignedOperations != null && valueChangeAssignedOperations.Length != 0)
                {
                    foreach (var operation in valueChangeAssignedOperations)
                    {
                        //Prüfung, ob auslösende Aktion eine Ausnahmeregelung darstellt
                        if (CheckException(operation.DefaultExceptions, action, actionFieldOid)) continue;

                        //Prüfung, ob Bedingung zum Ausführen erfüllt ist
                        if (operation.Restriction?.AdditionalCondition != null && !operation.Restriction.AdditionalCondition()) continue;

                        //Prüfung, ob der auslösende Vorgang zur Ausführung diese Aktion legitimiert
                        switch (operation.ExtendedProperties.ExecutionEvent)
                        {
                            case ExecutionEvent.ValueChangedByUserInput when action != ActionTrigger.UserInput:
                                continue;
                            case ExecutionEvent.ValueChangedOfAnyKind:
                                break;
                        }

                        //Ausführung der Operation
                        operation.ExtendedProperties.EditViewsOperationOperation?.Invoke();
                        // The synchronous delegate runs first, then the asynchronous one is
                        // awaited; an operation may define either or both.
                        if (operation.ExtendedProperties.EditViewsOperationOperationAsync != null)
                        {
                            await operation.ExtendedProperties.EditViewsOperationOperationAsync();
                        }
                    }
                }

                // Only a direct user edit of either of these two fields stops the editor's timer;
                // changes made by rules leave it running.
                if (action == ActionTrigger.UserInput)
                {
                    if (FieldId == "55e2cefb-bec4-4e3a-93c7-64431b0f7d9e" || FieldId == "bd580eb9-e5ae-493f-aaa0-5bb1f0118d96")
                    {
                        editView.StopTimer();
                    }
                }

                // Locking rules are re-evaluated after every change, whether user-made or not.
                CheckLockingRules();
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        /// <summary>
        /// Forwards the focused view so the editor knows which field is active.
        /// </summary>
        public void FieldIsFocused(View field)
        {
            editView.SetCurrentFocusedField(field);
        }

        /// <summary>
        /// Adds a detail-data row to the editor for the chosen record, with fixed false, false and
        /// null arguments.
        /// </summary>
        public void AddDetailDataItem(string recordId, string recordName)
        {
            editView.AddDetailDataField(recordId, recordName, false, false, null);
        }

        #region Hilfsmethoden
        /// <summary>
        /// Returns true on the first exception rule that matches the current trigger, which skips
        /// the rule being checked. Only rules with condition If and kind ValueEnteredBy are
        /// considered, and a null or empty list never suppresses.
        /// </summary>
        private bool CheckException(DefaultException[] exceptions, ActionTrigger currentAction, string actionOid)
        {
            if (exceptions != null && exceptions.Length != 0)
            {
                foreach (var exception in exceptions)
                {
                    if (exception.ExceptionCondition == ExceptionCondition.If && exception.ActionKind == ActionKind.ValueEnteredBy)
                    {
                        // Matches a change caused by a specific adoption: same trigger kind and
                        // the adoption Oid as source.
                        if (!string.IsNullOrEmpty(exception.ActionFieldLookupValueAdoptionOid) && (currentAction == exception.ActionTrigger) && (actionOid == exception.ActionFieldLookupValueAdoptionOid))
                        {
                            return true;
                        }
                        // Matches a change caused by a specific field, such as trigger UserInput
                        // with actionOid equal to ActionFieldOid.
                        if (!string.IsNullOrEmpty(exception.ActionFieldOid) && (currentAction == exception.ActionTrigger) && (actionOid == exception.ActionFieldOid))
                        {
                            return true;
                        }
                        // Operation-triggered changes carry either "assignedOperation:operation"
                        // or just an operation oid; for "X:Y" the assigned part is X and the
                        // operation Y, while a bare "Y" leaves the assigned part empty.
                        if (currentAction == ActionTrigger.Operation)
                        {
                            string assignedOperationOid = "";
                            string operationOid;
                            if (actionOid.Contains(":"))
                            {
                                string[] oids = actionOid.GetValuesAsArray(':');
                                assignedOperationOid = oids[0];
                                operationOid = oids[1];
                            }
                            else
                            {
                                operationOid = actionOid;
                            }
                            // Suppresses when the operation oid and the trigger both match.
                            if (!string.IsNullOrEmpty(exception.ActionOperationOid) && (operationOid == exception.ActionOperationOid) && exception.ActionTrigger == currentAction)
                            {
                                return true;
                            }
                            // Here the rule's trigger must be AssignedOperation while the current
                            // trigger is Operation, and only the assigned-operation part of the
                            // source is compared.
                            if (!string.IsNullOrEmpty(exception.ActionFieldAssignedOperationOid) && exception.ActionTrigger == ActionTrigger.AssignedOperation && exception.ActionFieldAssignedOperationOid == assignedOperationOid)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same resolution test as EditorClicked: true only when a linked object id exists and
        /// BusinessObjectHelper resolves it without throwing.
        /// </summary>
        private bool ContainsLookupEditor()
        {
            if (string.IsNullOrEmpty(linkedBusinessObjectOid))
            {
                return false;
            }
            try
            {
                BusinessObjectHelper.GetModuleByObjectId(linkedBusinessObjectOid);
            }
            catch
            {
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Applies module-specific locking after each value change; Ticket rules are evaluated for
        /// this field id, Service rules for the whole view, and every other module has none.
        /// </summary>
        public void CheckLockingRules()
        {
            try
            {
                switch (module)
                {
                    case Module.Ticket:
                        TicketLockingRules.FieldLockingRules(FieldId, editView);
                        break;
                  
                    case Module.Service:
                        ServiceLockingRules.CheckLockingRules(editView);
                        break;
                   
                    case Module.ContactNote:
                        break;
                   
                    case Module.Task:
                        break;
                    
                    case Module.TicketTimer:
                        break;
                   
                    case Module.Password:
                        break;
                    
                    case Module.Address:
                        break;
                    
                    case Module.SalesOpportunity:
                        break;
                   
                    case Module.Appointment:
                        break;
                    
                    case Module.Document:
                        break;
                   
                    case Module.Absence:
                        break;
                   
                    case Module.Message:
                        break;
                    
                    case Module.AddressContact:
                        break;
                   
                    case Module.CustomerItInventory:
                        break;

                    case Module.CustomerItInventorySpecifications:
                        break;

                    case Module.CustomerItInventoryPasswords:
                        break;
                    
                    case Module.TicketAttachment:
                        break;
                    
                    case Module.Project:
                        break;
                   
                    case Module.ProjectInvolvedParty:
                        break;
                   
                    case Module.ProjectImage:
                        break;
                  
                    case Module.ProjectPhase:
                        break;
                    
                    case Module.CommunicationData:
                        break;
                    
                    case Module.AppointmentParticipant:
                        break;
                    
                    default:
                        break;
                }
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        /// <summary>
        /// Empties only the stored Value; the displayed content and dependent fields are left
        /// untouched and no rules run. A data type outside the listed set throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void ClearField()
        {
            Value = null;
            switch (FieldDataType)
            {
                case FieldDataType.Text:
                case FieldDataType.LongText:
                case FieldDataType.Date:
                case FieldDataType.Time:
                case FieldDataType.DateTime:
                case FieldDataType.Lookup:
                case FieldDataType.SelectionList:
                case FieldDataType.Boolean:
                case FieldDataType.Image:
                case FieldDataType.ImageList:
                case FieldDataType.EMailAddress:
                case FieldDataType.Html:
                case FieldDataType.Float:
                case FieldDataType.Integer:
                case FieldDataType.Label:
                case FieldDataType.DetailData:
                case FieldDataType.DateList:
                case FieldDataType.DetailDataFunction:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Opens the date picker of a DateTime field in code; for any other view type it does
        /// nothing.
        /// </summary>
        public void HardFocusField()
        {
            if (ViewObject is DateTimeField dateTimeField)
            {
                dateTimeField.DatePicker.Focus();
            }
        }
    }

    #endregion
}
