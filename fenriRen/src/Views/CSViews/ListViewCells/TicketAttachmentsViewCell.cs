/*
 * Builds a fixed-height list row showing an attachment's bound name in bold, followed on the same
 * line by its bound service value. A nonzero stored font size preference replaces the size of both
 * labels.
 */
using Xamarin.Forms;
using fenriRen.Models;
using Syncfusion.XForms.ListView;
using fenriRen.BaseElements;
using Xamarin.Essentials;
namespace fenriRen.Views.CSViews.ListViewCells
{
    class TicketAttachmentsViewCell : ViewCell
    {
        public TicketAttachmentsViewCell()
        {
            int fontSize = Preferences.Get("fontSize", 0);

            BaseLabel nameLabel = new BaseLabel()
            {

                FontAttributes = FontAttributes.Bold
            };

            BaseLabel typeLabel = new BaseLabel()
            {
                FontSize = 12,
                LineBreakMode = LineBreakMode.TailTruncation
            };


            nameLabel.SetBinding(BaseLabel.TextProperty, "Name");
            typeLabel.SetBinding(BaseLabel.TextProperty, "ServiceDisplayValue");

            // Zero means no stored preference, so nameLabel keeps its default size and typeLabel
            // keeps 12.
            if (fontSize != 0)
            {
                nameLabel.FontSize = fontSize;
                typeLabel.FontSize = fontSize;
            }
            
            StackLayout View1 = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(20, 0, 10, 0),
                Children =
            {
                nameLabel,typeLabel
            },
            };

            // The row height stays 50 whatever font size the preference sets.
            View1.HeightRequest = 50;
            View = View1;
        }
    }
}
