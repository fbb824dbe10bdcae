/*
 * Maps a Gender enum value to localized text. The value's DescriptionAttribute supplies a key, and
 * the ITextProvider from the Splat locator turns that key into display text. Non-Gender input
 * shows an empty string, and converting back is not supported.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using De.Zalritix.Jalbevik.Identity.Client.Models;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using De.ZalriTix.Jalbevik.Core.Utils.Converters.Base;
using Splat;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters
{
    public class GenderEnumToLocalizatedStringConverter : IValueConverter
    {
        private readonly ITextProvider _textProvider;

        public GenderEnumToLocalizatedStringConverter()
        {
            // Resolved once per instance at construction, so the provider must be registered with
            // Splat before the first instance, including the static Instance, is created.
            _textProvider = Locator.Current.GetService<ITextProvider>();
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is Gender))
            {
                return string.Empty;
            }

            var dictionaryKey = ((Gender)value).GetAttribute<DescriptionAttribute>();

            return _textProvider.GetText(dictionaryKey.Description);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Created when the type is initialized, which runs the constructor and its locator lookup
        /// at that moment.
        /// </summary>
        public static readonly IValueConverter Instance = new GenderEnumToLocalizatedStringConverter();
    }
}
