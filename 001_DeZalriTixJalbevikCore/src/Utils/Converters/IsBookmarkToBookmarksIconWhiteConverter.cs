/*
 * Works like the bookmark icon converter but reads the white icon resource keys, choosing between
 * the active and inactive paths by a bool binding value.
 */
using System;
using System.Globalization;
using De.ZalriTix.Jalbevik.Core.Utils.Converters.Base;
using De.ZalriTix.Jalbevik.Core.Extensions;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters
{
    public class IsBookmarkToBookmarksIconWhiteConverter : BaseValueConverter
    {
        public static readonly IValueConverter Instance = new IsBookmarkToBookmarksIconWhiteConverter();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Application.Current.Resources.TryGetValue("BookmarksIconWhiteActiveImagePath", out var activePath);
            var active = (activePath as string)?.GetPlatformSpecificImagePath();

            Application.Current.Resources.TryGetValue("BookmarksIconWhiteInactiveImagePath", out var inactivePath);
            var inactive = (inactivePath as string)?.GetPlatformSpecificImagePath();

            // True selects the active white icon; a null or non-bool value throws
            // InvalidOperationException from Value.
            return (value as bool?).Value ? active : inactive;
        }
    }
}
