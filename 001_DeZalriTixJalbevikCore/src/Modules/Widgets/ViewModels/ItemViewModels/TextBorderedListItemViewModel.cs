/*
 * Bindable list row that shows a single text.
 */
namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class TextBorderedListItemViewModel : WidgetListItemViewModel
    {
        public string Text { get; set; }
    }
}
