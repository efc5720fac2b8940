using System;
using System.Globalization;
using System.Linq;
using fenriRen.BaseElements;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Interfaces;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// Lists the dates of a date list value ("MM.dd.yyyy;..." as FunctionHelper.GenerateDateList
    /// writes it), one per line; the list is made by operations, not typed.
    /// </summary>
    public class DateListField : ScrollView, IEditField
    {
        public IEditField EditField => this;
        private readonly BaseLabel datesLabel = new BaseLabel { FontSize = 14, Margin = new Thickness(10, 0, 10, 0) };
        private string value;

        public DateListField(int height)
        {
            HeightRequest = height > 0 ? height : 100;
            Content = datesLabel;
        }

        public void UpdateField(object newValue)
        {
            value = newValue as string;
            datesLabel.Text = string.IsNullOrEmpty(value) ? "" : string.Join(Environment.NewLine, FunctionHelper.GetValuesAsArray(value, ';')
                .Select(d => DateTime.TryParseExact(d, "MM.dd.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date.ToShortDateString() : d));
        }

        public object GetFieldValue() => value;

        public void LockField()
        {
        }

        public void UnLockField()
        {
        }
    }
}
