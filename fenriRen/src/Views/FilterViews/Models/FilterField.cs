/*
 * Builds one editable filter row for a record filter. The top row holds a caption label and an
 * operator combo box, the row below holds a value entry with an optional icon button, and date and
 * time pickers stay hidden. It edits the RecordFilterItem passed in directly, writing its
 * ComparisonOperator and ComparisonValue as the user acts. SetCorrectValueFieldControl uses the
 * chosen operator and the field's DataType to decide whether the value box is shown, which icon
 * the button gets and whether typed text is stored. Values from pickers, selection lists and
 * lookups are stored in a web-service form by the picker handlers or UpdateValue, while the entry
 * shows only their display text.
 */
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.WebService.WebServiceModels;
using Syncfusion.XForms.Border;
using Syncfusion.XForms.Buttons;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using Filter = fenriRen.WebService.WebServiceModels.RecordFilter;
using FilterComparisonOperator = fenriRen.WebService.WebServiceModels.FilterComparisonOperator;

namespace fenriRen.Views.FilterViews.Models
{
    /// <summary>
    /// FilterItem is written through its members while held in a readonly field, so it is a
    /// reference type: every change made here is seen by whoever passed it in.
    /// </summary>
    public class FilterField : BaseGrid
    {
        public readonly RecordFilterItem FilterItem;
        public readonly BusinessObjectField Field;
        /// <summary>
        /// Supplies the current page for navigation when the value button opens a selection or
        /// lookup page, and is handed on to those pages.
        /// </summary>
        private readonly IEditFilterField editFilterField;

        private readonly BaseLabel fieldField;
        private readonly BaseComboBox operatorField;

        /// <summary>
        /// Shows the value text for every data type; for pickers, lookups and selection lists it
        /// holds only display text, while the stored value lives in FilterItem.ComparisonValue.
        /// </summary>
        private readonly EditEntry valueField;
        /// <summary>
        /// Both pickers start hidden and no code here shows them; LookupButton_Clicked focuses them
        /// to start a selection, and their Unfocused handlers write the value.
        /// </summary>
        private readonly DatePicker datePicker;
        private readonly TimePicker timePicker;
        /// <summary>
        /// Hidden until SetCorrectValueFieldControl calls AvaiblePicker or AvaibleLookup, which
        /// also set its icon.
        /// </summary>
        private readonly SfButton valueButton;
        private readonly Xamarin.Forms.Image valueImage;
        /// <summary>
        /// Stays null until late in the constructor, which SetCorrectValueFieldControl has to allow
        /// for.
        /// </summary>
        private SfBorder fieldBorder;
        /// <summary>
        /// Told after each operator evaluation whether its button should be visible.
        /// </summary>
        private IViewChanger viewChanger;

