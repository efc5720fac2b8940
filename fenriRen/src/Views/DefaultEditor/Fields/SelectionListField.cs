/*
 * Shows the selected entry's text in the tappable colour next to a "..." button. The row opens
 * nothing itself; because label and button are public, the owner can attach actions to them. The
 * value is the label text, set and read as a string.
 */
using fenriRen.BaseElements;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Interfaces;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// Caption, the chosen entry's text and a button that the owner wires to the selection list
    /// page offering the list's items.
    /// </summary>
    public class SelectionListField : Grid, IEditField
    {
        public readonly BaseLabel ValueLabel;
        public readonly Button SelectionListButton;
        public IEditField EditField => this;

        public SelectionListField(string caption)
        {
            Padding = new Thickness(10, 0, 10, 0);
            MinimumHeightRequest = 50;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            Children.Add(new BaseLabel { Text = caption, FontAttributes = FontAttributes.Bold, FontSize = 14, VerticalOptions = LayoutOptions.Center }, 0, 0);
            ValueLabel = new BaseLabel { FontSize = 14, HorizontalTextAlignment = TextAlignment.End, VerticalOptions = LayoutOptions.Center, TextColor = ColorHelper.GetTappedColor };
            Children.Add(ValueLabel, 1, 0);
            // Fixed at 40 units wide in the auto column at the right end of the row.
            SelectionListButton = new Button { Text = "...", BackgroundColor = Color.Transparent, WidthRequest = 40, VerticalOptions = LayoutOptions.Center };
            Children.Add(SelectionListButton, 2, 0);
        }

        public void UpdateField(object newValue) => ValueLabel.Text = newValue?.ToString();

        public object GetFieldValue() => ValueLabel.Text;

        /// <summary>
        /// The chained assignment disables the whole row, then sets the button to the same value;
        /// UnLockField enables both again.
        /// </summary>
        public void LockField() => SelectionListButton.IsEnabled = IsEnabled = false;

        public void UnLockField() => SelectionListButton.IsEnabled = IsEnabled = true;
    }
}
