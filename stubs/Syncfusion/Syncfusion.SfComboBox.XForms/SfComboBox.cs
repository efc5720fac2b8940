// Stands in for Syncfusion.XForms.ComboBox.SfComboBox (Syncfusion.SfComboBox.XForms): a Xamarin.Forms Picker over its DataSource,
// showing DisplayMemberPath; setting Text selects the item whose display text matches (TextHighlightMode decides how);
// ValueChanged reports the chosen display text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.XForms.ComboBox
{
    public enum OccurrenceMode { None, FirstOccurrence, StartsWith }

    public class ValueChangedEventArgs : EventArgs
    {
        public string Value { get; set; }
    }

    public class SfComboBox : Picker
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(SfComboBox), null,
            propertyChanged: (b, o, n) => ((SfComboBox)b).SelectText((string)n));
        public static readonly BindableProperty TextSizeProperty = BindableProperty.Create(nameof(TextSize), typeof(double), typeof(SfComboBox), 14d,
            propertyChanged: (b, o, n) => ((SfComboBox)b).FontSize = (double)n);
        public static readonly BindableProperty ShowBorderProperty = BindableProperty.Create(nameof(ShowBorder), typeof(bool), typeof(SfComboBox), true);
        public static readonly BindableProperty WatermarkColorProperty = BindableProperty.Create(nameof(WatermarkColor), typeof(Color), typeof(SfComboBox), Color.Default,
            propertyChanged: (b, o, n) => ((SfComboBox)b).TitleColor = (Color)n);

        IEnumerable dataSource;

        public SfComboBox()
        {
            SelectedIndexChanged += (s, e) =>
            {
                if (SelectedItem == null) return;
                var text = Display(SelectedItem);
                if (text == Text) return;
                Text = text;
                ValueChanged?.Invoke(this, new ValueChangedEventArgs { Value = text });
            };
        }

        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        public string DisplayMemberPath { get; set; }
        public OccurrenceMode TextHighlightMode { get; set; }
        /// <summary>
        /// BorderColor, ShowBorder and the DropDown settings are only stored and change nothing on
        /// screen, whereas Syncfusion's SfComboBox applies them to its border and drop-down list.
        /// </summary>
        public Color BorderColor { get; set; }
        public double DropDownTextSize { get; set; }
        public Color DropDownBackgroundColor { get; set; }
        public Color DropDownTextColor { get; set; }

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public double TextSize { get => (double)GetValue(TextSizeProperty); set => SetValue(TextSizeProperty, value); }
        public bool ShowBorder { get => (bool)GetValue(ShowBorderProperty); set => SetValue(ShowBorderProperty, value); }
        public Color WatermarkColor { get => (Color)GetValue(WatermarkColorProperty); set => SetValue(WatermarkColorProperty, value); }

        public IEnumerable DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                if (!string.IsNullOrEmpty(DisplayMemberPath)) ItemDisplayBinding = new Binding(DisplayMemberPath);
                ItemsSource = value as IList ?? value?.Cast<object>().ToList();
                SelectText(Text);
            }
        }

        string Display(object item) =>
            (string.IsNullOrEmpty(DisplayMemberPath) ? item : item?.GetType().GetProperty(DisplayMemberPath)?.GetValue(item))?.ToString();

        void SelectText(string text)
        {
            if (ItemsSource == null || string.IsNullOrEmpty(text)) return;
            var items = ItemsSource.Cast<object>().ToList();
            var match = items.FirstOrDefault(i => Display(i) == text)
                ?? (TextHighlightMode == OccurrenceMode.StartsWith ? items.FirstOrDefault(i => Display(i)?.StartsWith(text, StringComparison.CurrentCultureIgnoreCase) == true)
                : TextHighlightMode == OccurrenceMode.FirstOccurrence ? items.FirstOrDefault(i => Display(i)?.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0) : null);
            if (match != null) SelectedIndex = items.IndexOf(match);
        }
    }
}

namespace Syncfusion.SfComboBox.XForms
{
    // Imported by ShowMessagePage; no member of it is called.
    internal static class Imported { }
}
