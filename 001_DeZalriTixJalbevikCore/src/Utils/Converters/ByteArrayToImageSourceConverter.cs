/*
 * Turns a byte array into an ImageSource for image bindings.
 */
using System;
using System.Globalization;
using System.IO;
using De.ZalriTix.Jalbevik.Core.Utils.Converters.Base;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters
{
    public class ByteArrayToImageSourceConverter : BaseValueConverter
    {
        public static readonly IValueConverter Instance = new ByteArrayToImageSourceConverter();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var byteArray = value as byte[];

            // Null, non-array or zero-length input yields null; each call to the factory makes a
            // new MemoryStream over the same array.
            return byteArray?.Length > 0 ? ImageSource.FromStream(() => new MemoryStream(byteArray)) : null;
        }
    }
}
