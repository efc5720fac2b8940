/*
 * Holds a nullable time span shown as formatted text in a tappable label, with an invisible time
 * picker as the input. When the picker loses focus, its time goes through UpdateField and the
 * resulting value is reported to the owning field as user input. Values set from outside only
 * update the label and the picker.
 */
using System;
using fenriRen.BaseElements;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// Caption and a time span as text; the hidden picker is focused by a tap on the field. Without
    /// a value the placeholder (the unit, e.g. "h") is shown.
    /// </summary>
    public class TimeField : Grid, IEditField
    {
        public readonly BaseLabel ValueLabel;
        public readonly TimePicker TimePicker;
        public IEditField EditField => this;
        private readonly DisplayFormat displayFormat;
        private readonly string placeholderText;
        private TimeSpan? value;

        public TimeField(string caption, DisplayFormat displayFormat, string placeholderText, IEditViewField fieldInstance)
        {
            this.displayFormat = displayFormat;
            this.placeholderText = placeholderText;
            Padding = new Thickness(10, 0, 10, 0);
            MinimumHeightRequest = 50;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            Children.Add(new BaseLabel { Text = caption, FontAttributes = FontAttributes.Bold, FontSize = 14, VerticalOptions = LayoutOptions.Center }, 0, 0);
            ValueLabel = new BaseLabel { FontSize = 14, HorizontalTextAlignment = TextAlignment.End, VerticalOptions = LayoutOptions.Center, TextColor = ColorHelper.GetTappedColor, Text = placeholderText };
            Children.Add(ValueLabel, 1, 0);
            TimePicker = new TimePicker { IsVisible = false };
            // This runs every time the picker closes, whether or not the time was changed.
            TimePicker.Unfocused += (sender, e) =>
            {
                UpdateField(TimePicker.Time);
                fieldInstance?.UpdateValue(value, ActionTrigger.UserInput, null);
            };
            Children.Add(TimePicker, 1, 0);
        }

        public void UpdateField(object newValue)
        {
            value = newValue is TimeSpan time ? time : newValue is string text ? ConnectionHelper.GetTimeSpanFromWsString(text) : (TimeSpan?)null;
            // TimeSpan.MinValue is treated as no value, giving the same result as null.
            if (value == TimeSpan.MinValue)
            {
                value = null;
            }
            // The picker holds only a non-negative time under one day. 26 hours has Days 1 and -1
            // hour is below zero, so both leave the picker as it was, while the label still shows
            // them.
            if (value.HasValue && value.Value.Days == 0 && value.Value >= TimeSpan.Zero)
            {
                TimePicker.Time = value.Value;
            }
            ValueLabel.Text = value.HasValue ? ConnectionHelper.GetTimeDisplayValueByTimeSpan(value.Value, displayFormat) : placeholderText;
        }

        public object GetFieldValue() => value;

        /// <summary>
        /// Locking disables only the picker; the label stays as it is.
        /// </summary>
        public void LockField() => TimePicker.IsEnabled = false;

        public void UnLockField() => TimePicker.IsEnabled = true;
    }
}
