/*
 * Edits a float. Typed text is parsed into value and reported to the owning field as user input,
 * while UpdateField sets value and shows it formatted with the configured number of decimals
 * without reporting it. The updating flag separates the two paths, so text written by UpdateField
 * is never parsed back. Because of this, value keeps the number as it was given rather than what
 * the display shows. GetFieldValue always returns a float, never null.
 */
using System.Globalization;
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// Caption and a number entry with the unit as placeholder. Comma and dot are both taken as
    /// decimal mark; an empty entry counts as 0.
    /// </summary>
    public class FloatField : Grid, IEditField
    {
        public IEditField EditField => this;
        private readonly BorderlessEntry valueEntry;
        private readonly int decimals;
        private float value;
        /// <summary>
        /// True only while UpdateField writes the entry text; during that time the TextChanged
        /// handler returns at once.
        /// </summary>
        private bool updating;

        public FloatField(string caption, string placeholderText = null, int decimals = 2, IEditViewField fieldInstance = null)
        {
            this.decimals = decimals;
            Padding = new Thickness(10, 0, 10, 0);
            MinimumHeightRequest = 50;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            Children.Add(new BaseLabel { Text = caption, FontAttributes = FontAttributes.Bold, FontSize = 14, VerticalOptions = LayoutOptions.Center }, 0, 0);
            valueEntry = new BorderlessEntry { FontSize = 14, HorizontalTextAlignment = TextAlignment.End, VerticalOptions = LayoutOptions.Center, Keyboard = Keyboard.Numeric, Placeholder = placeholderText };
            valueEntry.TextChanged += (sender, e) =>
            {
                if (updating) return;
                // Commas become dots before an invariant-culture parse, so "3,5" and "3.5" both
                // give 3.5. Empty or unparseable text gives 0, and so does "1.234,5", which
                // becomes "1.234.5".
                value = float.TryParse(e.NewTextValue?.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out float parsed) ? parsed : 0;
                fieldInstance?.UpdateValue(value, ActionTrigger.UserInput, null);
            };
            valueEntry.Focused += (sender, e) => fieldInstance?.FieldIsFocused(valueEntry);
            Children.Add(valueEntry, 1, 0);
        }

        /// <summary>
        /// Android's numeric keyboard has no decimal comma, so the text keyboard is used there.
        /// </summary>
        public void SetAndroidKeyboard() => valueEntry.Keyboard = Keyboard.Text;

        public void UnfocusField() => valueEntry.Unfocus();

        public void UpdateField(object newValue)
        {
            // Strings go through GetFloatByString after the same comma swap; other values are
            // converted directly, so an int 4 becomes 4.0f.
            value = newValue == null ? 0 : System.Convert.ToSingle(newValue is string s ? ConnectionHelper.GetFloatByString(s.Replace(',', '.')) : newValue);
            updating = true;
            // A null value shows an empty entry so the unit placeholder appears, although value
            // itself is 0.
            valueEntry.Text = newValue == null ? "" : ConnectionHelper.GetFloatDisplayValue(value, decimals);
            updating = false;
        }

        public object GetFieldValue() => value;

        public void LockField() => valueEntry.IsReadOnly = true;

        public void UnLockField() => valueEntry.IsReadOnly = false;
    }
}
