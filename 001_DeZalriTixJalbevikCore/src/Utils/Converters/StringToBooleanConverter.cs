/*
 * Turns a bound value into true only when it is a non-empty string.
 */
using System;
using System.Globalization;
using De.ZalriTix.Jalbevik.Core.Utils.Converters.Base;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters
{
    public class StringToBooleanConverter : BaseValueConverter
    {
        public static readonly IValueConverter Instance = new StringToBooleanConverter();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null and non-string values return false; whitespace such as " " counts as non-empty
            // and returns true.
            if (value is String)
            {
                if (String.IsNullOrEmpty((String)value))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
