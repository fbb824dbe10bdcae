/*
 * Converts a boxed double to int for bindings by clamping and rounding, and passes values back
 * unchanged.
 */
using System;
using System.Globalization;
using De.ZalriTix.Jalbevik.Core.Utils.Converters.Base;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters
{
    public class DoubleToIntConverter : IValueConverter
    {
        public static readonly IValueConverter Instance = new DoubleToIntConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is double)
            {
                var d = (double)value;

                // Values beyond the int range are clamped instead of overflowing; for example,
                // 3e10 gives int.MaxValue.
                if (d > int.MaxValue)
                {
                    return int.MaxValue;
                }
                if (d < int.MinValue)
                {
                    return int.MinValue;
                }

                // Rounds to the nearest integer with ties to even: 2.5 gives 2, 3.5 gives 4 and
                // 2.7 gives 3.
                return System.Convert.ToInt32(d);
            }

            // Any value that is not a boxed double, including an int or null, maps to 0.
            return 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
