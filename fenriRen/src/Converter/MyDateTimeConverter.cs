using System;
using System.Globalization;
using fenriRen.Helper;
using Xamarin.Forms;

namespace fenriRen.Converter
{
    /// <summary>
    /// Grid cell display of a date and time as dd.MM.yyyy HH:mm; the record holds the server's string, an empty value stays
    /// empty.
    /// </summary>
    public class MyDateTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime dateTime)
            {
                return dateTime == DateTime.MinValue ? string.Empty : dateTime.ToString("dd.MM.yyyy HH:mm");
            }

            var text = value?.ToString();
            return string.IsNullOrEmpty(text) ? string.Empty : ConnectionHelper.GetDateTimeStringFromDateTime(ConnectionHelper.GetDateTime(text));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
