/*
 * Shows a list row holding only the bound item's Address, in one vertically centred label with a
 * 5-unit margin on every side.
 */
using Xamarin.Forms;
using fenriRen.BaseElements;

namespace fenriRen.Views.CSViews.ListViewCells
{
    class ProjectInvolvedPartyViewCell : ViewCell
    {
        public ProjectInvolvedPartyViewCell()
        {

            BaseLabel lblInvolvedPartyAddress = new BaseLabel
            {
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(5),
            };
            lblInvolvedPartyAddress.SetBinding(Label.TextProperty, "Address");

            View = lblInvolvedPartyAddress;
        }
    }
}
