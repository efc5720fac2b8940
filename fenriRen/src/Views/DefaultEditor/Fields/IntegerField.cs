/*
 * Edits a nullable whole number. Typing parses the text, clamps it to the range if one is set, and
 * reports the result to the owning field as user input. UpdateField shows a value without
 * reporting it, guarded by the updating flag. Text that does not parse makes the value null, not
 * 0.
 */
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// Caption and a whole-number entry with the unit as placeholder; when a maximum above the
    /// minimum is given, typed values are kept within both.
    /// </summary>
    public class IntegerField : Grid, IEditField
    {
        public IEditField EditField => this;
        private readonly BorderlessEntry valueEntry;
        /// <summary>
        /// Null means no number, so an empty entry stays distinguishable from 0.
        /// </summary>
        private int? value;
        private bool updating;

        public IntegerField(string caption, string placeholderText, IEditViewField fieldInstance, int minValue, int maxValue)
        {
            Padding = new Thickness(10, 0, 10, 0);
            MinimumHeightRequest = 50;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            Children.Add(new BaseLabel { Text = caption, FontAttributes = FontAttributes.Bold, FontSize = 14, VerticalOptions = LayoutOptions.Center }, 0, 0);
            valueEntry = new BorderlessEntry { FontSize = 14, HorizontalTextAlignment = TextAlignment.End, VerticalOptions = LayoutOptions.Center, Keyboard = Keyboard.Numeric, Placeholder = placeholderText };
            valueEntry.TextChanged += (sender, e) =>
            {
                if (updating) return;
                value = int.TryParse(e.NewTextValue, out int parsed) ? parsed : (int?)null;
                // The range applies only when maxValue exceeds minValue; passing 0 and 0 turns
                // clamping off.
                if (value.HasValue && maxValue > minValue && (value < minValue || value > maxValue))
                {
                    // With 1 to 10 and "15" typed, UpdateField(10) rewrites the entry to "10" and
                    // sets value to 10, which is then reported. That rewrite skips this handler
                    // because updating is set.
                    UpdateField(value < minValue ? minValue : maxValue);
                }
                fieldInstance?.UpdateValue(value, ActionTrigger.UserInput, null);
            };
            valueEntry.Focused += (sender, e) => fieldInstance?.FieldIsFocused(valueEntry);
            Children.Add(valueEntry, 1, 0);
        }

        public void UpdateField(object newValue)
        {
            // Ints are taken as they are and anything else is parsed from its text; null or
            // unparseable input gives null and an empty entry.
            value = newValue is int i ? i : int.TryParse(newValue?.ToString(), out int parsed) ? parsed : (int?)null;
            updating = true;
            valueEntry.Text = value?.ToString();
            updating = false;
        }

        public object GetFieldValue() => value;

        public void LockField() => valueEntry.IsReadOnly = true;

        public void UnLockField() => valueEntry.IsReadOnly = false;
    }
}
