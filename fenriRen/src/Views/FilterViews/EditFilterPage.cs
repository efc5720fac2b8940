/*
 * Lets the user build a record filter for one business object, fill it in field by field and store
 * it as a ViewFilter through SqlHelper. The constructor merges the items of a stored filter (when
 * viewFilterId is positive) with the field ids of the object's ViewFilterSetup. It then builds one
 * FilterField per item in AddFieldsToView and lays out the page in CreateView. The filterFields
 * dictionary, keyed by field id, is the shared state: the public SetNewFields and SetNewFieldValue
 * change it, AddFieldsToView redraws it, and SaveFilter serializes its active items. After a save,
 * the page refreshes the caller through IRefreshView, hands the saved filter to INavigationUsage
 * and removes itself from the navigation stack.
 */
using fenriRen.EditElements;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using fenriRen.WebService.WebServiceModels;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using fenriRen.Models;
using Syncfusion.XForms.Border;
using fenriRen.Views.FilterViews.Models;
using Xamarin.Essentials;
using fenriRen.Helper;
using fenriRen.Schnittstellen;
using fenriRen.BaseElements;

namespace fenriRen.Views.FilterViews
{
    internal class EditFilterPage : BaseContentPage, IEditFilterField, IViewChanger
    {
        /// <summary>
        /// Holds the current field grid; CreateView places it in the scroll view, and
        /// AddFieldsToView only swaps its Content, so changing the field set never rebuilds the
        /// rest of the layout.
        /// </summary>
        private readonly SfBorder border = new SfBorder() { BorderColor = Color.Transparent };
        private readonly string objectOid;
        /// <summary>
        /// One FilterField per field id; a key is added only when SolutionHelper finds the field
        /// for objectOid, so ids without a matching field never appear here.
        /// </summary>
        readonly Dictionary<string, FilterField> filterFields = new Dictionary<string, FilterField>();
        private readonly SqlHelper sqlHelper = new SqlHelper();
        /// <summary>
        /// Id of the stored filter being edited: a positive value loads that filter in the
        /// constructor, and SaveFilter creates a new filter only when it is zero.
        /// </summary>
        private readonly int viewFilterId;
        private readonly string navigationCateogryOid;
        private BaseGrid contentGrid;
        private readonly IRefreshView refreshView;
        private readonly INavigationUsage navigationUsage;
        /// <summary>
        /// Created in CreateView, so it is still null while AddFieldsToView runs in the
        /// constructor; SetButtonVisibility checks for that.
        /// </summary>
        private SfButton resetFilter;

