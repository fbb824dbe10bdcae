/*
 * XAML markup extension that replaces its Text key with the string from the registered text
 * provider.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Localization
{
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension
    {
        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
            {
                return string.Empty;
            }

            var textProvider = Locator.Current.GetService<ITextProvider>();
            var translation = textProvider.GetText(Text);

            // The key itself is returned only when the provider gives back null.
            return translation != null ? translation : Text;
        }
    }
}
