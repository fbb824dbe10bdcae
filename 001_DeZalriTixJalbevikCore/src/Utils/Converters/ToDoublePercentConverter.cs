/*
 * Renders a value as a double followed by the converter parameter's text, for example a percent
 * sign.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters
{
    public class ToDoublePercentConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var dvalue = 0.0;
            try
            {
                dvalue = System.Convert.ToDouble(value);
            }
            catch (Exception)
            {
                // ignored
            }

            // Formatting uses the current culture, not the culture argument: 12.5 with "%" gives
            // "12.5%", or "12,5%" where the comma is the decimal separator. A null parameter
            // appends nothing.
            return $"{dvalue}" + (parameter?.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public static readonly IValueConverter Instance = new ToDoublePercentConverter();
    }
}