        public FilterField(RecordFilterItem filterItem, BusinessObjectField field,
            IEditFilterField editFilterField, IViewChanger viewChanger)
        {
            fieldField = new BaseLabel()
            {
                Margin = new Thickness(5),
                VerticalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 14
            };
            operatorField = new BaseComboBox()
            {
                DisplayMemberPath = "DisplayValue",
                TextSize = 14,
                TextHighlightMode = Syncfusion.XForms.ComboBox.OccurrenceMode.FirstOccurrence,
                BorderColor = Color.Transparent,
                DropDownTextSize = 14,
                VerticalOptions = LayoutOptions.End,
                BackgroundColor = Color.Transparent,
            };

            valueField = new EditEntry()
            {
                Margin = new Thickness(5, 5, 0, 5),
                FontSize = 14,
                VerticalTextAlignment = TextAlignment.Center,
            };

            datePicker = new DatePicker()
            {
                IsVisible = false,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                TextColor = ColorHelper.GetTappedColor,
                BackgroundColor = Color.Transparent
            };

            timePicker = new TimePicker()
            {
                IsVisible = false,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                TextColor = ColorHelper.GetTappedColor,
                BackgroundColor = Color.Transparent,
            };

            valueButton = new SfButton()
            {
                WidthRequest = 35,
                BackgroundColor = Color.Transparent,
                IsVisible = false,
            };

            valueImage = new Xamarin.Forms.Image()
            {
                Margin = new Thickness(5, 5, 5, 5),
                Aspect = Aspect.AspectFit,
                BackgroundColor = Color.Transparent,
            };

            FilterItem = filterItem;
            Field = field;
            this.editFilterField = editFilterField;
            this.viewChanger = viewChanger;

            //Auswahl des Filter Feldes
            fieldField.Text = string.IsNullOrEmpty(field.CaptionGerman) ? field.CaptionEnglish : field.CaptionGerman;

            //Auswahl des Vergleichsoparator
            var filterComparions = SolutionHelper.GetFilterComparionOperatorByDataType(field.DataType, field.CaptionEnglish.Contains("Employee"));

            // The operators offered depend on the field's DataType and on whether CaptionEnglish
            // contains "Employee" (case-sensitive). The list is wrapped in the view model that
            // serves as the combo box's binding context and data source.
            FilterOperatorViewModel filterOperatorCollection = new FilterOperatorViewModel(SolutionHelper.ConvertFilterComparisonOperatorToFilterOperatorList(filterComparions));

            // This runs before fieldBorder is assigned further down, so on this first call the
            // border's visibility is left alone and is set from the entry state when the border
            // is created. viewChanger must
            // already be set, because this method calls it.
            SetCorrectValueFieldControl();

            // The stored operator's name is shown before ValueChanged is subscribed below, so
            // displaying it cannot run OperatorField_ValueChanged.
            operatorField.Text = SolutionHelper.GetOperatorName(filterItem.ComparisonOperator);
            operatorField.BindingContext = filterOperatorCollection;
            operatorField.DataSource = filterOperatorCollection.FilterOperatorCollection;

            Grid valueGrid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition{ Width = GridLength.Star },
                    new ColumnDefinition{ Width = GridLength.Auto },
                }
            };

            // These handlers are attached only after the first SetCorrectValueFieldControl call,
            // so text it clears then is not written back into FilterItem.
            valueField.TextChanged += ValueField_TextChanged;
            datePicker.Unfocused += DatePicker_Unfocused;
            timePicker.Unfocused += TimePicker_Unfocused;

            // On Android the entry gets smaller vertical margins and bottom-aligned text,
            // replacing the values set when it was created.
            if (Device.RuntimePlatform == Device.Android)
            {
                valueField.Margin = new Thickness(5, 0, 5, 0);
                valueField.VerticalTextAlignment = TextAlignment.End;
            }

            valueGrid.Children.Add(valueField);

            operatorField.ValueChanged += OperatorField_ValueChanged;

            valueButton.Content = valueImage;
            valueButton.Clicked += LookupButton_Clicked;
            // The button goes into the Auto column to the right of the entry, which takes the Star
            // column.
            valueGrid.Children.Add(valueButton, 1, 0);

            var theme = DesignHelper.GetTheme();

            // The value box follows the app theme for its background and border colors. Its height
            // is 30 on iOS and 40 elsewhere. IsVisible copies valueField.IsEnabled, which is false
            // exactly when the first SetCorrectValueFieldControl call chose to hide the container.
            SfBorder fb = new SfBorder
            {
                Content = valueGrid,
                BackgroundColor = theme == Xamarin.Essentials.AppTheme.Dark ? Color.FromHex("#3D3D3D") : Color.White,
                BorderColor = theme == Xamarin.Essentials.AppTheme.Dark ? Color.White : Color.Black,
                Margin = new Thickness(5, 5, 0, 5),
                BorderWidth = 0.5,
                IsVisible = valueField.IsEnabled,
                HeightRequest = Device.RuntimePlatform == Device.iOS ? 30 : 40
            };

            fieldBorder = fb;

