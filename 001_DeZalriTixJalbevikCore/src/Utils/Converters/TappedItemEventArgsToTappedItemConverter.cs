/*
 * Extracts the tapped Item from an ItemTappedEventArgs; converting back is not supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters
{
    public class TappedItemEventArgsToTappedItemConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other value, or null, gives null rather than an exception.
            return (value as ItemTappedEventArgs)?.Item;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public static readonly IValueConverter Instance = new TappedItemEventArgsToTappedItemConverter();
    }
}
