/*
 * Builds a Xamarin.Forms grid editor for one record of a module from group and field descriptions,
 * and keeps its rows, visibility and values in step while the user edits. The constructor turns
 * each group into a GroupBoxView of EditViewField objects and registers every field by id in
 * EditViewFields. FillGridWithViewItemList then flattens the groups into numbered grid rows held
 * in viewItems. Visibility changes from hiding rules, favorites and the optimized default list all
 * go through ChangeFieldVisibility, which relies on viewItems keys matching grid rows. Value
 * changes go through UpdateEditViewField, which reruns the hiding rules after each update.
 * Appointment participants are appended and removed as extra rows at the grid's end, and their
 * ids, statuses and mail addresses are kept as semicolon lists in three fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using fenriRen.BusinessObjects;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.WebService.WebServiceModels;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.Fields;
using fenriRen.Views.DefaultEditor.Fields.DetailDataModuleFields;
using fenriRen.Views.DefaultEditor.Helper;
using fenriRen.Views.DefaultEditor.HidingRules;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.ModuleInfos;
using fenriRen.Views.DefaultEditor.ModuleModels;
using fenriRen.Views.DefaultEditor.Models;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor
{
    /// <summary>
    /// Acts as the IEditView passed to every EditViewField it creates, so the fields and this grid
    /// share one set of lookup and update methods.
    /// </summary>
    public class EditorView : Grid, IEditView
    {
        /// <summary>
        /// Groups built once in the constructor from the non-hidden fields. Every full rebuild and
        /// the favorites filter start from this list, so it holds all such fields, not only the
        /// ones currently shown.
        /// </summary>
        private readonly List<GroupBoxView> defaultGroupBoxList;
        private readonly DefaultEditorPage defaultEditorPage;
        private readonly string objectId;
        private readonly bool editFavorites;
        /// <summary>
        /// Id of the participant added with owner set. RemoveDetailDataField uses it in place of
        /// the passed id when owner is true, and it stays null until such an add.
        /// </summary>
        private string ownerParticipantId;
        /// <summary>
        /// Null for modules other than the five handled in the constructor, in which case
        /// CheckHidingRules does nothing.
        /// </summary>
        private readonly HidingRule[] hidingRules;
        private readonly EditorViewType viewType;
        private readonly SqlHelper sqlHelper = new SqlHelper();
        /// <summary>
        /// Maps grid row index to the item placed there. Keys run 0..n-1 without gaps because
        /// FillGridWithViewItemList increments the key only for items it adds, and
        /// ChangeFieldVisibility depends on key + 1 being the row below a field.
        /// </summary>
        private readonly Dictionary<int, ViewItem> viewItems = new Dictionary<int, ViewItem>();
        private readonly Module module;
        /// <summary>
        /// Field ids of the optimized view for this module; null turns both
        /// ShowOnlyOptimicedViewFields and ToogleOptimicedViewFields into no-ops.
        /// </summary>
        private List<string> defaultFields;
        /// <summary>
        /// Starts empty, so the permission filter passes every field when no permission group
        /// exists for the object.
        /// </summary>
        private readonly FieldPermissionsList fieldPermissions = new FieldPermissionsList();
        /// <summary>
        /// Last view reported through SetCurrentFocusedField; UnfocusField does nothing while it is
        /// null.
        /// </summary>
        private View focusedField;
        /// <summary>
        /// Every field created by the constructor, hidden and filtered ones included, keyed by
        /// field id. Participant rows added later and the single field of a linked detail group are
        /// not in it.
        /// </summary>
        public readonly Dictionary<string, EditViewField> EditViewFields = new Dictionary<string, EditViewField>();
        /// <summary>
        /// Reference to this same instance, exposed through the interface type.
        /// </summary>
        public readonly IEditView EditViewValue;

        /// <summary>
        /// Order matters here: hiding rules and permissions are loaded before the groups are built,
        /// and the grid is filled only after every group exists. showFavorites decides whether,
        /// after the full build, a second pass hides the fields that are neither required nor
        /// favorites.
        /// </summary>
        public EditorView(DefaultEditorPage defaultEditorPage, ModuleGroupInfo[] groups, EditorViewType viewType, Module module, string objectId, bool showFavorites, bool editFavorites, bool useSimpleServiceEditor)
        {
            this.defaultEditorPage = defaultEditorPage;
            this.viewType = viewType;
            this.objectId = objectId;
            this.editFavorites = editFavorites;
            this.module = module;
            this.defaultFields = DefaultFieldHelper.GetDefaultFields(this.module);
            this.EditViewValue = this;
            this.Margin = new Thickness(0.0);
            this.Padding = new Thickness(0.0);
            this.RowSpacing = 0.0;
            // Only Service, Contract, Password, CustomerItInventory and Transaction get hiding
            // rules. Any other module leaves the array null.
            switch (module)
            {
                case Module.Service:
                    this.hidingRules = new ServiceHidingRule().GetHidingRules(this);
                    break;
                case Module.Contract:
                    this.hidingRules = new ContractHidingRule().GetHidingRules(this);
                    break;
                case Module.Password:
                    this.hidingRules = new PasswordHidingRule().GetHidingRules(this);
                    break;
                case Module.CustomerItInventory:
                    this.hidingRules = new ITInventoryHidingRule().GetHidingRules(this);
                    break;
                case Module.Transaction:
                    this.hidingRules = new TransactionHidingRule().GetHidingRules(this);
                    break;
            }

            // Field permissions come from a stored permission group for the object, as a Base64
            // string deserialized into a FieldPermissionsList. If the deserialized object has
            // another type, the as cast yields null, which ConvertGroupBoxListToViewItemList
            // treats like an empty list.
            PermissionGroup permissionGroup = this.sqlHelper.GetPermissionGroup(objectId);
            if (permissionGroup != null)
            {
                this.fieldPermissions = SerializationHelper.DeserializeObject(typeof(FieldPermissionsList), Convert.FromBase64String(permissionGroup.SerializedFields)) as FieldPermissionsList;
            }

            // Read once here, only to preselect stored favorites in favorites editing mode.
            // GetSimpleGroupBoxList reads the favorites again on each call.
            FavoriteField favoriteField = this.sqlHelper.GetFavoriteField(objectId);
            this.defaultGroupBoxList = new List<GroupBoxView>();
            foreach (ModuleGroupInfo modGrp in groups)
            {
                List<EditViewField> fieldList = new List<EditViewField>();
                // A group with no fields produces no GroupBoxView at all.
                if (modGrp.Fields != null && modGrp.Fields.Length != 0)
                {
                    // A group linked to a detail business object shows only its first field, built
                    // for the Appointment module. That field is not registered in EditViewFields,
                    // is not filtered by IsHidden and is not wrapped for favorites editing.
                    if (!string.IsNullOrEmpty(modGrp.LinkedDetailBusinessObjectOid))
                    {
                        EditViewField field = new EditViewField(modGrp.Fields[0], Module.Appointment, this);
                        // In view mode the whole detail field is disabled instead of getting the
                        // per-type read-only handling used for normal fields below.
                        field.ViewObject.IsEnabled = viewType != EditorViewType.View;
                        fieldList.Add(field);
                        this.defaultGroupBoxList.Add(new GroupBoxView
                        {
                            Header = new GroupHeaderField(modGrp.Caption),
                            Fields = fieldList.ToArray()
                        });
                    }
                    else
                    {
                        // Parse ModuleGroupInfo to GroupBoxView model
                        foreach (ModuleFieldInfo moduleFieldInfo in modGrp.Fields)
                        {
                            // Create EditViewField
                            EditViewField field = new EditViewField(moduleFieldInfo, module, this);
                            // In view mode fields are made read-only by type. DateTime keeps its
                            // entry but marks it read-only, Lookup hides only its button, and
                            // every other type disables the whole view. The casts assume that
                            // DateTime fields use a TextField and Lookup fields a LookupField.
                            if (viewType == EditorViewType.View)
                            {
                                switch (field.FieldDataType)
                                {
                                    case FieldDataType.DateTime:
                                        ((TextField)field.ViewObject).ValueEntry.MyIsReadOnly = true;
                                        break;
                                    case FieldDataType.Lookup:
                                        ((LookupField)field.ViewObject).LookupButton.IsVisible = false;
                                        break;
                                    default:
                                        field.ViewObject.IsEnabled = false;
                                        break;
                                }
                            }

                            // Add field to main list and create hash set for easy searching with GetEditViewField
                            this.AddField(field);

                            // check if view field should be used
                            if (!field.IsHidden)
                            { 
                                // Hidden fields are still registered above, so hiding rules and
                                // value updates can reach them, but they get no row. With
                                // useSimpleServiceEditor only ids in
                                // ServiceInfo.SimpleServiceFields are kept.
                                if (!useSimpleServiceEditor || ServiceInfo.SimpleServiceFields.Contains(field.FieldId))
                                {
                                    fieldList.Add(field);
                                }
                            }
                        }

                        List<EditViewField> list = new List<EditViewField>();
                        foreach (EditViewField editViewField in fieldList)
                        {
                            // In favorites editing mode each field is disabled and its view is
                            // replaced by a FavoriteViewField wrapper. Fields already among the
                            // stored favorites get UpdateField(true) on the wrapper's EditField.
                            // Because ViewObject is replaced, the grid later shows the wrapper,
                            // and ToogleOptimicedViewFields finds these fields by that type.
                            if (editFavorites)
                            {
                                editViewField.ViewObject.IsEnabled = false;

                                FavoriteViewField favoriteField2 = new FavoriteViewField(editViewField.ViewObject, defaultEditorPage);
                                if (favoriteField != null && favoriteField.FieldIds.Contains(editViewField.FieldId))
                                {
                                    favoriteField2.EditField.UpdateField(true);
                                }

                                editViewField.ViewObject = favoriteField2;
                            }

                            list.Add(editViewField);
                        }

                        // A group with a FieldId gets a header tied to that field and to this
                        // editor; otherwise the header shows only the caption.
                        GroupHeaderField header = String.IsNullOrEmpty(modGrp.FieldId) ? new GroupHeaderField(modGrp.Caption) : new GroupHeaderField(modGrp.Caption, modGrp.FieldId, this);
                            
                        this.defaultGroupBoxList.Add(new GroupBoxView
                        {
                            Header = header,
                            Fields = list.ToArray()
                        });
                    }
                }
            }

            // The simple service editor in create mode never applies the favorites filter,
            // whatever the caller passed.
            if (module == Module.Service && useSimpleServiceEditor && viewType == EditorViewType.Create)
            {
                showFavorites = false;
            }

            // The first call always rebuilds the grid from all groups, because manuelEdit is
            // false. The second call, with manuelEdit true, only hides rows, and only when not in
            // favorites editing mode, so the full grid exists before any favorite filtering.
            this.FillGridWithViewItemList(showFavorites);
            if (showFavorites)
            {
                this.FillGridWithViewItemList(true, true);
            }
        }

        /// <summary>
        /// Returns copies of the groups that keep only required fields and fields listed among the
        /// stored favorites, and drops groups left empty. For a group with fields A (required), B
        /// and C and favorites "C", the result holds A and C. The header objects are shared with
        /// the originals.
        /// </summary>
        private List<GroupBoxView> GetSimpleGroupBoxList()
        {
            FavoriteField favoriteField = this.sqlHelper.GetFavoriteField(this.objectId);
            List<GroupBoxView> returnList = new List<GroupBoxView>();

            foreach (GroupBoxView gbv in this.defaultGroupBoxList)
            {
                List<EditViewField> list = new List<EditViewField>();

                foreach (EditViewField field in gbv.Fields)
                {
                    if (!field.IsRequired) // required fields are always shown
                    {
                        // favoriteField?.FieldIds is null when no favorites are stored, and
                        // IsFieldFavorite treats that as no favorites, so only required fields
                        // remain.
                        if (!this.IsFieldFavorite(field.FieldId, favoriteField?.FieldIds))
                        {
                            continue;
                        }
                    }

                    list.Add(field);
                }

                if (list.Count > 0)
                {
                    returnList.Add(new GroupBoxView {Header = gbv.Header, Fields = list.ToArray()});
                }
            }

            return returnList;
        }

        /// <summary>
        /// Flattens groups into grid items: a header, a line, the fields with a LineBoxView(5)
        /// between each pair, and a closing line, all tagged with one new GUID per group. A group
        /// with three visible fields gives eight items: header, line, f1, sep, f2, sep, f3, line.
        /// Fields that the permissions mark NotVisible are left out, and a group left with no
        /// fields contributes nothing, header included.
        /// </summary>
        private List<ViewItem> ConvertGroupBoxListToViewItemList(List<GroupBoxView> groupBoxList, FieldPermissionsList fieldPermissions)
        {
            var returnList = new List<ViewItem>();
            foreach (GroupBoxView gbv in groupBoxList)
            {
                // A new GUID is made on each call, so items from two calls never share a
                // HeaderGuid. Comparing items from separate calls must therefore go by View
                // reference, as FillGridWithViewItemList does.
                string headerGuid = Guid.NewGuid().ToString();
                List<ViewItem> fieldList = new List<ViewItem>();
                if (gbv.Fields != null && gbv.Fields.Length != 0)
                {
                    foreach (EditViewField field in gbv.Fields)
                    {
                        // check field permissions
                        if (fieldPermissions?.FieldPermissions == null || fieldPermissions.FieldPermissions.Count <= 0 || FieldPermissionHelper.GetFieldPermission(fieldPermissions.FieldPermissions, field.FieldId) != ObjectFieldPermission.NotVisible)
                        {
                            fieldList.Add(new ViewItem(field.ViewObject, headerGuid, field));
                        }
                    }
                }

                if (fieldList.Count > 0)
                {
                    returnList.Add(new ViewItem(gbv.Header, headerGuid));
                    returnList.Add(new ViewItem(new LineBoxView(), headerGuid));

                    foreach (ViewItem viewItem in fieldList)
                    {
                        returnList.Add(viewItem);

                        // Last() is compared by reference, so no separator follows the final
                        // field; the closing line added after the loop takes its place.
                        if (viewItem != fieldList.Last())
                        {
                            returnList.Add(new ViewItem(new LineBoxView(5), headerGuid));
                        }
                    }

                    returnList.Add(new ViewItem(new LineBoxView(), headerGuid));
                }
            }

            return returnList;
        }

        /// <summary>
        /// Sets the field's own view, and the grid item directly below its row, to the given
        /// visibility; that item is the separator after the field or, for a group's last field, the
        /// closing line. If afterwards no field of the same group differs from the requested state,
        /// every item of the group is set too, header and lines included. Hiding f1 and f3 of a
        /// three-field group leaves the header visible; hiding f2 as well hides the whole group.
        /// </summary>
        private void ChangeFieldVisibility(bool isVisible, EditViewField field)
        {
            // Stays empty when the field has no row, for example a field filtered out by
            // permissions or IsHidden. In that case only the field's own view changes.
            string groupBoxGuid = "";
            field.ViewObject.IsVisible = isVisible;

            // set visibility + gather header info
            foreach (KeyValuePair<int, ViewItem> keyValuePair in this.viewItems)
            {
                // Rows are matched to the field by reference.
                if (keyValuePair.Value.Field == field)
                {
                    if (this.viewItems.TryGetValue(keyValuePair.Key + 1, out ViewItem value))
                    {
                        value.View.IsVisible = isVisible;
                    }

                    groupBoxGuid = keyValuePair.Value.HeaderGuid;
                }
            }

            // hide header & adjacent views if all views with the same header guid are hidden (especially important for optimized view)
            if (!string.IsNullOrEmpty(groupBoxGuid))
            {
                List<ViewItem> items = this.viewItems.Values.Where(x => x.HeaderGuid == groupBoxGuid).ToList();

                // x.Field != null skips the header and line items, which carry no field.
                if (items.FirstOrDefault(x => x.Field != null && x.Field.ViewObject.IsVisible != isVisible) == null)
                {
                    foreach (ViewItem item in items)
                    {
                        item.View.IsVisible = isVisible;
                    }
                }
            }
        }

        /// <summary>
        /// Splits the semicolon list and compares each entry exactly, so "12" does not match an
        /// entry "123". A null or empty list means there are no favorites.
        /// </summary>
        private bool IsFieldFavorite(string fieldId, string fieldIds)
        {
            // no favorites set?
            if (string.IsNullOrEmpty(fieldIds))
            {
                return false;
            }

            // favorite fields string format 'fieldId;...n'
            foreach (string id in fieldIds.Split(';'))
            {
                if (fieldId == id)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if two fields share an id, which aborts the
        /// constructor.
        /// </summary>
        private void AddField(EditViewField viewField)
        {
            this.EditViewFields.Add(viewField.FieldId, viewField);
        }

        /// <summary>
        /// Hides every registered field whose id is not in the optimized default list. It reuses
        /// ChangeFieldVisibility, so groups left empty lose their headers and lines as well.
        /// </summary>
        private void ShowOnlyOptimicedViewFields()
        {
            if (this.defaultFields == null)
            {
                return;
            }

            foreach (KeyValuePair<string, EditViewField> keyValuePair in this.EditViewFields)
            {
                if (this.defaultFields.Contains(keyValuePair.Value.FieldId))
                {
                    continue;
                }

                this.ChangeFieldVisibility(false, keyValuePair.Value);
            }
        }

        /// <summary>
        /// With manuelEdit true and not editing favorites, the existing rows are only shown or
        /// hidden. showFavorites true keeps the fields of the simple group list visible and hides
        /// the rest; false makes every row visible. Otherwise the grid is cleared and rebuilt with
        /// one auto-height row per item from all groups, and showFavorites has no effect.
        /// </summary>
        public void FillGridWithViewItemList(bool showFavorites, bool manuelEdit = false)
        {
            if (manuelEdit && !this.editFavorites)
            {
                if (showFavorites)
                {
                    var simpleGBList = this.GetSimpleGroupBoxList();
                    var viewItemlList = this.ConvertGroupBoxListToViewItemList(simpleGBList, this.fieldPermissions);
                    foreach (KeyValuePair<int, ViewItem> keyValuePair in viewItems)
                    {
                        // Items are matched by View reference because the freshly converted items
                        // carry new header GUIDs. A view that is not in the simple list gives
                        // null, and its field is hidden.
                        var item = viewItemlList.FirstOrDefault(x => x.View == keyValuePair.Value.View);
                        if (keyValuePair.Value.Field != null)
                        {
                            // Header and line items are skipped here; ChangeFieldVisibility
                            // updates them through the row-below and whole-group rules.
                            this.ChangeFieldVisibility(item != null, keyValuePair.Value.Field);
                        }
                    }
                }
                else
                {
                    foreach (KeyValuePair<int, ViewItem> keyValuePair in viewItems)
                    {
                        // Shows everything, including rows that hiding rules had hidden, until
                        // CheckHidingRules runs again.
                        keyValuePair.Value.View.IsVisible = true;
                    }
                }

                return;
            }

            // The three collections are cleared together so row indexes, children and viewItems
            // keys restart aligned from zero.
            this.RowDefinitions.Clear();
            this.Children.Clear();
            this.viewItems.Clear();

            List<ViewItem> viewItemList = this.ConvertGroupBoxListToViewItemList(this.defaultGroupBoxList, this.fieldPermissions);
            int key = 0;
            foreach (ViewItem viewItem in viewItemList)
            {
                // Items without a view are skipped without using up a key, so rows stay
                // contiguous.
                if (viewItem.View == null)
                {
                    continue;
                }

                this.viewItems.Add(key, viewItem);
                this.RowDefinitions.Add(new RowDefinition
                {
                    Height = GridLength.Auto
                });
                this.Children.Add(viewItem.View, 0, key);
                key++;
            }

            viewItemList.Clear();
        }

        /// <summary>
        /// Evaluates every enabled rule in order. A rule with no Restriction, or whose condition
        /// returns true, hides its field, after clearing it if ClearFieldOnHiding is set; any other
        /// rule shows the field. When several rules name one field, each one overwrites the
        /// visibility, so the last enabled rule in the array decides. Each rule's FieldId must be
        /// registered, since a missing field hands null to ChangeFieldVisibility.
        /// </summary>
        public void CheckHidingRules()
        {
            if (this.hidingRules != null && this.hidingRules.Length != 0)
            {
                foreach (HidingRule hidingRule in this.hidingRules)
                {
                    if (hidingRule.Disalbed)
                    {
                        continue;
                    }

                    EditViewField editViewField = this.GetEditViewField(hidingRule.FieldId);
                    if (hidingRule.Restriction == null || hidingRule.Restriction.Condition.Invoke())
                    {
                        if (hidingRule.ClearFieldOnHiding)
                        {
                            // Clearing goes through UpdateEditViewField with
                            // VisibilityValueClearing, which returns before calling
                            // CheckHidingRules, so this does not re-enter the rule loop.
                            this.UpdateEditViewField(hidingRule.FieldId, null, null, ActionTrigger.VisibilityValueClearing);
                        }

                        this.ChangeFieldVisibility(false, editViewField);
                    }
                    else
                    {
                        this.ChangeFieldVisibility(true, editViewField);
                    }
                }
            }
        }

        /// <summary>
        /// Touches only fields wrapped in FavoriteViewField, that is, fields built in favorites
        /// editing mode. Each one gets UpdateField(true) if its id is in the default list and
        /// UpdateField(false) otherwise.
        /// </summary>
        public void ToogleOptimicedViewFields()
        {
            if (this.defaultFields == null)
            {
                return;
            }

            foreach (KeyValuePair<string, EditViewField> keyValuePair in this.EditViewFields)
            {
                if (keyValuePair.Value.ViewObject is FavoriteViewField favoriteViewField)
                {
                    favoriteViewField.UpdateField(this.defaultFields.Contains(keyValuePair.Value.FieldId));
                }
            }
        }

        public void UnfocusField()
        {
            this.focusedField?.Unfocus();
        }

        public void SetCurrentFocusedField(View field)
        {
            this.focusedField = field;
        }

        /// <summary>
        /// Unknown field ids are ignored. The display value is pushed to the field's edit control
        /// first. A VisibilityValueClearing call then only clears the field and stops; any other
        /// trigger stores the value and reruns all hiding rules, so dependent fields follow the
        /// change. Exceptions are passed to ExceptionHelper.ThrowException with the caption
        /// "Systemfehler".
        /// </summary>
        public void UpdateEditViewField(string fieldId, object value, object displayValue, ActionTrigger action, string actionFieldOid = null)
        {
            try
            {
                if (!this.EditViewFields.TryGetValue(fieldId, out EditViewField editViewField))
                {
                    return;
                }

                editViewField.EditField.UpdateField(displayValue);
                if (action == ActionTrigger.VisibilityValueClearing)
                {
                    editViewField.ClearField();
                    return;
                }

                editViewField.UpdateValue(value, action, actionFieldOid);
                this.CheckHidingRules();

                // After a change to this particular field, the page recalculates its stopped time.
                if (fieldId == "bd580eb9-e5ae-493f-aaa0-5bb1f0118d96")
                {
                    this.defaultEditorPage.CalcStoppedTime();
                }
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        /// <summary>
        /// Returns null for unknown ids, whereas LockField and UnlockField throw.
        /// </summary>
        public EditViewField GetEditViewField(string fieldId)
        {
            if (!this.EditViewFields.TryGetValue(fieldId, out EditViewField editViewField))
            {
                return null;
            }

            return editViewField;
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so changes made by callers affect this editor.
        /// </summary>
        public Dictionary<string, EditViewField> GetEditViewFields()
        {
            return this.EditViewFields;
        }

        public DefaultEditorPage GetDefaultEditorPage()
        {
            return this.defaultEditorPage;
        }

        /// <summary>
        /// Throws for ids that are not in EditViewFields; only the IsLocked flag changes here.
        /// </summary>
        public void LockField(string fieldId)
        {
            if (!this.EditViewFields.TryGetValue(fieldId, out EditViewField editViewField))
            {
                throw new Exception($"Field: '{fieldId}' not loaded");
            }

            editViewField.IsLocked = true;
        }

        public void UnlockField(string fieldId)
        {
            if (!this.EditViewFields.TryGetValue(fieldId, out EditViewField editViewField))
            {
                throw new Exception($"Field: '{fieldId}' not loaded");
            }

            editViewField.IsLocked = false;
        }

        /// <summary>
        /// Appends a participant row at the grid's end. Unless onlyAddToView is set, it also
        /// appends the participant to the three list fields as "id", "id:status" and "id:mail". The
        /// row is placed only after all awaited lookups finish. Being async void, the method
        /// returns to its caller at the first await, and the caller cannot await its completion.
        /// </summary>
        public async void AddDetailDataField(string recordId, string recordName, bool owner, bool onlyAddToView = false, string status = null)
        {
            // The owner's name gets a trailing asterisk, and its id is remembered for
            // RemoveDetailDataField.
            if (owner)
            {
                recordName = $"{recordName}*";
                this.ownerParticipantId = recordId;
            }

            // Without a given status, the participant gets "2" if its id equals the lookup result
            // for the stored employeeId preference, and "1" otherwise. These are the codes that
            // ChangeParticipationStatus maps to "Angenommen" and "Antwort ausstehend".
            if (string.IsNullOrEmpty(status))
            {
                string employeeId = await ServiceHelper.LookupFieldValue("5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "2d33b297-7ed8-4a99-98c1-0b5c17cac6ff", Preferences.Get("employeeId", string.Empty));
                status = recordId == employeeId ? "2" : "1";
            }

            // The grid's last child, the closing line, is replaced by a LineBoxView(5) separator
            // in the same row, and a row of height 50 is added. The field and a new closing line
            // follow below. With 20 children, the separator goes to row 19, the field to row 20
            // and the closing line to row 21, giving 22 children.
            int lastItemCount = this.Children.Count - 1;
            this.Children.Remove(this.Children[lastItemCount]);
            this.Children.Add(new LineBoxView(5), 0, lastItemCount);
            this.RowDefinitions.Add(new RowDefinition() {Height = 50});

            EditViewField editViewField = new EditViewField(new ModuleFieldInfo("b3a10b2f-b944-481c-8634-bfe220f38f8a", "Teilnehmer", FieldDataType.DetailData, false), Module.Appointment, this, recordName, status);
            if (this.viewType == EditorViewType.View)
            {
                editViewField.ViewObject.IsEnabled = false;
            }
            
            // The row's field keeps the participant id as its value.
            editViewField.Value = recordId;
            // marker prevents this call when the participants are loaded from the model to display in the editor (a separate call adds them 1 by 1).
            if (!onlyAddToView)
            {
                // The id list field is extended with recordId through
                // FunctionHelper.AddValueToSource. Each UpdateEditViewField call here also reruns
                // the hiding rules.
                string idString = FunctionHelper.AddValueToSource((string)this.GetEditViewField("9d64092f-f554-4e3a-9583-063ffccf87db").Value, recordId);
                this.UpdateEditViewField("9d64092f-f554-4e3a-9583-063ffccf87db", idString, idString, ActionTrigger.DetailValueAdoption);
                // Statuses are stored as "recordId:status" entries, which RemoveDetailDataField
                // and ChangeParticipationStatus locate by id.
                string statusString = FunctionHelper.AddValueToSource((string)this.GetEditViewField("8a63669d-f4b8-4a96-988e-26f2f52b79e9").Value, $"{recordId}:{status}");
                this.UpdateEditViewField("8a63669d-f4b8-4a96-988e-26f2f52b79e9", statusString, statusString, ActionTrigger.DetailValueAdoption);
                
                try
                {
                    string eMailAddress = "";
                    string filterFieldOid = "";
                    string filterFieldValue = "";
                    // The two looked-up values act as a code in [0] and a reference id in [1].
                    // Code "3" first tries a mail found through a second record, code "6" goes
                    // straight to filtering on the reference, and any other code leaves the filter
                    // unset for the fallbacks below.
                    var addressContact = await ServiceHelper.LookupFieldValue2("302ea54b-9286-4972-bc89-9821fdd70a1f", new[] { "7cca0bfc-21e3-4efd-848c-f9933e88ec36" /* onlinePagePerson field oid */, "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3" /* onlinePagePartner field oid */}, recordId);
                    switch (addressContact[0])
                    {
                        case "3":
                            string persId = await ServiceHelper.LookupFieldValue("5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "13eb70f9-711f-4746-b9a4-efe2624ea32b", addressContact[1]);
                            if (!string.IsNullOrEmpty(persId))
                            {
                                string persPrivMail = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "7e3ae9fe-5981-4230-a1aa-446dc7ac1244.8d24a8a1-42f0-4bf2-b6ef-e52572946199", persId);
                                
                                if (!string.IsNullOrEmpty(persPrivMail))
                                {
                                    eMailAddress = persPrivMail; 
                                    // This break leaves the switch with a mail already found,
                                    // which skips the filter setup.
                                    break;
                                }
                            }
                            
                            filterFieldOid = "a354bea2-1acc-49f1-89fe-146ad25a7955"; // if no option is set in persData, let it fallback to person ref
                            filterFieldValue = addressContact[1];
                            
                            break;
                            
                        case "6":
                            filterFieldOid = "a354bea2-1acc-49f1-89fe-146ad25a7955";
                            filterFieldValue = addressContact[1];
                            break;
                    }

                    // Without a direct mail, AddressCommunication rows are queried where the
                    // chosen field equals the chosen value and a second field equals "4", sorted
                    // ascending. An unset filter field falls back to another field id, and an
                    // unset value falls back to recordId.
                    if (string.IsNullOrEmpty(eMailAddress))
                    {
                        if (string.IsNullOrEmpty(filterFieldOid)) // fallback to participant reference in 'Person' entity *if* the above checks' preferences are not set in pers data ref object
                        {
                            filterFieldOid = "958c39f7-acd6-4a25-b255-6fe39c92337a";
                        }
                        if (string.IsNullOrEmpty(filterFieldValue)) // fallback to partner, if no value is in person field
                        {
                            filterFieldValue = recordId;
                        }

                        List<AddressCommunication> results = await new AddressCommunicationModel().GetItems(ConnectionHelper.GetFilters(
                            new[] { filterFieldOid, "89d8b0e3-3107-4af9-9421-1749011113e1" },
                            new[] {FilterComparisonOperator.Equals, FilterComparisonOperator.Equals},
                            new[] { filterFieldValue, "4" }),
                            ConnectionHelper.GetSorting("7c18807b-d31d-4ad8-89ae-1618eccf9f8e", SortingDirection.Ascending), -1, 0, WebService.ArchiveFilterType2.OnlyCurrent, WebService.ReadStateFilterType.All, false);
                        if (results != null && results.Count > 0)
                        {
                            // A row flagged Standard that has data wins; otherwise the first row
                            // of the sorted result is used.
                            AddressCommunication defaultAddRow = results.FirstOrDefault(x => x.Standard);
                            if (defaultAddRow != null && !string.IsNullOrEmpty(defaultAddRow.Data)) // address with standard flag set in model? -> use as value
                            {
                                eMailAddress = defaultAddRow.Data;
                            }
                            else // else use first addresses entered
                            {
                                eMailAddress = results[0].Data; 
                            }
                        }
                    }

                    // The mail entry is added even when no address was found, as "recordId:" with
                    // an empty mail, so the mail list keeps one entry per id. Lookup errors go to
                    // ExceptionHelper, and the row below is still added only if that call returns
                    // rather than throws.
                    string mailString = FunctionHelper.AddValueToSource((string)this.GetEditViewField("497d7203-657c-4e03-8b92-f337434c489a").Value, $"{recordId}:{eMailAddress}");
                    this.UpdateEditViewField("497d7203-657c-4e03-8b92-f337434c489a", mailString, mailString, ActionTrigger.DetailValueAdoption);
                }
                catch (Exception exception)
                {
                    ExceptionHelper.ThrowException(exception, "Systemfehler");
                }
            }

            // The field takes the row after the new separator, and a row of height 0.5 is added
            // for the closing line below it.
            this.Children.Add(editViewField.ViewObject, 0, lastItemCount + 1);
            this.RowDefinitions.Add(new RowDefinition() {Height = 0.5});
            this.Children.Add(new LineBoxView(), 0, lastItemCount + 2);
        }

        /// <summary>
        /// Removes a participant from the three list fields and its row from the grid's end. The
        /// owner is removed without asking, using the id stored by AddDetailDataField instead of
        /// the passed one. Anyone else is removed only after "Ja" is chosen in an action sheet.
        /// </summary>
        public async void RemoveDetailDataField(string recordId, bool owner)
        {
            string delAnswer;
            if (owner)
            {
                delAnswer = "Ja";
                recordId = this.ownerParticipantId;
            }
            else
            {
                delAnswer = await Application.Current.MainPage.DisplayActionSheet("Teilnehmer wirklich entfernen", "Abbrechen", "Ja");
            }

            if (delAnswer == "Ja")
            {
                try
                {
                    // A semicolon in the id list means there is more than one entry. Otherwise the
                    // lists of the single participant are emptied, and the last two children and
                    // rows are dropped.
                    if (this.GetEditViewField("9d64092f-f554-4e3a-9583-063ffccf87db").Value is string tempValue && !string.IsNullOrEmpty(tempValue) && tempValue.Contains(";"))
                    {
                        string[] recordIdList = FunctionHelper.GetValuesAsArray((string)this.GetEditViewField("9d64092f-f554-4e3a-9583-063ffccf87db").Value);
                        string[] statusList = FunctionHelper.GetValuesAsArray((string)this.GetEditViewField("8a63669d-f4b8-4a96-988e-26f2f52b79e9").Value);
                        string[] mailList = FunctionHelper.GetValuesAsArray((string)this.GetEditViewField("497d7203-657c-4e03-8b92-f337434c489a").Value);
                        
                        string idListWithoutCurrentId = FunctionHelper.GetValuesAsString(FunctionHelper.RemoveValueFromSource(recordIdList, recordId, ';', true));
                        string statusListWithoutCurrentId = FunctionHelper.GetValuesAsString(FunctionHelper.RemoveValueFromSource(statusList, recordId, ';', false));
                        string mailListWithoutCurrentId = FunctionHelper.GetValuesAsString(FunctionHelper.RemoveValueFromSource(mailList, recordId, ';', false));

                        this.UpdateEditViewField("9d64092f-f554-4e3a-9583-063ffccf87db", idListWithoutCurrentId, idListWithoutCurrentId, ActionTrigger.UserInput);
                        this.UpdateEditViewField("8a63669d-f4b8-4a96-988e-26f2f52b79e9", statusListWithoutCurrentId, statusListWithoutCurrentId, ActionTrigger.UserInput);
                        this.UpdateEditViewField("497d7203-657c-4e03-8b92-f337434c489a", mailListWithoutCurrentId, mailListWithoutCurrentId, ActionTrigger.UserInput);

                        // The position is taken from the id list read before the updates above. A
                        // result of -1 leaves the grid unchanged, although the lists have already
                        // been rewritten.
                        int editViewFieldPosition = FunctionHelper.GetValuePosition(recordIdList, recordId);
                        if (editViewFieldPosition == -1)
                        {
                            return;
                        }

                        int recordIdCount = recordIdList.Length;
                        int childrenCount = this.Children.Count - 1;
                        // Locates the pair to remove from the end of the grid, counting two
                        // children per participant. With 3 ids, 20 children (last index 19) and
                        // position 2, the start point is 19 - 6 + 4 - 1 = 16, so child 16 and the
                        // one before it, 15, are the pair.
                        int removeStartPointInte = childrenCount - recordIdCount * 2 + editViewFieldPosition * 2 - 1;

                        View viewBefore = this.Children[removeStartPointInte - 1];
                        View viewToDelete = this.Children[removeStartPointInte];
                        RowDefinition rowBefore = this.RowDefinitions[removeStartPointInte - 1];
                        RowDefinition rowToDelete = this.RowDefinitions[removeStartPointInte];

                        // check if removieng field is the last field in the list
                        if (childrenCount == removeStartPointInte + 1)
                        {
                            // remove last detail data field without changing others
                            this.Children.Remove(viewToDelete);
                            this.RowDefinitions.Remove(rowToDelete);
                            this.Children.Remove(viewBefore);
                            this.RowDefinitions.Remove(rowBefore);
                        }
                        else
                        {
                            // The loop pops 2 × (count − position) children and rows from the end
                            // and keeps those that are AppointmentParticipantModuleField. It then
                            // removes the target pair, adds a separator, and re-adds each kept
                            // view with its own separator. With 3 ids and position 1 it pops four
                            // children.
                            var editParticipantModuleFieldList = new List<AppointmentParticipantModuleField>();

                            for (int i = editViewFieldPosition * 2; i < recordIdCount * 2; i++)
                            {
                                this.RowDefinitions.Remove(this.RowDefinitions[this.RowDefinitions.Count - 1]);
                                if (this.Children[this.Children.Count - 1] is AppointmentParticipantModuleField field)
                                {
                                    editParticipantModuleFieldList.Add(field);
                                }

                                this.Children.Remove(this.Children[this.Children.Count - 1]);
                            }

                            this.Children.Remove(viewToDelete);
                            this.RowDefinitions.Remove(rowToDelete);
                            this.Children.Remove(viewBefore);
                            this.RowDefinitions.Remove(rowBefore);
                            this.RowDefinitions.Add(new RowDefinition() {Height = 0.5});
                            this.Children.Add(new LineBoxView(5), 0, this.Children.Count);

                            // The kept views were collected from the end, so iterating backwards
                            // restores their original top-to-bottom order.
                            for (int i = editParticipantModuleFieldList.Count - 1; i >= 0; i--)
                            {
                                AppointmentParticipantModuleField editViewField = editParticipantModuleFieldList[i];

                                this.RowDefinitions.Add(new RowDefinition() {Height = 50});
                                this.RowDefinitions.Add(new RowDefinition() {Height = 0.5});
                                this.Children.Add(editViewField, 0, this.Children.Count);
                                this.Children.Add(new LineBoxView(5), 0, this.Children.Count);
                            }

                            editParticipantModuleFieldList.Clear();
                        }

                        // The final child is swapped for a closing LineBoxView in the last row,
                        // which is the child AddDetailDataField replaces on the next add.
                        this.Children.Remove(this.Children[this.Children.Count - 1]);
                        this.Children.Add(new LineBoxView(), 0, this.RowDefinitions.Count - 1);
                    }
                    else
                    {
                        // With a single participant, an empty id leaves both the lists and the
                        // grid as they are.
                        if (string.IsNullOrEmpty(recordId))
                        {
                            return;
                        }

                        this.UpdateEditViewField("9d64092f-f554-4e3a-9583-063ffccf87db", "", "", ActionTrigger.UserInput);
                        this.UpdateEditViewField("8a63669d-f4b8-4a96-988e-26f2f52b79e9", "", "", ActionTrigger.UserInput);
                        this.UpdateEditViewField("497d7203-657c-4e03-8b92-f337434c489a", "", "", ActionTrigger.UserInput);
                        this.Children.Remove(this.Children[this.Children.Count - 1]);
                        this.RowDefinitions.Remove(this.RowDefinitions[this.RowDefinitions.Count - 1]);
                        this.Children.Remove(this.Children[this.Children.Count - 1]);
                        this.RowDefinitions.Remove(this.RowDefinitions[this.RowDefinitions.Count - 1]);
                    }
                }
                catch (Exception exception)
                {
                    ExceptionHelper.ThrowException(exception, "Systemfehler");
                }
            }
        }

        /// <summary>
        /// Reads this participant's current status from the status list, offers the other three
        /// status labels, and writes back "id:new" in place of "id:current". The codes map as "1"
        /// Antwort ausstehend, "2" Angenommen, "3" Abgelehnt and "4" Mit Vorbehalt. The
        /// participant's row is then found with the same index formula as RemoveDetailDataField,
        /// and its border is recolored for the new status.
        /// </summary>
        public async void ChangeParticipationStatus(string recordId)
        {
            string participationStatus = (string)this.GetEditViewField("8a63669d-f4b8-4a96-988e-26f2f52b79e9").Value;

            string[] statusesAsArray = FunctionHelper.GetValuesAsArray(participationStatus);
            string currentStatus = FunctionHelper.GetValueFromSplittingValues(statusesAsArray, recordId, 0, 1);

            List<string> statusOptions = new List<string>();
            if (currentStatus != "1")
            {
                statusOptions.Add("Antwort ausstehend");
            }

            if (currentStatus != "2")
            {
                statusOptions.Add("Angenommen");
            }

            if (currentStatus != "3")
            {
                statusOptions.Add("Abgelehnt");
            }

            if (currentStatus != "4")
            {
                statusOptions.Add("Mit Vorbehalt");
            }

            // No destruction button is passed, so the remaining labels are the only choices
            // besides the cancel button.
            string statusString = await this.GetDefaultEditorPage().DisplayActionSheet("TeilnahmeStatus", "Abbrechen", null, statusOptions.ToArray());

            // Cancelling the sheet keeps the current status, so the entry is rewritten unchanged.
            string newStatus = currentStatus;
            switch (statusString)
            {
                case "Antwort ausstehend":
                    newStatus = "1";
                    break;
                case "Angenommen":
                    newStatus = "2";
                    break;
                case "Abgelehnt":
                    newStatus = "3";
                    break;
                case "Mit Vorbehalt":
                    newStatus = "4";
                    break;
            }

            // If currentStatus is "2" and "Abgelehnt" is picked, the entry "id:2" becomes "id:3".
            string newStatusString = FunctionHelper.GetValuesAsString(FunctionHelper.UpdateValue(statusesAsArray, $"{recordId}:{currentStatus}", $"{recordId}:{newStatus}"));
            this.UpdateEditViewField("8a63669d-f4b8-4a96-988e-26f2f52b79e9", newStatusString, newStatusString, ActionTrigger.UserInput);

            string[] idList = FunctionHelper.GetValuesAsArray((string)this.GetEditViewField("9d64092f-f554-4e3a-9583-063ffccf87db").Value);
            int editViewPosition = FunctionHelper.GetValuePosition(idList, recordId);
            if (editViewPosition == -1)
            {
                return;
            }

            int recordIdCount = idList.Length;
            int childrenCount = this.Children.Count - 1;
            // With 2 ids, 15 children (last index 14) and position 1, the child at 14 - 4 + 2 - 1
            // = 11 is checked. It is recolored only if it is an AppointmentParticipantModuleField.
            int removeStartPoint = childrenCount - recordIdCount * 2 + editViewPosition * 2 - 1;
            if (this.Children[removeStartPoint] is AppointmentParticipantModuleField appointmentParticipantModuleField)
            {
                appointmentParticipantModuleField.ColorBorder.BackgroundColor = AppointmentParticipantsBo.GetParticipationStatusColor(newStatus);
            }
        }

        /// <summary>
        /// The page's tick flag is cleared before CalcStoppedTime runs, so the recalculation
        /// happens with tick already false.
        /// </summary>
        public void StopTimer()
        {
            this.defaultEditorPage.tick = false;
            this.defaultEditorPage.CalcStoppedTime();
        }
    }
}
