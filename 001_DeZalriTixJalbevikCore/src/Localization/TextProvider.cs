/*
 * Resolves localized strings by key, trying the current UI culture and then German. GetString
 * scans the resource managers in list order and returns the first non-blank result.
 */
using De.ZalriTix.Jalbevik.Core.Resources.Localization;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;

namespace De.ZalriTix.Jalbevik.Core.Localization
{
    public class TextProvider : ITextProvider
    {
        private IList<ResourceManager> _resourceManagerList;

        public TextProvider()
        {
            // When a key exists in several sets, the earlier set wins.
            _resourceManagerList = new List<ResourceManager>()
            {
                AppLocalization.ResourceManager,
                AppLocalizationLevel3.ResourceManager,
                AppLocalizationLevel4.ResourceManager,
                AppLocalizationLevel5.ResourceManager,
            };
        }

        public string GetText(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return string.Empty;
            }

            var result = GetString(key);
            if (!string.IsNullOrWhiteSpace(result))
            {
                return result;
            }

            // German fallback for keys that the current culture leaves blank or missing.
            result = GetString(key, CultureInfo.GetCultureInfo("de-DE"));
            if (!string.IsNullOrWhiteSpace(result))
            {
                return result;
            }

            // Returns empty, never null, when no set has the key.
            return string.Empty;
        }

        string GetString(string key, CultureInfo cultureInfo = null)
        {
            foreach (var resourceManager in _resourceManagerList)
            {
                // A null culture means the current UI culture. Missing keys come back null and are
                // skipped in the same way as whitespace values.
                var result = resourceManager.GetString(key, cultureInfo);
                if (!string.IsNullOrWhiteSpace(result))
                {
                    return result;
                }
            }

            return string.Empty;
        }
    }
}
