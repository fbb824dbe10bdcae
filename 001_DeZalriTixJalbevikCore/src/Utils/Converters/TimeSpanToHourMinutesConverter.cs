/*
 * Formats a TimeSpan as hours and two-digit minutes, and gives an empty string for any other
 * value.
 */
using System;
using System.Globalization;
using De.ZalriTix.Jalbevik.Core.Utils.Converters.Base;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters
{
    public class TimeSpanToHourMinutesConverter : BaseValueConverter
    {
        public static readonly IValueConverter Instance = new TimeSpanToHourMinutesConverter();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is TimeSpan))
            {
                return "";
            }
            else
            {
                var timeSpan = (TimeSpan)value;
                // Hours is only the 0–23 component, so days are dropped: 1 day 2 h 5 min gives
                // "2:05", and a negative span such as -1 h 30 min gives "-1:-30".
                return $"{timeSpan.Hours}:{timeSpan.Minutes:D2}";
            }
        }
    }
}
