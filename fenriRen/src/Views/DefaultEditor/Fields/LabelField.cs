/*
 * Shows a caption in the tappable colour next to a right-aligned value text. The row adds no tap
 * handling of its own; it only reacts to recognizers attached to it from outside.
 */
using fenriRen.BaseElements;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Interfaces;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// A caption row that acts on a tap (the signature); a locked field takes no taps.
    /// </summary>
    public class LabelField : Grid, IEditField
    {
        public IEditField EditField => this;
        private readonly BaseLabel valueLabel;

        public LabelField(string caption)
        {
            Padding = new Thickness(10, 0, 10, 0);
            MinimumHeightRequest = 50;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            Children.Add(new BaseLabel { Text = caption, FontAttributes = FontAttributes.Bold, FontSize = 14, VerticalOptions = LayoutOptions.Center, TextColor = ColorHelper.GetTappedColor }, 0, 0);
            valueLabel = new BaseLabel { FontSize = 14, HorizontalTextAlignment = TextAlignment.End, VerticalOptions = LayoutOptions.Center };
            Children.Add(valueLabel, 1, 0);
        }

        /// <summary>
        /// Any value is stored as its text, so GetFieldValue returns a string or null, not the
        /// original object.
        /// </summary>
        public void UpdateField(object newValue) => valueLabel.Text = newValue?.ToString();

        public object GetFieldValue() => valueLabel.Text;

        /// <summary>
        /// Input transparency on the grid lets touches pass through it and its children until
        /// UnLockField clears it.
        /// </summary>
        public void LockField() => InputTransparent = true;

        public void UnLockField() => InputTransparent = false;
    }
}
