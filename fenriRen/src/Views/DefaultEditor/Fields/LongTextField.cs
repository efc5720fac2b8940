/*
 * Wraps a multi-line editor whose typed text is reported to the owning field as user input.
 * UpdateField sets the text silently through the updating flag, and GetFieldValue returns the
 * editor text.
 */
using fenriRen.BaseElements;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// Multi-line editor of a fixed height; its caption is the group header above it.
    /// </summary>
    public class LongTextField : ContentView, IEditField
    {
        public IEditField EditField => this;
        private readonly BaseEditor editor;
        private bool updating;

        public LongTextField(int height, int maxCharacterLength, Color textColor, IEditViewField fieldInstance)
        {
            // A height of 0 or less falls back to 100, and a maxCharacterLength of 0 or less
            // leaves the editor without a length limit.
            editor = new BaseEditor { HeightRequest = height > 0 ? height : 100, FontSize = 14, Margin = new Thickness(10, 0, 10, 0) };
            if (maxCharacterLength > 0)
            {
                editor.MaxLength = maxCharacterLength;
            }
            // A default colour keeps the editor's own text colour instead of overriding it.
            if (!textColor.IsDefault)
            {
                editor.TextColor = textColor;
            }
            editor.TextChanged += (sender, e) =>
            {
                // Text set by UpdateField is not reported back as user input.
                if (!updating) fieldInstance?.UpdateValue(e.NewTextValue, ActionTrigger.UserInput, null);
            };
            editor.Focused += (sender, e) => fieldInstance?.FieldIsFocused(editor);
            Content = editor;
        }

        public void UpdateField(object newValue)
        {
            updating = true;
            editor.Text = newValue?.ToString();
            updating = false;
        }

        public object GetFieldValue() => editor.Text;

        public void LockField() => editor.IsReadOnly = true;

        public void UnLockField() => editor.IsReadOnly = false;
    }
}
