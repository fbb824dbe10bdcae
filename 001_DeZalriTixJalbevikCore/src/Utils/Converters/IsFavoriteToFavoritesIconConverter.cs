/*
 * Chooses the active or inactive favorites icon path from SharedValues for a bool binding.
 */
using System;
using System.Globalization;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Styles;
using De.ZalriTix.Jalbevik.Core.Utils.Converters.Base;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters
{
    public class IsFavoriteToFavoritesIconConverter : BaseValueConverter
    {
        public static readonly IValueConverter Instance = new IsFavoriteToFavoritesIconConverter();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a boxed true selects the active icon; false, null and non-bool values all get
            // the inactive one, and both are adapted by GetPlatformSpecificImagePath.
            return (value as bool?) == true ? SharedValues.FavoritesIconActiveImagePath.GetPlatformSpecificImagePath() : SharedValues.FavoritesIconInactiveImagePath.GetPlatformSpecificImagePath();
        }
    }
}
