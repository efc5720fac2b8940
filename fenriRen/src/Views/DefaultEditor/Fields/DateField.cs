/*
 * Shows a bold caption and the date as right-aligned text, with a hidden DatePicker in the same
 * grid cell. When the picker loses focus, its date is written back through UpdateField and
 * reported to the field instance as user input. UpdateField takes a DateTime or invariant date
 * text, keeps it in value and formats the label with the chosen DisplayFormat.
 */
using System;
using System.Globalization;
using fenriRen.BaseElements;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// Caption and the date as text; the hidden picker is focused by a tap on the field and its
    /// date is taken when it closes.
    /// </summary>
    public class DateField : Grid, IEditField
    {
        public readonly BaseLabel ValueLabel;
        public readonly DatePicker DatePicker;
        public IEditField EditField => this;
        private readonly DisplayFormat displayFormat;
        /// <summary>
        /// Null means the field is empty and the label is blank.
        /// </summary>
        private DateTime? value;

        public DateField(string caption, DisplayFormat displayFormat = DisplayFormat.DateShort, IEditViewField fieldInstance = null)
        {
            this.displayFormat = displayFormat;
            Padding = new Thickness(10, 0, 10, 0);
            MinimumHeightRequest = 50;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            Children.Add(new BaseLabel { Text = caption, FontAttributes = FontAttributes.Bold, FontSize = 14, VerticalOptions = LayoutOptions.Center }, 0, 0);
            ValueLabel = new BaseLabel { FontSize = 14, HorizontalTextAlignment = TextAlignment.End, VerticalOptions = LayoutOptions.Center, TextColor = ColorHelper.GetTappedColor };
            Children.Add(ValueLabel, 1, 0);
            // The picker stays invisible, so the label is all that shows in the cell.
            DatePicker = new DatePicker { IsVisible = false };
            // Closing the picker always sets and reports a date, even if nothing was chosen. An
            // empty field closed without a choice therefore gets the picker's current date.
            DatePicker.Unfocused += (sender, e) =>
            {
                // DatePicker.Date holds no time part, so closing the picker turns a value of 14:30
                // on a day into midnight of that day.
                UpdateField(DatePicker.Date);
                fieldInstance?.UpdateValue(value, ActionTrigger.UserInput, null);
            };
            Children.Add(DatePicker, 1, 0);
        }

        public void UpdateField(object newValue)
        {
            // Any other type, or text that does not parse, leaves value null and clears the field.
            value = newValue is DateTime date ? date
                : newValue is string text && DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsed) ? parsed
                : (DateTime?)null;
            if (value.HasValue)
            {
                // The picker is left unchanged when the value is cleared, so it keeps showing the
                // last date it had.
                DatePicker.Date = value.Value.Date;
            }
            ValueLabel.Text = value.HasValue ? ConnectionHelper.GetDateDisplayValueByDateTime(value.Value, displayFormat) : "";
        }

        public object GetFieldValue() => value;

        /// <summary>
        /// Locking disables only the picker; the label still shows the value.
        /// </summary>
        public void LockField() => DatePicker.IsEnabled = false;

        public void UnLockField() => DatePicker.IsEnabled = true;
    }
}
