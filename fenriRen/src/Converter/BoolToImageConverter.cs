using System;
using System.Globalization;
using Xamarin.Forms;

namespace fenriRen.Converter
{
    /// <summary>
    /// Shows the collapse arrow for an expanded group header and the expand arrow otherwise.
    /// </summary>
    public class BoolToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ImageSource.FromFile(value is bool isExpand && isExpand ? "collapse_white.png" : "expand_white.png");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
