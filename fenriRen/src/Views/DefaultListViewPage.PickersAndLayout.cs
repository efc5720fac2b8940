/*
 * Builds and refreshes the list page's views: the sort and archive-filter pickers, the grid
 * columns created from field definitions, the overlay of action buttons, the search bar row and
 * the paged loading of more records. Most methods work on shared page state: `records` and
 * `GroupingItems` hold the loaded items, `offset` and `limit` drive paging, `fontSize` and
 * `dataGrid.RowHeight` set text and cell sizes, and `modul` picks module-specific behaviour. A
 * picker losing focus hides that picker and reloads data. Either the grouped list is rebuilt or
 * `records` is replaced and handed to whichever list view exists.
 */
using fenriRen.BaseElements;
using fenriRen.Converter;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.ViewModels;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultGridView.Models;
using fenriRen.Views.DefaultGridView.ViewElements;
using Rg.Plugins.Popup.Extensions;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.XForms.Buttons;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;
using DataGridColumnBase = Syncfusion.SfDataGrid.XForms.GridColumn;
using DataGridTextColumn = Syncfusion.SfDataGrid.XForms.GridTextColumn;
using DataGridImageColumn = Syncfusion.SfDataGrid.XForms.GridImageColumn;
using BaseItem = fenriRen.Models.BaseItem;

namespace fenriRen.Views
{
    internal partial class DefaultListViewPage : CustomContentPage, IRefreshView
    {
        /// <summary>
        /// Runs after the sort picker closes and reloads the items from the first page in the
        /// chosen order.
        /// </summary>
        private async void SortingPickerUnfocused(object sender, FocusEventArgs e)
        {
            try
            {
                // The popup stays open while the items are reloaded and is closed at the end. If
                // an exception is thrown, it is closed in the catch block.
                await Navigation.PushPopupAsync(new EditPopupPage(), true);
                sortingPicker.IsVisible = false;
                // Resetting `offset` to 0 makes `GetItems` start from the first page again, so the
                // reload replaces the list rather than appending to it.
                offset = 0;
                var newItems = await GetItems();
                // Absence lists and non-default appointment lists are shown grouped, so their
                // items are regrouped into `GroupingItems`; every other module refreshes the flat
                // `records` list.
                if (modul == DefaultEditor.Enums.Module.Absence || (modul == DefaultEditor.Enums.Module.Appointment && !defaultAppointments))
                {
                    // Clearing first keeps groups from the previous sort from staying next to the
                    // regrouped items.
                    GroupingItems.Clear();
                    ChangeDefaultListToGroupingList(newItems);
                    groupedListView.ItemsSource = GroupingItems;
                    if (modul == DefaultEditor.Enums.Module.Appointment && !defaultAppointments)
                    {
                        ScrollToAppointment();
                    }
                }
                else
                {
                    // Both list views are pointed at `records` if they exist; the page may have
                    // only one of them.
                    UpdateList(newItems);
                    if (listView != null)
                    {
                        listView.ItemsSource = records;
                    }
                    if (groupedListView != null)
                    {
                        groupedListView.ItemsSource = records;
                    }

                    // The summary depends on the reloaded records, so it is recomputed after
                    // `UpdateList`.
                    SetSummary();
                }
                await Navigation.PopPopupAsync(true);
            }
            catch (Exception exception)
            {
                await Navigation.PopPopupAsync(true);
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }

        }

        /// <summary>
        /// Hides the archive filter picker and reloads the page through `Refresh` once the user
        /// leaves it.
        /// </summary>
        private async void ArchiveFilterPicker_Unfocused(object sender, FocusEventArgs e)
        {
            archiveFilterPicker.IsVisible = false;
            await Refresh(null, null);
        }

