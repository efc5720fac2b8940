/*
 * Lays out a selectable row as a Grid rather than a ViewCell. It puts a checkbox in an auto-width
 * column and a centered Name label in the remaining width. The checkbox is bound TwoWay to
 * Selected, so ticking it writes back to the bound item.
 */
using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    public class SelectViewCell : Grid
    {
        public SelectViewCell()
        {
            this.ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition{Width=GridLength.Auto},
                new ColumnDefinition{Width=GridLength.Star}
            };

            var nameLabel = new BaseLabel
            {
                VerticalTextAlignment = TextAlignment.Center
            };

            var baseCheckBox = new BaseCheckBox()
            {
                Margin = 5,
                VerticalOptions = LayoutOptions.Center,
            };

            nameLabel.SetBinding(Label.TextProperty, "Name");
            baseCheckBox.SetBinding(CheckBox.IsCheckedProperty, "Selected", BindingMode.TwoWay);

            this.Children.Add(baseCheckBox, 0, 0);
            this.Children.Add(nameLabel, 1, 0);

        }
    }
}
