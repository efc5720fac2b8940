/*
 * Holds one labelled slice for the doughnut chart, pairing the caption shown with its numeric
 * value.
 */
using Xamarin.Forms;

namespace fenriRen.Views.AddressViews
{
    public class DoughnutItem
    {
        public DoughnutItem(string caption, double value)
        {
            Caption = caption;
            Value = value;
        }

        public string Caption { get; set; }
        public double Value { get; set; }
    }
}
