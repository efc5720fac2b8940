/*
 * Shows a bold caption, an optional value caption and a switch in a three-column grid. A toggle by
 * the user is reported to the field instance as user input. UpdateField sets the switch from code
 * without reporting it, so loaded or preset values are not treated as user input.
 */
using fenriRen.BaseElements;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// Caption, optional value caption and a switch; toggling reports the new state as user input.
    /// </summary>
    public class BooleanField : Grid, IEditField
    {
        public IEditField EditField => this;
        private readonly Switch valueSwitch;
        /// <summary>
        /// True while UpdateField changes the switch, so the Toggled handler does not report that
        /// change.
        /// </summary>
        private bool updating;

        public BooleanField(string caption, string valuecaption, IEditViewField fieldInstance)
        {
            Padding = new Thickness(10, 0, 10, 0);
            MinimumHeightRequest = 50;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            Children.Add(new BaseLabel { Text = caption, FontAttributes = FontAttributes.Bold, FontSize = 14, VerticalOptions = LayoutOptions.Center }, 0, 0);
            Children.Add(new BaseLabel { Text = valuecaption, FontSize = 14, VerticalOptions = LayoutOptions.Center, IsVisible = !string.IsNullOrEmpty(valuecaption) }, 1, 0);
            valueSwitch = new Switch { VerticalOptions = LayoutOptions.Center };
            valueSwitch.Toggled += (sender, e) =>
            {
                // Toggled fires only when the state actually changes, so setting the current value
                // again reports nothing.
                if (!updating) fieldInstance?.UpdateValue(e.Value, ActionTrigger.UserInput, null);
            };
            Children.Add(valueSwitch, 2, 0);
        }

        public void UpdateField(object newValue)
        {
            updating = true;
            // A bool is used as it is, and a string is read with bool.TryParse. Null, unreadable
            // text and other types switch the field off.
            valueSwitch.IsToggled = newValue is bool b ? b : newValue is string s && bool.TryParse(s, out bool parsed) && parsed;
            updating = false;
        }

        /// <summary>
        /// The value comes from the switch, so the result is always a bool and never null.
        /// </summary>
        public object GetFieldValue() => valueSwitch.IsToggled;

        public void LockField() => valueSwitch.IsEnabled = false;

        public void UnLockField() => valueSwitch.IsEnabled = true;
    }
}
