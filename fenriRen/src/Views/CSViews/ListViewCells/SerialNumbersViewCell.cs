/*
 * Builds a list cell with a checkbox beside a 12-point label, both bound to the row's item.
 */
using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    internal class SerialNumbersViewCell : ViewCell
    {
        public SerialNumbersViewCell()
        {
            var checkbox = new BaseCheckBox()
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };

            var nameLabel = new BaseLabel
            {
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Start
            };

            // The TwoWay binding on Checked means a user tick updates the item's Checked property,
            // not just the display.
            checkbox.SetBinding(CheckBox.IsCheckedProperty, "Checked", BindingMode.TwoWay);
            nameLabel.SetBinding(Label.TextProperty, "DisplayValue", BindingMode.TwoWay);

            // The Auto column is sized to the checkbox and the star column gives the rest of the
            // row to the label.
            var nameGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition{Width=GridLength.Auto },
                    new ColumnDefinition{Width=GridLength.Star }
                }
            };
            nameGrid.Children.Add(checkbox, 0, 0);
            nameGrid.Children.Add(nameLabel, 1, 0);
            View = nameGrid;
        }

    }
}
