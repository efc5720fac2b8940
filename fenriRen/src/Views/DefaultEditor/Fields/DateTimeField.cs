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
    /// Date and time shown as text. A tap focuses the date picker; when it closes the time picker
    /// follows, unless the time part is hidden (all-day), and the combined moment is taken. It is
    /// a TextField because the editor makes its entry read-only in view mode; the entry itself is
    /// not shown.
    /// </summary>
    public class DateTimeField : TextField
    {
        public readonly BaseLabel ValueLabel;
        public readonly DatePicker DatePicker;
        public readonly TimePicker TimePicker;
        private readonly DisplayFormat displayFormat;
        private readonly IEditViewField fieldInstance;
        private bool hideTime;
        private DateTime? value;

        public DateTimeField(string caption, DisplayFormat displayFormat = DisplayFormat.DateShortAndTimeShort, IEditViewField fieldInstance = null) : base(caption)
        {
            this.displayFormat = displayFormat;
            this.fieldInstance = fieldInstance;
            ValueEntry.IsVisible = false;
            ValueLabel = new BaseLabel { FontSize = 14, HorizontalTextAlignment = TextAlignment.End, VerticalOptions = LayoutOptions.Center, TextColor = ColorHelper.GetTappedColor };
            Children.Add(ValueLabel, 1, 0);
            DatePicker = new DatePicker { IsVisible = false };
            TimePicker = new TimePicker { IsVisible = false };
            DatePicker.Unfocused += (sender, e) =>
            {
                if (hideTime)
                {
                    Take(DatePicker.Date);
                    return;
                }
                TimePicker.Focus();
            };
            TimePicker.Unfocused += (sender, e) => Take(DatePicker.Date + TimePicker.Time);
            Children.Add(DatePicker, 1, 0);
            Children.Add(TimePicker, 1, 0);
        }

        private void Take(DateTime dateTime)
        {
            UpdateField(dateTime);
            fieldInstance?.UpdateValue(value, ActionTrigger.UserInput, null);
        }

        /// <summary>
        /// Shows only the date (all-day appointments) or date and time.
        /// </summary>
        public void SetHideTimeField(bool hide)
        {
            hideTime = hide;
            UpdateField(value);
        }

        public override void UpdateField(object newValue)
        {
            value = newValue is DateTime date ? date
                : newValue is string text && DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsed) ? parsed
                : (DateTime?)null;
            if (value.HasValue)
            {
                DatePicker.Date = value.Value.Date;
                TimePicker.Time = value.Value.TimeOfDay;
            }
            ValueLabel.Text = !value.HasValue ? ""
                : hideTime ? ConnectionHelper.GetDateDisplayValueByDateTime(value.Value, DisplayFormat.DateShort)
                : ConnectionHelper.GetDateTimeDisplayValueByDateTime(value.Value, displayFormat);
        }

        public override object GetFieldValue() => value;

        public override void LockField() => DatePicker.IsEnabled = TimePicker.IsEnabled = false;

        public override void UnLockField() => DatePicker.IsEnabled = TimePicker.IsEnabled = true;
    }
}
