/*
 * Shows one participant row: a narrow bar coloured by the participation status, the bold caption
 * and the name aligned to the right. The status picks the bar's colour only at construction. After
 * that, UpdateField and GetFieldValue touch just the name label, so the name is stored and
 * returned as displayed text.
 */
using fenriRen.BaseElements;
using fenriRen.BusinessObjects;
using fenriRen.Views.DefaultEditor.Interfaces;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields.DetailDataModuleFields
{
    /// <summary>
    /// One appointment participant: a colour mark for the participation status and the name.
    /// </summary>
    public class AppointmentParticipantModuleField : Grid, IEditField
    {
        public IEditField EditField => this;
        /// <summary>
        /// Public, so code outside the row can reach the bar; its first colour comes from the
        /// status passed to the constructor.
        /// </summary>
        public readonly BoxView ColorBorder;
        private readonly BaseLabel nameLabel;

        public AppointmentParticipantModuleField(string caption, string defaultDisplayValue, string status)
        {
            Padding = new Thickness(10, 0, 10, 0);
            HeightRequest = 50;
            // Three columns: an 8-unit bar, the caption at its natural width, then the name
            // filling the remaining width.
            ColumnDefinitions.Add(new ColumnDefinition { Width = 8 });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColorBorder = new BoxView { BackgroundColor = AppointmentParticipantsBo.GetParticipationStatusColor(status), Margin = new Thickness(0, 8, 0, 8) };
            Children.Add(ColorBorder, 0, 0);
            Children.Add(new BaseLabel { Text = caption, FontAttributes = FontAttributes.Bold, FontSize = 14, VerticalOptions = LayoutOptions.Center }, 1, 0);
            nameLabel = new BaseLabel { Text = defaultDisplayValue, FontSize = 14, HorizontalTextAlignment = TextAlignment.End, VerticalOptions = LayoutOptions.Center };
            Children.Add(nameLabel, 2, 0);
        }

        public void UpdateField(object newValue) => nameLabel.Text = newValue?.ToString();

        public object GetFieldValue() => nameLabel.Text;

        /// <summary>
        /// Input transparency makes the whole row, its children included, ignore touches until
        /// UnLockField clears it.
        /// </summary>
        public void LockField() => InputTransparent = true;

        public void UnLockField() => InputTransparent = false;
    }
}
