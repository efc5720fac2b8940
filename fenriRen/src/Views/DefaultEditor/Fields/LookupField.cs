using fenriRen.BaseElements;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Interfaces;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// Caption, the chosen record's display text and a button that the owner wires to its lookup
    /// page; the page hands the choice back through UpdateField.
    /// </summary>
    public class LookupField : Grid, IEditField
    {
        public readonly BaseLabel ValueLabel;
        public readonly Button LookupButton;
        public IEditField EditField => this;

        /// <summary>
        /// A popup field (webshop position popups) drops the side padding of the editor rows.
        /// </summary>
        public LookupField(string caption, bool isPopupField = false)
        {
            Padding = isPopupField ? new Thickness(0) : new Thickness(10, 0, 10, 0);
            MinimumHeightRequest = 50;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            Children.Add(new BaseLabel { Text = caption, FontAttributes = FontAttributes.Bold, FontSize = 14, VerticalOptions = LayoutOptions.Center }, 0, 0);
            ValueLabel = new BaseLabel { FontSize = 14, HorizontalTextAlignment = TextAlignment.End, VerticalOptions = LayoutOptions.Center, LineBreakMode = LineBreakMode.TailTruncation, TextColor = ColorHelper.GetTappedColor };
            Children.Add(ValueLabel, 1, 0);
            LookupButton = new Button { Text = "...", BackgroundColor = Color.Transparent, WidthRequest = 40, VerticalOptions = LayoutOptions.Center };
            Children.Add(LookupButton, 2, 0);
        }

        public void UpdateField(object newValue) => ValueLabel.Text = newValue?.ToString();

        public object GetFieldValue() => ValueLabel.Text;

        public void LockField() => LookupButton.IsEnabled = false;

        public void UnLockField() => LookupButton.IsEnabled = true;
    }
}