            var operatorGrid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition{ Width = GridLength.Star },
                    new ColumnDefinition{ Width = GridLength.Star }
            }
            };

            // The operator box is always white with a black border, regardless of theme.
            var sfOperatorBorder = new SfBorder()
            {
                BackgroundColor = Color.White,
                BorderColor = Color.Black,
                BorderWidth = 0.5,
                HeightRequest = Device.RuntimePlatform == Device.iOS ? 30 : 40
            };

            sfOperatorBorder.Content = operatorField;

            operatorGrid.Children.Add(fieldField, 0, 0);
            operatorGrid.Children.Add(sfOperatorBorder, 1, 0);

            // Row 0 holds caption and operator side by side and row 1 holds the value box; the
            // hidden pickers sit in the two Auto columns of row 0.
            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition{ Height = GridLength.Auto },
                new RowDefinition{ Height = GridLength.Auto }
            };

            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition{ Width = GridLength.Star},
                new ColumnDefinition{ Width = GridLength.Auto},
                new ColumnDefinition{ Width = GridLength.Auto}
            };

            Children.Add(operatorGrid, 0, 0);
            Children.Add(fieldBorder, 0, 1);
            Children.Add(datePicker, 1, 0);
            Children.Add(timePicker, 2, 0);

            // Runs after every control is built and after SetCorrectValueFieldControl has already
            // cleared the entry where needed, so the loaded display value is not wiped by that
            // call.
            AsyncConstructor();
        }

        private async void AsyncConstructor()
        {
            // An empty or null stored value shows as empty text; otherwise
            // SolutionHelper.GetFieldValue turns the stored value into the text to show. Setting
            // Text here raises TextChanged, so for data types not excluded there the shown text is
            // also written to ComparisonValue.
            valueField.Text = string.IsNullOrEmpty(FilterItem.ComparisonValue) ? "" : await SolutionHelper.GetFieldValue(Field, FilterItem.ComparisonValue);
        }

        /// <summary>
        /// If the value of the text eintry was changed then save the value,
        /// but only if the selected field is a value type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ValueField_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only the listed operators store typed text; any other operator leaves
            // ComparisonValue alone. Fields whose value comes from a picker, lookup or selection
            // list return early, so the display text written by UpdateValue or the picker handlers
            // does not overwrite the stored value. Example: a lookup pick calls UpdateValue(id,
            // name); setting Text to name fires this handler, which returns and leaves id stored.
            switch (FilterItem.ComparisonOperator)
            {
                //Numbers
                case FilterComparisonOperator.Equals:
                case FilterComparisonOperator.EqualsNot:
                case FilterComparisonOperator.IsGreaterThan:
                case FilterComparisonOperator.IsGreaterThanOrEqualTo:
                case FilterComparisonOperator.IsLessThan:
                case FilterComparisonOperator.IsLessThanOrEqualTo:
                //Strings
                case FilterComparisonOperator.Contains:
                case FilterComparisonOperator.ContainsNot:
                case FilterComparisonOperator.BeginsWith:
                case FilterComparisonOperator.EndsWith:
                case FilterComparisonOperator.IsWithinTheNextDays:
                case FilterComparisonOperator.IsWithinTheLastDays:
                case FilterComparisonOperator.IsToDaysAhead:
                case FilterComparisonOperator.IsFromDaysAhead:
                case FilterComparisonOperator.IsFromDaysAgo:
                case FilterComparisonOperator.IsToDaysAgo:
                case FilterComparisonOperator.IsWithinTheNextHours:
                case FilterComparisonOperator.IsWithinTheLastHours:
                case FilterComparisonOperator.IsToHoursAhead:
                case FilterComparisonOperator.IsFromHoursAgo:
                case FilterComparisonOperator.IsFromHoursAhead:
                case FilterComparisonOperator.IsToHoursAgo:
                    if (Field.DataType == DataType.Lookup || Field.DataType == DataType.SelectionList ||
                          Field.DataType == DataType.Time || Field.DataType == DataType.DateTime ||
                          Field.DataType == DataType.Date || Field.DataType == DataType.TimeSpan)
                        return;

                    FilterItem.ComparisonValue = valueField.Text;
                    break;
            }
        }

        /// <summary>
        /// Change the comparionsOperator, if the user changes the filterFieldComboBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperatorField_ValueChanged(object sender, Syncfusion.XForms.ComboBox.ValueChangedEventArgs e)
        {
            // The combo box reports the displayed operator name, which is mapped back to the enum
            // value.
            FilterComparisonOperator newFilterComparionOperator = SolutionHelper.GetFilterComparisonOperatorByName(e.Value);

            // Stored before SetCorrectValueFieldControl runs, because both that method and the
            // TextChanged events raised by its text clearing read FilterItem.ComparisonOperator.
            FilterItem.ComparisonOperator = newFilterComparionOperator;

            SetCorrectValueFieldControl();
        }

        /// <summary>
        /// Open the correct page if the user tapped on the Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LookupButton_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                // Each data type that can show the button opens its own chooser; LongText,
                // RichText and any unlisted type do nothing.
                switch (Field.DataType)
                {
                    case DataType.SelectionList:
                        // PushAsync is not awaited, so only exceptions raised before its first
                        // await reach the catch below.
                        editFilterField.GetCurrentPage().Navigation.PushAsync(new FilterFieldValueSelectionListPage(Field, editFilterField));
                        break;

                    case DataType.Date:
                    case DataType.DateTime:
                        // Date and DateTime both start with the date picker; for DateTime,
                        // DatePicker_Unfocused then passes on to the time picker.
                        datePicker.Focus();
                        break;

                    case DataType.Time:
                    case DataType.TimeSpan:
                        timePicker.Focus();
                        break;

                    case DataType.Lookup:

                        // Stays null for lookup fields whose Oid is not listed, so the lookup page
                        // then gets no fixed filter.
                        Filter staticFilter = null;
                        switch (Field.Oid)
                        {
                            //All employees
                            case "2093767d-df36-4b62-99aa-aa18a8b97538":
                            case "10616247-31c9-44a2-9dcc-366e390ac891":
                            case "f24270b9-701e-444e-aad5-eba172ce366e":
                            case "3594121c-fdbf-4302-91dc-0124c358a7ee":
                            case "0a85107f-20a2-42db-98a9-384c9c96555f":
                                staticFilter = RecordFilterHelper.GetEmployeeFilter();
                                break;

                            //All Customers
                            case "e2c6a93a-21bf-4378-a7cb-cb54d28cb674":
                            case "ebe88f7e-1d68-493a-b253-f04e4aff5649":
                                staticFilter = RecordFilterHelper.GetCustomersFilter();
                                break;

                            //All customer contacts
                            case "afe2941b-163f-4fc4-8b39-d8bf0fad6a23":
                            case "d2caa0fe-ee82-4eb9-b971-0754d6c52210":
                                staticFilter = RecordFilterHelper.GetCustomerContactFilter();
                                break;

                            //All biz processes of state "reported"
                            case "8150eefe-9dcf-4edb-b4e5-41179692b66c":
                                // The three state cases differ only in the value compared against
                                // the same field Oid.
                                staticFilter = ConnectionHelper.GetFilter("48012656-88bf-4a45-9573-1696bed19aa2", FilterComparisonOperator.Equals, "1");
                                break;

                            //All biz processes of state "closed"
                            case "42c4bcc2-977a-4fe2-b413-353a23ac8edd":
                                staticFilter = ConnectionHelper.GetFilter("48012656-88bf-4a45-9573-1696bed19aa2", FilterComparisonOperator.Equals, "2");
                                break;

                            //All biz processes of state "cancelled"
                            case "5594d53d-31fd-4226-935c-a9b8555e3790":
                                staticFilter = ConnectionHelper.GetFilter("48012656-88bf-4a45-9573-1696bed19aa2", FilterComparisonOperator.Equals, "3");
                                break;
                        }

                        // The lookup page receives the field's Oid, its linked business object Oid
                        // and the optional fixed filter.
                        editFilterField.GetCurrentPage().Navigation.PushAsync(new DefaultLookupPage(Field.Oid, Field.LinkedBusinessObjectOid, staticFilter, editFilterField));
                        break;

                    case DataType.LongText:
                    case DataType.RichText:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from the synchronous part of the switch is passed on to
                // ExceptionHelper with a fixed message text.
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// End of choosing time, save the value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimePicker_Unfocused(object sender, FocusEventArgs e)
        {
            // For DateTime, the date chosen first and this time are added into one DateTime, which
            // is stored in the web-service format and shown in the field's DisplayFormat.
            if (Field.DataType == DataType.DateTime)
            {
                var datetime = datePicker.Date + timePicker.Time;

                FilterItem.ComparisonValue = ConnectionHelper.ChangeDateTimeToCorrectWsValue(datetime);
                valueField.Text = ConnectionHelper.GetDateTimeDisplayValueByDateTime(datetime, Field.DisplayFormat);
            }
            else
            {
                // Time and TimeSpan values are stored as the TimeSpan's tick count; for 01:30 that
                // is 90 × 600,000,000 = 54,000,000,000.
                FilterItem.ComparisonValue = timePicker.Time.Ticks.ToString();
                valueField.Text = ConnectionHelper.GetTimeDisplayValueByTimeSpan(timePicker.Time, Field.DisplayFormat);
            }
        }

        /// <summary>
        /// End of choosing the date, save the date
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DatePicker_Unfocused(object sender, FocusEventArgs e)
        {
            if (Field.DataType == DataType.DateTime)
            {
                //Only if the user tapped on OK a date will be saved
                timePicker.Focus();
                // Returns without storing anything; the combined date and time is saved when the
                // time picker loses focus.
                return;
            }

            // For every non-DateTime type that reaches here, the picked date is stored in the
            // web-service date format and shown in the field's DisplayFormat.
            FilterItem.ComparisonValue = ConnectionHelper.ChangeDateToCorrectWsValue(datePicker.Date);
            valueField.Text = ConnectionHelper.GetDateDisplayValueByDateTime(datePicker.Date, Field.DisplayFormat);
        }

        /// <summary>
        /// Update the value, if the user confirmed the choosing
        /// </summary>
        /// <param name="value"></param>
        /// <param name="displayValue"></param>
        public void UpdateValue(string value, string displayValue)
        {
            // ComparisonValue is set for every data type, but the entry text only for Lookup and
            // SelectionList. For those two, TextChanged returns early, so displayValue is not
            // copied into ComparisonValue.
            FilterItem.ComparisonValue = value;
            switch (Field.DataType)
            {
                case DataType.Lookup:
                case DataType.SelectionList:
                    valueField.Text = displayValue;
                    break;
            }
        }

        /// <summary>
        /// Clears the current value
        /// </summary>
        public void ClearValue()
        {
            // Clearing the text raises TextChanged; ComparisonValue is set to null right after in
            // any case.
            valueField.Text = null;
            FilterItem.ComparisonValue = null;
            valueButton.IsVisible = false;
            // Resets both the combo box text and the stored item to the no-operator state.
            operatorField.Text = "(keine)";
            FilterItem.ComparisonOperator = FilterComparisonOperator.Nothing;
        }

        /// <summary>
        /// Enables or disables the value field control
        /// </summary>
        private void SetCorrectValueFieldControl()
        {
            // Every call starts from an enabled entry; only the operators without input disable it
            // again.
            valueField.IsEnabled = true;
            var hideContainer = false;
            switch (FilterItem.ComparisonOperator)
            {
                //Text and Numeric
                case FilterComparisonOperator.Equals:
                case FilterComparisonOperator.EqualsNot:
                    // With Equals or EqualsNot, lookup and selection list fields get the lookup
                    // icon and date or time fields get the calendar icon; other types keep the
                    // plain entry.
                    if (Field.DataType == DataType.Lookup || Field.DataType == DataType.SelectionList)
                    {
                        AvaibleLookup();
                    }
                    else if (Field.DataType == DataType.Date || Field.DataType == DataType.DateTime || Field.DataType == DataType.Time || Field.DataType == DataType.TimeSpan)
                        AvaiblePicker();
                    break;

                //Only Numeric
                case FilterComparisonOperator.IsGreaterThan:
                case FilterComparisonOperator.IsGreaterThanOrEqualTo:
                case FilterComparisonOperator.IsLessThan:
                case FilterComparisonOperator.IsLessThanOrEqualTo:
                    if (Field.DataType == DataType.Date || Field.DataType == DataType.DateTime || Field.DataType == DataType.Time || Field.DataType == DataType.TimeSpan)
                        AvaiblePicker();
                    break;

                case FilterComparisonOperator.DateEquals:
                case FilterComparisonOperator.DateEqualsNot:
                case FilterComparisonOperator.IsInWeek:
                case FilterComparisonOperator.IsInMonth:
                case FilterComparisonOperator.IsInYear:
                case FilterComparisonOperator.MonthAndDayEquals:
                    // These operators always start from empty text and show the picker button,
                    // whatever the DataType.
                    valueField.Text = string.Empty;
                    AvaiblePicker();
                    break;

                case FilterComparisonOperator.IsWithinTheNextDays:
                case FilterComparisonOperator.IsWithinTheLastDays:
                case FilterComparisonOperator.IsToDaysAhead:
                case FilterComparisonOperator.IsFromDaysAhead:
                case FilterComparisonOperator.IsFromDaysAgo:
                case FilterComparisonOperator.IsToDaysAgo:
                case FilterComparisonOperator.IsWithinTheNextHours:
                case FilterComparisonOperator.IsWithinTheLastHours:
                case FilterComparisonOperator.IsToHoursAhead:
                case FilterComparisonOperator.IsFromHoursAgo:
                case FilterComparisonOperator.IsFromHoursAhead:
                case FilterComparisonOperator.IsToHoursAgo:
                    valueField.Text = string.Empty;
                    valueField.IsEnabled = true;
                    // The day and hour operators take a count, so the entry uses a numeric
                    // keyboard.
                    valueField.Keyboard = Keyboard.Numeric;
                    break;

                //The same like Numeric but just for Text
                case FilterComparisonOperator.Contains:
                case FilterComparisonOperator.ContainsNot:
                case FilterComparisonOperator.BeginsWith:
                case FilterComparisonOperator.EndsWith:
                    // Text operators keep the entry as it is, including its current text.
                    break;

                //Without textimput
                case FilterComparisonOperator.Nothing:
                case FilterComparisonOperator.IsToday:
                case FilterComparisonOperator.IsAfterOrOnToday:
                case FilterComparisonOperator.IsBeforeOrOnToday:
                case FilterComparisonOperator.IsTomorrow:
                case FilterComparisonOperator.IsAfterToday:
                case FilterComparisonOperator.IsYesterday:
                case FilterComparisonOperator.IsBeforeToday:
                case FilterComparisonOperator.IsThisWeek:
                case FilterComparisonOperator.IsNextWeek:
                case FilterComparisonOperator.IsLastWeek:
                case FilterComparisonOperator.IsThisMonth:
                case FilterComparisonOperator.IsNextMonth:
                case FilterComparisonOperator.IsLastMonth:
                case FilterComparisonOperator.IsThisYear:
                case FilterComparisonOperator.IsNextYear:
                case FilterComparisonOperator.IsLastYear:
                default:
                    // The entry is disabled and emptied, the button hidden and the whole value box
                    // hidden below; unlisted operators land here too through default.
                    valueField.IsEnabled = false;
                    valueField.Text = string.Empty;
                    valueButton.IsVisible = false;
                    hideContainer = true;
                    break;
            }

            if (!(fieldBorder is null)) //When the constructor is called for the first time
            {
                fieldBorder.IsVisible = !hideContainer;
            }

            // The viewChanger button is shown for any operator other than Nothing.
            viewChanger.SetButtonVisibility(FilterItem.ComparisonOperator != FilterComparisonOperator.Nothing);
        }

        /// <summary>
        /// Sets the correct stypes for a date or datetime control
        /// </summary>
        private void AvaiblePicker()
        {
            // Only the icon and visibility change here; what a click does is decided by
            // Field.DataType in LookupButton_Clicked.
            valueImage.Source = "calendar.png";
            valueButton.IsVisible = true;
        }

        /// <summary>
        /// Sets the correct stypes for a Lookup control
        /// </summary>
        private void AvaibleLookup()
        {
            valueImage.Source = "lookupList.png";
            valueButton.IsVisible = true;
        }
    }
}
