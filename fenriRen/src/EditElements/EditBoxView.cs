using Xamarin.Forms;

namespace fenriRen.EditElements
{
    /// <summary>
    /// Box whose BackgroundColor is also its fill Color, so CornerRadius rounds the coloured area
    /// (status dots in list rows, also when the colour comes from a binding).
    /// </summary>
    public class EditBoxView : BoxView
    {
        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == BackgroundColorProperty.PropertyName)
            {
                Color = BackgroundColor;
            }
        }
    }
}