        /// <summary>
        /// Stores the picked archive filter as the default in the layout setting.
        /// </summary>
        private void ArchiveFilterPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var picker = sender as Picker;
                // The index comes from `archiveFilterPicker` while the item comes from the
                // sender's `ItemsSource`, so both refer to the same picker only when this handler
                // is attached to it.
                var selectedIndex = archiveFilterPicker.SelectedIndex;
                if (picker != null && selectedIndex >= 0)
                {
                    // The `IsVisible` check means a selection made while the picker is hidden,
                    // such as the preselection in `InitializeOverlay`, is not written back to the
                    // layout setting.
                    if (picker.ItemsSource[selectedIndex] is ArchiveFilter selectedFilter && archiveFilterPicker.IsVisible && selectedIndex != -1)
                    {
                        layoutSetting.DefaultArchiveFilterType = selectedFilter.ArchiveFilterType;
                        sqlHelper.SaveLayoutSetting(layoutSetting);
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        /// <summary>
        /// Maps a field definition to a grid column by data type. It returns null for `DateList`
        /// and any unlisted type, so callers must check before adding the result.
        /// </summary>
        private DataGridColumnBase GetColumnFromField(ListViewField field)
        {
            DataGridColumnBase column;
            switch (field.DataType)
            {
                case FieldDataType.Text:
                case FieldDataType.LongText:
                    // Text columns are left-aligned, while time and number columns are
                    // right-aligned.
                    column = new DataGridTextColumn
                    {
                        TextAlignment = TextAlignment.Start,
                    };
                    break;
                case FieldDataType.Time:
                    // Each date and time column shows the bound value through its own converter
                    // with German culture and a fixed format.
                    column = new DataGridTextColumn
                    {
                        CultureInfo = new CultureInfo("de-DE"),
                        TextAlignment = TextAlignment.End,
                        Format = "HH:mm",
                        DisplayBinding = new Binding(field.FieldName, BindingMode.OneWay, new MyTimeConverter()),
                    };
                    break;
                case FieldDataType.Date:
                    column = new DataGridTextColumn
                    {
                        CultureInfo = new CultureInfo("de-DE"),
                        Format = "dd.MM.yyyy",
                        TextAlignment = TextAlignment.Start,
                        DisplayBinding = new Binding(field.FieldName, BindingMode.OneWay, new MyDateConverter()),
                    };
                    break;
                case FieldDataType.DateTime:
                    column = new Syncfusion.SfDataGrid.XForms.GridDateTimeColumn
                    {
                        CultureInfo = new CultureInfo("de-DE"),
                        Format = "dd.MM.yyyy HH:mm",
                        TextAlignment = TextAlignment.Start,
                        DisplayBinding = new Binding(field.FieldName, BindingMode.OneWay, new MyDateTimeConverter()),
                    };
                    break;
                case FieldDataType.Boolean:
                    // Boolean fields use a template checkbox column and are made read-only here.
                    column = new GridCheckBoxColumn(field.FieldName).GridTemplateColumn;
                    column.AllowEditing = false;
                    break;
                case FieldDataType.Image:
                    column = new DataGridImageColumn
                    {
                    };
                    break;
                case FieldDataType.Float:
                case FieldDataType.Integer:
                    column = new Syncfusion.SfDataGrid.XForms.GridNumericColumn()
                    {
                        TextAlignment = TextAlignment.End,
                    };
                    break;
                // Lookup and selection list columns size their colour box from `GetBoxViewHeight`,
                // which reads the current `dataGrid.RowHeight`, so the row height should be set
                // before these columns are built.
                case FieldDataType.Lookup:
                    column = new GridColorTextColumn(field.FieldColorName, field.FieldName, GetBoxViewHeight()).GridTemplateColumn;
                    break;
                case FieldDataType.SelectionList:
                    column = new GridColorTextColumn2(field.FieldColorName, field.FieldName, GetBoxViewHeight()).GridTemplateColumn;
                    break;
                case FieldDataType.DateList:
                default:
                    column = null;
                    break;
            }
            if (column != null)
            {
                // `MappingName` is set to the field name, which is also the key
                // `GridContainsColumn` searches for.
                column.MappingName = field.FieldName;
                column.HeaderText = field.Caption;
                column.LineBreakMode = LineBreakMode.TailTruncation;
                // A `fontSize` of 0 means no size is set and falls back to 12 for cells and
                // headers.
                column.CellTextSize = fontSize == 0 ? 12 : fontSize;
                column.HeaderCellTextSize = fontSize == 0 ? 12 : fontSize;
            }
            return column;
        }

        /// <summary>
        /// Puts the page back into its normal state after multi-select: it resets the multi-select
        /// icon, re-subscribes its click handler, re-enables swiping and empties and hides the
        /// bottom button grid.
        /// </summary>
        private void ReplaceToolbarItemsAndAddDefaultItemsToBottomGrid()
        {
            overlay.MultiSelectButton.ChangeIconImageSource("multiselect.png");
            overlay.MultiSelectButton.Clicked += AddMultiSelectFunctionsToCurrentPage;
            if (listView != null)
            {
                listView.AllowSwiping = true;
            }
            bottomButtonGrid.Children.Clear();
            bottomButtonGrid.IsVisible = false;
        }

        /// <summary>
        /// Removes the record whose `Id` matches `itemId`; only `BaseItem` records are compared.
        /// </summary>
        private void RemoveItemFromList(string itemId)
        {
            // With exactly one record the list is cleared without comparing ids.
            if (records.Count == 1)
            {
                records.Clear();
                return;
            }
            foreach (var item in records)
            {
                if (item is BaseItem baseItem && baseItem.Id == itemId)
                {
                    records.Remove(item);
                    // The loop stops right after the removal, so enumeration does not go on over a
                    // changed collection.
                    break;
                }
            }
        }

        /// <summary>
        /// Builds a centred 16-point label with a top margin of 10 that runs the given tap
        /// recognizer when tapped.
        /// </summary>
        private Label GetLabelWithTappedEvent(string name, Color textColor, TapGestureRecognizer action)
        {
            return new BaseLabel
            {
                Text = name,
                TextColor = textColor,
                Margin = new Thickness(0, 10, 0, 0),
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = 16,
                GestureRecognizers = { action }
            };
        }

        /// <summary>
        /// Matches on `MappingName`, the field name given to each column in `GetColumnFromField`.
        /// </summary>
        private bool GridContainsColumn(string columnName)
        {
            return dataGrid.Columns.FirstOrDefault(x => x.MappingName == columnName) != null;
        }

        /// <summary>
        /// Spreads `width` evenly over all columns on top of their current widths. For example,
        /// width 90 over 3 columns adds 30 to each. With no columns, the loop does not run.
        /// </summary>
        private void UpdateColumnWidths(double width)
        {
            double diff = width / dataGrid.Columns.Count;
            foreach (var gridColumn in dataGrid.Columns)
            {
                gridColumn.Width += diff;
            }
        }

        /// <summary>
        /// Maps the font size to a row height, rising in steps of 5 from 30 at size 10 to 50 at
        /// size 16 and above; 14 gives 45. Sizes outside 10–18, including 0, give 35.
        /// </summary>
        private double GetColumnHeightByFonzSite()
        {
            switch (fontSize)
            {
                case 10:
                    return 30;
                case 11:
                    return 30;
                case 12:
                    return 35;
                case 13:
                    return 40;
                case 14:
                    return 45;
                case 15:
                    return 45;
                case 16:
                    return 50;
                case 17:
                    return 50;
                case 18:
                    return 50;
                default:
                    return 35;
            }
        }
        /// <summary>
        /// Maps the grid row height to the colour box height, which is half the row height minus
        /// 2.5: a row height of 40 gives 20 - 2.5 = 17.5. Any other row height gives 20.
        /// </summary>
        private double GetBoxViewHeight()
        {
            switch (dataGrid.RowHeight)
            {
                case 30:
                    return 12.5;
                case 35:
                    return 15;
                case 40:
                    return 17.5;
                case 45:
                    return 20;
                case 50:
                    return 22.5;
                default:
                    return 20;
            }
        }

        /// <summary>
        /// Only bill book entries get a summary: the sum of open amounts, shown in German number
        /// format.
        /// </summary>
        private void SetSummary()
        {
            if (modul == DefaultEditor.Enums.Module.BillBookEntry)
            {
                var sum = 0.0f;
                foreach (var item in records)
                {
                    if (item is BillBookEntry bill)
                    {
                        // The sign comes from the display text, not from `OpenAmount`. An entry of
                        // 10 shown as "-10,00" subtracts 10, and one shown as "10,00" adds 10.
                        if (bill.OpenBookingAmountDisplayValue.Contains("-"))
                        {
                            sum -= bill.OpenAmount;
                        }
                        else
                        {
                            sum += bill.OpenAmount;
                        }
                    }
                }
                // N2 with German culture formats 1234.5 as "1.234,50", followed by two tab
                // characters.
                summaryLabel.Text = sum.ToString("N2", new CultureInfo("de-DE")) + "\t\t";
            }
        }

        /// <summary>
        /// Scrolls the grouped list to the most relevant appointment: one on today's date if there
        /// is one, otherwise one in the current week, otherwise one in the current month.
        /// </summary>
        private void ScrollToAppointment()
        {
            var currentDate = DateTime.Now;
            // Holds (group, item) pairs side by side, so 2 entries mean one candidate and 4 mean
            // two.
            var itemsToScroll = new List<object>();
            foreach (var _group in GroupingItems)
            {
                foreach (var item in _group.Items)
                {
                    if (item is fenriRen.Models.Appointment app)
                    {
                        if (app.Begin.Date == currentDate.Date)
                        {
                            // An appointment on today's date wins at once and ends the search.
                            groupedListView.ScrollTo(item, _group, ScrollToPosition.Start, true);
                            return;
                        }
                        if (ConnectionHelper.GetFirstDayOfWeek(currentDate) == ConnectionHelper.GetFirstDayOfWeek(app.Begin))
                        {
                            // Week matches are added while the list holds at most 2 entries, so 0
                            // becomes 2, then 4, and later matches are ignored.
                            if (itemsToScroll.Count <= 2)
                            {
                                itemsToScroll.Add(_group);
                                itemsToScroll.Add(item);
                            }
                        }
                        else if (app.Begin.Month == currentDate.Month && itemsToScroll.Count == 0)
                        {
                            itemsToScroll.Add(_group);
                            itemsToScroll.Add(item);
                        }
                    }
                }
            }
            // With two pairs, the second one is used; it is always a current-week match. For
            // example, a month match followed by two week matches fills the list with the month
            // pair and the first week pair, and the scroll goes to the week pair.
            if (itemsToScroll.Count == 4)
            {
                groupedListView.ScrollTo(itemsToScroll[3], itemsToScroll[2], ScrollToPosition.Start, true);
            }
            else if (itemsToScroll.Count == 2)
            {
                groupedListView.ScrollTo(itemsToScroll[1], itemsToScroll[0], ScrollToPosition.Start, true);
            }
        }
        /// <summary>
        /// Shows the record count and sets the search placeholder from the current caption.
        /// </summary>
        private void SetTitle(int count)
        {
            countLabel.Text = count.ToString();
            searchBar.Placeholder = "Suche nach " + captionLabel.Text;
        }

        /// <summary>
        /// Creates a new overlay, wires its button events, preselects the stored archive filter,
        /// shows the buttons that suit the module and finally sets up the page content around the
        /// given view.
        /// </summary>
        private void InitializeOverlay(View view)
        {
            overlay = new ExternalFunctionsOverlay();
            if (myExtendedListControl == null)
            {
                // Previous and next buttons are shown only when an extended list control exists.
                overlay.PreviousButton.IsVisible = false;
                overlay.NextButton.IsVisible = false;
            }
            overlay.TileMenuButton.Clicked += TileMenuToolbarItem_Clicked;
            overlay.PreviousButton.Clicked += PreviousButton_Clicked;
            overlay.NextButton.Clicked += NextButton_Clicked;
            overlay.ArchiveFilterButton.Clicked += ArchiveFilterButton_Clicked;
            overlay.EditFavoritesViewButton.Clicked += (sender, e) => Navigation.PushAsync(new EditViewPage(navigationCategoryOid, objectOid, this));
            overlay.LocationButton.Clicked += LocationButton_Clicked;
            overlay.ReadStateFilterButton.Clicked += ReadStateFilterButton_Clicked;
            overlay.MultiSelectButton.Clicked += AddMultiSelectFunctionsToCurrentPage;
            // Select-all marks only `Messages` records; other item types are left as they are.
            overlay.SelectAllButton.Clicked += (sender, e) =>
            {
                foreach (var item in records)
                {
                    if (item is Messages message)
                    {
                        message.IsSelected = true;
                    }
                }
            };

            var archiveFilters = new ArchiveFilterTypeViewModel().ArchiveFilterCollection;
            archiveFilterPicker.ItemsSource = archiveFilters;
            foreach (var filter in archiveFilters)
            {
                // Preselects the filter matching the stored default; if several match, the last
                // one stays selected.
                if (filter.ArchiveFilterType == layoutSetting.DefaultArchiveFilterType)
                {
                    archiveFilterPicker.SelectedItem = filter;
                }
            }
            switch (modul)
            {
                case DefaultEditor.Enums.Module.CommunicationData:
                    // For communication data, the location button appears only when the first item
                    // of the default record filter refers to this specific field id.
                    if (defaultRecordFilter != null && defaultRecordFilter.Items[0] != null && defaultRecordFilter.Items[0].Field == "a354bea2-1acc-49f1-89fe-146ad25a7955")
                    {
                        overlay.LocationButton.IsVisible = true;
                    }
                    break;
                case DefaultEditor.Enums.Module.Message:
                    overlay.MultiSelectButton.IsVisible = true;
                    overlay.ReadStateFilterButton.IsVisible = true;
                    overlay.EditFavoritesViewButton.IsVisible = true;
                    overlay.ArchiveFilterButton.IsVisible = true;
                    break;
                case DefaultEditor.Enums.Module.Ticket:
                case DefaultEditor.Enums.Module.Service:
                    overlay.EditFavoritesViewButton.IsVisible = true;
                    overlay.ArchiveFilterButton.IsVisible = true;
                    break;
                case DefaultEditor.Enums.Module.Appointment:
                case DefaultEditor.Enums.Module.CustomerItInventorySpecifications:
                case DefaultEditor.Enums.Module.TransactionPosition:
                    // These modules add no buttons beyond the overlay's defaults.
                    break;
                default:
                    overlay.ArchiveFilterButton.IsVisible = true;
                    break;
            }

            // Called after the visibility flags are set, so the overlay is built with the buttons
            // chosen above.
            overlay.InitializeView();
            Content = new Grid
            {
                Children =
                {
                    {
                        new Grid
                        { 
                            // Grid children declared later are drawn on top, so the overlay sits
                            // above the view and the busy indicator above both.
                            Children =
                            {
                                view,
                                overlay,
                                MyIndicatorView,
                            }
                        }, 0, 0
                    },
                    { listViewFilterControl, 0, 1 }
                },
                RowDefinitions =
                {
                    new RowDefinition
                    {
                        // The first row takes all remaining height and the filter control below it
                        // takes only what it needs.
                        Height = GridLength.Star,
                    },
                    new RowDefinition
                    {
                        Height = GridLength.Auto,
                    }
                }
            };
        }

        /// <summary>
        /// Styles the search info button as a transparent info icon; tapping it shows the fields
        /// searched for the current module.
        /// </summary>
        private void InitializeSearchInfoButton()
        {
            searchInfoButton.BackgroundColor = Color.Transparent;
            searchInfoButton.Content = new Image
            {
                Source = ImageHelper.InfoIcon,
                Margin = new Thickness(5, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center,
                Aspect = Aspect.AspectFit
            };
            searchInfoButton.Clicked += (sender, e) => DisplayAlert("Gesucht wird in", BusinessObjectHelper.GetSearchFieldsNamesByModule(modul), "Ok");
        }

        /// <summary>
        /// Places the info button in a fixed 30-unit column left of the search bar, which takes the
        /// rest of the width.
        /// </summary>
        private View GetSearchBarWithInfoButtonElement()
        {
            return new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                 {
                     new ColumnDefinition{Width=30 },
                     new ColumnDefinition{Width = GridLength.Star }
                 },
                Padding = 0,
                ColumnSpacing = 0,
                Children =
                 {
                     {searchInfoButton,0,0 },
                     {searchBar,1,0 }
                 }
            };
        }



        /// <summary>
        /// Loads the next page into `records` for the list view. `offset` moves forward by `limit`
        /// before the fetch, so with a limit of 50 the first call asks for items from offset 50.
        /// </summary>
        private async void LoadMoreItems2(object obj)
        {
            listView.IsBusy = true;
            offset += limit;
            var items = new ObservableCollection<object>();
            // While searching nothing is fetched, so `items` stays empty and only the count label
            // is updated; `offset` still moves forward.
            if (!isSearching)
            {
                items = await GetItems();
                // This checks the new page, so loading stops once a page comes back shorter than
                // the limit.
                if (items.Count < limit)
                {
                    canLoadMore = false;
                }
            }
            // The count is taken before the new items are added to `records`, so both are summed.
            // For example, 100 records plus a page of 20 shows 120.
            countLabel.Text = (items.Count + records.Count).ToString();
            foreach (var item in items)
            {
                records.Add(item);

            }
            listView.IsBusy = false;
        }
        /// <summary>
        /// Does the same paging for the data grid: `offset` moves forward first and nothing is
        /// fetched while searching. A page shorter than `limit` turns off `canLoadMore`, and the
        /// grid's busy flag is set during the load.
        /// </summary>
        private async void LoadMoreItems()
        {
            dataGrid.IsBusy = true;
            offset += limit;
            var items = new ObservableCollection<object>();
            if (!isSearching)
            {
                items = await GetItems();
                if (items.Count < limit)
                {
                    canLoadMore = false;
                }
            }
            countLabel.Text = (items.Count + records.Count).ToString();
            foreach (var item in items)
            {
                records.Add(item);

            }
            dataGrid.IsBusy = false;
        }
    }
}
