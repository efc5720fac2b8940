using System;
using System.Globalization;
using fenriRen.Helper;
using Xamarin.Forms;

namespace fenriRen.Converter
{
    /// <summary>
    /// Grid cell display of a time as H:mm; the record holds the server's string, an empty value stays
    /// empty.
    /// </summary>
    public class MyTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime dateTime)
            {
                return dateTime == DateTime.MinValue ? string.Empty : dateTime.ToString("H:mm");
            }

            var text = value?.ToString();
            return string.IsNullOrEmpty(text) ? string.Empty : ConnectionHelper.GetTime(text);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
