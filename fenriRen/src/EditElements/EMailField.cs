/*
 * A white label that shows the given text, centered vertically and aligned to the start.
 */
using Syncfusion.XForms.Border;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    public class EMailField : Label
    {
        public EMailField(string name)
        {
            Text = name;
            BackgroundColor = Color.White;
            VerticalTextAlignment = TextAlignment.Center;
            HorizontalOptions = LayoutOptions.Start;
        }
    }
}
