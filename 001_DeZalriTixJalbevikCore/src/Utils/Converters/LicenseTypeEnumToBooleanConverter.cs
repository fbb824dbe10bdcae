/*
 * Reports whether a LicenseType binding value is above zero; converting back is not supported.
 */
using System;
using System.Globalization;
using De.Zalritix.Jalbevik.Payment.SwaggerClient;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters
{
    public class LicenseTypeEnumToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed LicenseType, or the cast throws; 0 and any value below it
            // map to false, and any greater value maps to true.
            return ((LicenseType)value) > 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public static readonly IValueConverter Instance = new LicenseTypeEnumToBooleanConverter();

    }
}
