/*
 * Declares text lookup by a string key.
 */
namespace De.ZalriTix.Jalbevik.Core.Localization
{
    public interface ITextProvider
    {
        string GetText(string key);
    }
}
