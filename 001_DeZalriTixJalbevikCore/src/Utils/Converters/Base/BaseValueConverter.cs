/*
 * Base IValueConverter whose Convert and ConvertBack both throw NotImplementedException.
 * Subclasses override the directions they support, and a binding that uses any other direction
 * throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters.Base
{
    public class BaseValueConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
