/*
 * Returns true when the bound IList has no items.
 */
using System;
using System.Collections;
using System.Globalization;
using De.ZalriTix.Jalbevik.Core.Utils.Converters.Base;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters
{
    public class ShowWhenListViewEmptyConverter : BaseValueConverter
    {
        public static readonly IValueConverter Instance = new ShowWhenListViewEmptyConverter();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // For a null or non-IList value, null is compared with 0, which gives false, so only
            // an existing empty list yields true.
            return (value as IList)?.Count == 0;
        }
    }
}
