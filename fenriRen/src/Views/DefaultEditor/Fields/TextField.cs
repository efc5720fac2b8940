/*
 * Wraps a one-line entry with an optional length limit, e-mail keyboard and HTML read-only mode.
 * Its public entry and virtual methods let subclasses and owners change how values are shown, read
 * and locked. The updating flag keeps UpdateField from reporting its own text as user input.
 */
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// Caption and one-line entry. Typing reports the text to the owning field as user input;
    /// values set through UpdateField are shown without being reported back.
    /// </summary>
    public class TextField : Grid, IEditField
    {
        public readonly BorderlessEntry ValueEntry;
        public IEditField EditField => this;
        private readonly IEditViewField fieldInstance;
        private readonly bool isHtml;
        private bool updating;

        public TextField(string caption, int maximumLength = 0, IEditViewField fieldInstance = null, bool isEMailAddress = false, bool isHtml = false)
        {
            this.fieldInstance = fieldInstance;
            this.isHtml = isHtml;
            Padding = new Thickness(10, 0, 10, 0);
            MinimumHeightRequest = 50;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            Children.Add(new BaseLabel { Text = caption, FontAttributes = FontAttributes.Bold, FontSize = 14, VerticalOptions = LayoutOptions.Center }, 0, 0);

            // HTML content is read-only from construction, not only after a lock.
            ValueEntry = new BorderlessEntry { FontSize = 14, HorizontalTextAlignment = TextAlignment.End, VerticalOptions = LayoutOptions.Center, IsReadOnly = isHtml };
            // A maximumLength of 0 or less leaves the entry without a limit; 20 caps input at 20
            // characters.
            if (maximumLength > 0)
            {
                ValueEntry.MaxLength = maximumLength;
            }
            // For e-mail addresses only the keyboard changes; the text itself is not checked.
            if (isEMailAddress)
            {
                ValueEntry.Keyboard = Keyboard.Email;
            }
            ValueEntry.TextChanged += (sender, e) =>
            {
                if (!updating) fieldInstance?.UpdateValue(e.NewTextValue, ActionTrigger.UserInput, null);
            };
            ValueEntry.Focused += (sender, e) => fieldInstance?.FieldIsFocused(ValueEntry);
            Children.Add(ValueEntry, 1, 0);
        }

        /// <summary>
        /// Any value is stored as its text, so GetFieldValue returns a string or null.
        /// </summary>
        public virtual void UpdateField(object newValue)
        {
            updating = true;
            ValueEntry.Text = newValue?.ToString();
            updating = false;
        }

        public virtual object GetFieldValue() => ValueEntry.Text;

        // Html text is never typed over, so unlocking keeps it read-only.
        public virtual void LockField() => ValueEntry.IsReadOnly = true;

        public virtual void UnLockField() => ValueEntry.IsReadOnly = isHtml;
    }
}
