/*
 * Positive/negative list item carrying a header and two texts. None of these properties raises
 * change notifications.
 */
using De.ZalriTix.Jalbevik.Core.Localization;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class TextItemPositiveNegativeListItemViewModel : WidgetListItemViewModel
    {
        readonly ITextProvider _textProvider;

        public TextItemPositiveNegativeListItemViewModel()
        {
            // Resolves ITextProvider through Splat's current service locator each time an item is
            // constructed.
            _textProvider = Locator.Current.GetService<ITextProvider>();
        }

        public string Header { get; set; }
        public string PositiveText { get; set; }
        public string NegativeText { get; set; }
    }
}
