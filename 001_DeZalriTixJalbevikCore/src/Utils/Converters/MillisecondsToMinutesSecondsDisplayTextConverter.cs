/*
 * Formats a millisecond count as minutes and seconds followed by " min", one way only.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters
{
    public class MillisecondsToMinutesSecondsDisplayTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed long; an int or null makes the cast throw.
            var timeSpan = TimeSpan.FromMilliseconds((long)value);

            // Whole hours and days are dropped: 125000 ms gives "2:05 min", and 3725000 ms (1 h 2
            // min 5 s) gives "2:05 min" as well.
            return timeSpan.ToString(@"m\:ss") + " min";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public static readonly IValueConverter Instance = new MillisecondsToMinutesSecondsDisplayTextConverter();
    }
}