        public EditFilterPage(int viewFilterId, string navigationCateogryOid, string objectOid, IRefreshView refreshView, INavigationUsage navigationUsage)
        {
            try
            {
                this.objectOid = objectOid;
                this.refreshView = refreshView;
                this.navigationUsage = navigationUsage;
                this.viewFilterId = viewFilterId;
                this.navigationCateogryOid = navigationCateogryOid;
                if (DesignHelper.GetTheme() == AppTheme.Dark)
                    this.BackgroundColor = Color.FromHex("3D3D3D");
                // The toolbar action saves under the fixed name "Individuell": SaveFilter
                // overwrites a filter of that name in the navigation category if there is one, and
                // otherwise, when viewFilterId is zero, creates it without asking for a name.
                var toolbarItem =new ToolbarItem { Text = "Übernehmen" };
                toolbarItem.Clicked += (sender, e) => { SaveFilter("Individuell"); };
                ToolbarItems.Add(toolbarItem);
                var filterItems = new List<RecordFilterItem>();
                // Items of the stored filter are listed first, so their saved operators and values
                // are kept; a missing filter, or Data that does not deserialize to a RecordFilter,
                // leaves the list empty.
                if (viewFilterId > 0)
                {
                    ViewFilter vf = sqlHelper.GetViewFilter(viewFilterId);
                    if (vf != null)
                    {
                        RecordFilter recordFilter = SerializationHelper.DeserializeObject(typeof(RecordFilter), vf.Data) as RecordFilter;
                        if (recordFilter != null)
                            filterItems = recordFilter.Items.ToList();
                    }
                }

                ViewFilterSetup viewFilterSetup = sqlHelper.GetViewFilterSetup(objectOid);
                // FieldIds is a ';'-separated list; each id not already among the stored items is
                // added with operator Nothing, which shows the field empty and keeps it out of
                // SaveFilter. Example: stored item A and setup "A;B" give A with its value plus an
                // empty B.
                var ids = viewFilterSetup == null ? new List<string>() : FunctionHelper.GetValuesAsArray(viewFilterSetup.FieldIds, ';').ToList();
                foreach (var fieldId in ids)
                {
                    if (filterItems.FirstOrDefault(x => x.Field == fieldId) == null)
                        filterItems.Add(new RecordFilterItem { Field = fieldId, ComparisonOperator = FilterComparisonOperator.Nothing });
                }
                // Field views are built before the layout, but resetFilter only exists after
                // CreateView, so its visibility is set last.
                AddFieldsToView(filterItems);
                CreateView();
                resetFilter.IsVisible = viewFilterId > 0;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private void CreateView()
        {
            var theme = DesignHelper.GetTheme();
            border.BackgroundColor = theme == AppTheme.Dark ? Color.Black : Color.FromHex("#E9E9E9");
            // Three equal columns: field selection on the left, save in the middle, reset on the
            // right. Each child below names its column explicitly, so the order of the Add calls
            // does not matter.
            var topBar = new Grid
            {
                ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Star }, new ColumnDefinition { Width = GridLength.Star }, new ColumnDefinition { Width = GridLength.Star } },
                BackgroundColor = Color.DodgerBlue
            };
            var stackItemsSave = new Grid { ColumnSpacing = 0, ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Auto }, new ColumnDefinition { Width = GridLength.Star } } };
            stackItemsSave.Children.Add(new Image { Source = "filter_save.png", Margin = 10, Aspect = Aspect.AspectFit }, 0, 0);
            stackItemsSave.Children.Add(new Label { Text = "Filter speichern", TextColor = Color.White, FontSize = 12, VerticalTextAlignment = TextAlignment.Center }, 1, 0);
            var stackPanelSave = new SfButton
            {
                Content = stackItemsSave,
                BackgroundColor = Color.Transparent
            };
            stackPanelSave.Clicked += (sender, e) =>
            {
                // Passing null skips the lookup by name in SaveFilter, so a new filter prompts the
                // user for a name and an existing one is updated by its id.
                SaveFilter(null);
            };
            var stackItemsFields = new Grid { ColumnSpacing = 0, ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Auto }, new ColumnDefinition { Width = GridLength.Star } } };
            stackItemsFields.Children.Add(new Image { Source = "filter_fields.png", Margin = 10, Aspect = Aspect.AspectFit }, 0, 0);
            stackItemsFields.Children.Add(new Label { Text = "Felder wählen", TextColor = Color.White, FontSize = 12, VerticalTextAlignment = TextAlignment.Center }, 1, 0);
            SfButton stackPanelFields = new SfButton
            {
                Content = stackItemsFields,
                BackgroundColor = Color.Transparent
            };
            stackPanelFields.Clicked += SelectFieldsButton_Clicked;

            var stackItemRemove = new Grid { ColumnSpacing = 0, ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Auto }, new ColumnDefinition { Width = GridLength.Star } } };
            stackItemRemove.Children.Add(new Image { Source = "filter_reset.png", Aspect = Aspect.AspectFit, Margin = 10 }, 0, 0);
            stackItemRemove.Children.Add(new Label { Text = "Filter leeren", TextColor = Color.White, FontSize = 12, VerticalTextAlignment = TextAlignment.Center }, 1, 0);
            this.resetFilter = new SfButton
            {
                Content = stackItemRemove,
                BackgroundColor = Color.Transparent
            };
            if (viewFilterId > 0)
                this.resetFilter.IsVisible = true;
            resetFilter.Clicked += ResetFilter_Clicked;

            topBar.Children.Add(stackPanelFields, 0, 0);
            topBar.Children.Add(resetFilter, 2, 0);
            topBar.Children.Add(stackPanelSave, 1, 0);

            // A fixed 50-unit top bar sits over a scrolling area that holds the border with the
            // fields.
            Grid globalGrid = new Grid()
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = 50 },
                    new RowDefinition { Height = GridLength.Star }
                },
                BackgroundColor = Color.FromHex("E9E9E9"),
                RowSpacing = 0
            };
            globalGrid.Children.Add(topBar, 0, 0);
            globalGrid.Children.Add(new ScrollView { Content = border }, 0, 1);
            BackgroundColor = Color.Transparent;
            Content = globalGrid;
        }

        private void AddFieldsToView(List<RecordFilterItem> newItems = null)
        {
            try
            {
                // A new grid is built on every call and existing FilterField views are re-added to
                // it along with the new ones, so the rows follow the German captions again after
                // each change.
                contentGrid = new BaseGrid { Margin = new Thickness(10) };
                if (newItems != null)
                {
                    foreach (var newItem in newItems)
                    {
                        // An id already present keeps its FilterField and its entered value; a
                        // duplicate id within newItems is skipped after its first occurrence.
                        if (!filterFields.ContainsKey(newItem.Field))
                        {
                            BusinessObjectField field = SolutionHelper.GetField(objectOid, newItem.Field);
                            FilterField filterField = GetFilterItemViewElement(newItem, field);
                            if (filterField != null)
                                filterFields.Add(newItem.Field,filterField);
                        }
                    }
                }
              
                List<FilterField> fields = filterFields.Values.OrderBy(x => x.Field.CaptionGerman).ToList();
                if(fields.Count==0)
                    return;
                // j is the grid row. Each field takes an Auto row and every field but the last is
                // followed by a 0.5-unit separator row, so three fields sit in rows 0, 2 and 4
                // with separators in rows 1 and 3.
                var j = 0;
                for (int i = 0; i < fields.Count(); i++)
                {
                    contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                    contentGrid.Children.Add(fields[i], 0, j);
                    j++;
                    if (i < fields.Count() - 1)
                    {
                        contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.5, GridUnitType.Absolute) });
                        // The separator row exists on every platform, but its line is shown only
                        // on iOS.
                        contentGrid.Children.Add(new LineBoxView {VerticalOptions = LayoutOptions.Center, Margin = new Thickness(20, 0, 20, 0), IsVisible = Device.RuntimePlatform == Device.iOS }, 0, j);
                        j++;
                    }
                }

                border.Content = contentGrid;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Yields null when the object has no matching field; that id is then left out of the
        /// dictionary.
        /// </summary>
        private FilterField GetFilterItemViewElement(RecordFilterItem filterItem, BusinessObjectField field)
        {
            if (field == null)
                return null;
            return new FilterField(filterItem, field,this,this);
        }

        /// <summary>
        /// Each field clears itself through its own ClearValue; this handler writes nothing through
        /// sqlHelper, and it hides the reset button afterwards.
        /// </summary>
        private void ResetFilter_Clicked(object sender, EventArgs e)
        {
            foreach (var filterField in filterFields)
            {
               filterField.Value.ClearValue();
            }
            resetFilter.IsVisible = false;
        }

        private void SelectFieldsButton_Clicked(object sender, EventArgs e)
        {
            // The current keys let the selection page start from the fields already shown; it
            // receives this page, whose SetNewFields takes the chosen ids as a ';'-separated
            // string.
            string[] ids = filterFields.Keys.ToArray();
            Navigation.PushAsync(new SelectFilterFieldsPage(objectOid, ids, this));
        }

        /// <summary>
        /// Declared async void so the Clicked handlers can call it directly; no caller awaits it.
        /// </summary>
        async void SaveFilter(string filterName = "Individuell")
        {
            // Only fields whose operator is not Nothing are saved, and the FilterItem of each one
            // is put into the new RecordFilter.
            var recordFilterItems = filterFields.Values.Where(x => x.FilterItem.ComparisonOperator != FilterComparisonOperator.Nothing).ToArray().Select(filterField=>filterField.FilterItem).ToArray();
            // With no active field, nothing is stored and the page stays open.
            if (recordFilterItems.Length == 0)
                return;
            var recordFilter = new RecordFilter() { Items = recordFilterItems };
            // A non-empty name first looks for a filter with exactly that Name in the navigation
            // category and overwrites it, whatever viewFilterId is; the page then refreshes,
            // navigates and closes without reaching the code below.
            if (!string.IsNullOrEmpty(filterName))
            {
                var viewFilters = sqlHelper.GetViewFiltersByNavigationCategoryOid(navigationCateogryOid);
                if (viewFilters != null && viewFilters.Count > 0)
                {
                    var inidividualFilter = viewFilters.FirstOrDefault(x => x.Name == filterName);
                    if (inidividualFilter != null)
                    {
                        inidividualFilter.Data = SerializationHelper.SerializeObject(typeof(RecordFilter), recordFilter);
                        sqlHelper.SaveViewFilter(inidividualFilter);
                        await refreshView.Refresh(null, null);
                        await navigationUsage.Navi(inidividualFilter);
                        Navigation.RemovePage(this);
                        return;
                    }
                }
            }
            // Without a matching named filter, zero creates a new ViewFilter; any other id,
            // negative ones included, overwrites the stored filter with that id and keeps its
            // name.
            if (viewFilterId == 0)
            {
                if (string.IsNullOrEmpty(filterName))
                {
                    // DisplayPromptAsync returns null on cancel, and an empty answer is handled
                    // the same way: nothing is saved and the page stays open.
                    var resp = await DisplayPromptAsync(null, "Geben Sie einen Namen für den erstellten Filter ein", "Ok", "Abbrechen");
                    filterName = resp;
                }
                if (string.IsNullOrEmpty(filterName))
                    return;
                var viewFilter = new ViewFilter()
                {
                    Name = filterName,
                    NavigationCategoryItemOid = navigationCateogryOid,
                    ObjectOid = objectOid,
                    Data = SerializationHelper.SerializeObject(typeof(RecordFilter), recordFilter)
                };
                sqlHelper.SaveViewFilter(viewFilter);
                await navigationUsage.Navi(viewFilter);
            }
            else
            {
                ViewFilter viewFilter = sqlHelper.GetViewFilter(viewFilterId);
                // If no filter has this id, nothing is saved and the page stays open.
                if (viewFilter == null)
                    return;
                viewFilter.Data = SerializationHelper.SerializeObject(typeof(RecordFilter), recordFilter);
                sqlHelper.SaveViewFilter(viewFilter);
                await navigationUsage.Navi(viewFilter);
            }
            await refreshView.Refresh(null, null);
            Navigation.RemovePage(this);
        }

        /// <summary>
        /// Replaces the shown field set with the ';'-separated ids and stores the list as the
        /// object's ViewFilterSetup, which the constructor reads on the next opening. Example: with
        /// A and B shown, ids "B;C" drop A and its value, add an empty C and keep B as it is.
        /// </summary>
        public void SetNewFields(string ids)
        {
            try
            {
                string[] idArray = FunctionHelper.GetValuesAsArray(ids, ';');
                List<RecordFilterItem> newFilterItems = new List<RecordFilterItem>();
                if (filterFields.Count==0)
                {
                    foreach (string field in idArray)
                    {
                        newFilterItems.Add(new RecordFilterItem { Field = field, ComparisonOperator = FilterComparisonOperator.Nothing });
                    }
                }
                else
                {
                    foreach (string field in idArray)
                    {
                        if (!filterFields.ContainsKey(field))
                        {
                            newFilterItems.Add(new RecordFilterItem { Field = field, ComparisonOperator = FilterComparisonOperator.Nothing });
                        }
                    }
                    // Keys are collected first because removing entries from the dictionary while
                    // enumerating its Keys would throw.
                    var deleteIds = new List<string>();
                    foreach (string key in filterFields.Keys)
                    {
                        if (!idArray.Contains(key))
                        {
                            deleteIds.Add(key);
                        }
                    }
                    if (deleteIds.Count > 0)
                    {
                        foreach (var deleteId in deleteIds)
                        {
                            filterFields.Remove(deleteId);
                        }
                    }
                }
                ViewFilterSetup viewFilterSetup= sqlHelper.GetViewFilterSetup(objectOid);
                // When the object has no setup yet, one is created for it and for this navigation
                // category.
                if (viewFilterSetup == null)
                {
                    viewFilterSetup = new ViewFilterSetup();
                    viewFilterSetup.ObjectOid = objectOid;
                    viewFilterSetup.NavigationCategoryId = navigationCateogryOid;
                }
                // The raw string is stored as given, including ids for which SolutionHelper finds
                // no field.
                viewFilterSetup.FieldIds = ids;
                sqlHelper.SaveViewFilterSetup(viewFilterSetup);
                // Only the new items are passed; the kept fields are already in filterFields and
                // are redrawn along with them.
                AddFieldsToView(newFilterItems);
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        public void SetNewFieldValue(string fieldOid, string value,string displayValue)
        {
            // Ids that are not in the dictionary are ignored; otherwise the value and its display
            // text go to that field's UpdateValue.
            bool exist = filterFields.TryGetValue(fieldOid, out var field);
           if (exist)
               field?.UpdateValue(value,displayValue);
        }

        public ContentPage GetCurrentPage()
        {
            return this;
        }

        /// <summary>
        /// The argument is applied first and stands only when some field has an operator other than
        /// Nothing, which returns early.
        /// </summary>
        public void SetButtonVisibility(bool isVisible)
        {
            if(resetFilter!=null)
                resetFilter.IsVisible=isVisible;
            if (filterFields != null && filterFields.Count > 0)
            {
                foreach (var fieldItem in filterFields)
                {
                    if (fieldItem.Value.FilterItem.ComparisonOperator != FilterComparisonOperator.Nothing)
                        return;
                }
            }
            else if (viewFilterId > 0 && resetFilter != null)
                resetFilter.IsVisible = true;
            // Reached whenever no field has an active operator, including when there are no
            // fields, so the button ends up hidden.
            if (resetFilter != null)
                resetFilter.IsVisible = false;

        }
    }
}
