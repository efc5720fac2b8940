/*
 * Keeps a float quantity in step between an entry and a stepper. Typing parses the entry and moves
 * the stepper, while stepping calls UpdateField, which rewrites the entry as formatted text. The
 * updating flag breaks the loop between the two controls, since a change in either would otherwise
 * set the other. Nothing is reported to an owner; the quantity is read only through GetFieldValue.
 */
using System.Globalization;
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Interfaces;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// Caption, a quantity entry and a stepper that counts it up or down by one; never below 0.
    /// </summary>
    public class StepperField : Grid, IEditField
    {
        public IEditField EditField => this;
        private readonly BorderlessEntry valueEntry;
        private readonly Stepper stepper;
        private readonly int decimals;
        private float value;
        private bool updating;

        public StepperField(string caption, string placeholderText, int decimals = 2)
        {
            this.decimals = decimals;
            Padding = new Thickness(0);
            MinimumHeightRequest = 50;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            Children.Add(new BaseLabel { Text = caption, FontAttributes = FontAttributes.Bold, FontSize = 14, VerticalOptions = LayoutOptions.Center }, 0, 0);
            valueEntry = new BorderlessEntry { FontSize = 14, HorizontalTextAlignment = TextAlignment.End, VerticalOptions = LayoutOptions.Center, Keyboard = Keyboard.Numeric, Placeholder = placeholderText };
            valueEntry.TextChanged += (sender, e) =>
            {
                if (updating) return;
                // Commas become dots before parsing, so "2,5" gives 2.5; zero, negative, empty or
                // unparseable text gives 0.
                value = float.TryParse(e.NewTextValue?.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out float parsed) && parsed > 0 ? parsed : 0;
                updating = true;
                // Set under the flag so the stepper's ValueChanged does not rewrite the entry
                // while the user is typing.
                stepper.Value = value;
                updating = false;
            };
            Children.Add(valueEntry, 1, 0);
            // The stepper's Minimum of 0 matches the floor the entry handler applies; each step
            // changes the value by 1.
            stepper = new Stepper { Minimum = 0, Maximum = 1000000, Increment = 1, VerticalOptions = LayoutOptions.Center };
            stepper.ValueChanged += (sender, e) =>
            {
                // A step up from 2.5 gives NewValue 3.5, which UpdateField stores and shows in the
                // entry.
                if (!updating) UpdateField(e.NewValue);
            };
            Children.Add(stepper, 2, 0);
        }

        /// <summary>
        /// Android's numeric keyboard has no decimal comma, so the text keyboard is used there.
        /// </summary>
        public void SetAndroidKeyboard() => valueEntry.Keyboard = Keyboard.Text;

        public void UpdateField(object newValue)
        {
            // Null counts as 0. Stepper and entry are both set under the flag, so neither handler
            // runs back into this method.
            value = newValue == null ? 0 : System.Convert.ToSingle(newValue);
            updating = true;
            stepper.Value = value;
            valueEntry.Text = ConnectionHelper.GetFloatDisplayValue(value, decimals);
            updating = false;
        }

        public object GetFieldValue() => value;

        public void LockField()
        {
            valueEntry.IsReadOnly = true;
            stepper.IsEnabled = false;
        }

        public void UnLockField()
        {
            valueEntry.IsReadOnly = false;
            stepper.IsEnabled = true;
        }
    }
}
