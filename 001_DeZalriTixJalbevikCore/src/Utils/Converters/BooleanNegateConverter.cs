/*
 * Inverts a bool binding value through a shared Instance.
 */
using System;
using System.Globalization;
using De.ZalriTix.Jalbevik.Core.Utils.Converters.Base;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters
{
    public class BooleanNegateConverter : BaseValueConverter
    {
        public static readonly IValueConverter Instance = new BooleanNegateConverter();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-bool value becomes a null bool?, and negating it stays null, so null
            // is returned rather than false.
            return !(value as bool?);
        }
    }
}
