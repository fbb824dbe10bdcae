/*
 * Lets a binding fall back to its converter parameter when the value is null. Non-null values pass
 * through unchanged. Otherwise, a parameter written as a StaticResource reference is looked up in
 * application resources, and a string naming an image file is adapted through
 * GetPlatformSpecificImagePath.
 */
using System;
using System.Globalization;
using De.ZalriTix.Jalbevik.Core.Utils.Converters.Base;
using De.ZalriTix.Jalbevik.Core.Extensions;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters
{
    public class WhenNullReturnParameterConverter : BaseValueConverter
    {
        private const string ResourceParameterIdentifier = "StaticResource";

        public static readonly IValueConverter Instance = new WhenNullReturnParameterConverter();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return value;
            }

            if(parameter is string stringparam && stringparam.Contains(ResourceParameterIdentifier))
            {
                // For example, "{StaticResource Placeholder}" loses its braces and splits into
                // "StaticResource" and "Placeholder".
                var splittedParameter = stringparam.Replace("{","").Replace("}","").Split(' ');

                // Only exactly two parts trigger the lookup; a missing key sets the parameter to
                // null, and extra spaces leave the string as it was given.
                if (splittedParameter.Length == 2)
                {
                    Application.Current.Resources.TryGetValue(splittedParameter[1], out var resParam);

                    parameter = resParam;
                }
            }

            if (parameter is string param)
            {
                // The extension check ignores case, so "Icon.PNG" is adapted too; other strings
                // and non-strings are returned as they are.
                if (param.ToLower().Contains(".png") || param.ToLower().Contains(".jpg") || param.ToLower().Contains(".jpeg"))
                {
                    return (parameter as string).GetPlatformSpecificImagePath();
                }
            }

            return parameter;
        }
    }
}
