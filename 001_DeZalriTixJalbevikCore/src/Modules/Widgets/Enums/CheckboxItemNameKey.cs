/*
 * Turns a fixed list of text keys into localized display strings, giving checkbox item labels. The
 * Evaluation instance holds five keys. Each key is translated once, in the private constructor,
 * when the static field is first initialized. This needs an ITextProvider registered with the
 * Splat locator before the type is first used.
 */
using De.ZalriTix.Jalbevik.Core.Localization;
using Splat;
using System.Linq;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Enums
{
    public class CheckboxItemNameKey
    {
        public static CheckboxItemNameKey Evaluation = new CheckboxItemNameKey(new string[] {
                "EvaluationText",
                "EvaluationText1",
                "EvaluationText2",
                "EvaluationText3",
                "EvaluationText4"
            });

        public readonly string[] ItemNames;


        private CheckboxItemNameKey(string[] itemNameKeys)
        {
            var textProvider = Locator.Current.GetService<ITextProvider>();
            // ItemNames keeps the key order, so ItemNames[0] is the text for the first key. Any
            // language change after construction is not reflected in these strings.
            ItemNames = itemNameKeys.Select(itemNameKey => textProvider.GetText(itemNameKey)).ToArray();
        }
    }
}
