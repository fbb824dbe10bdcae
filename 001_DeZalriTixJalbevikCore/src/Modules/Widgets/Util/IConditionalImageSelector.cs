/*
 * Contract mapping any object value to a string path chosen by each implementation.
 */
namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Util
{
    public interface IConditionalImageSelector
    {
        string Select(object value);
    }
}
