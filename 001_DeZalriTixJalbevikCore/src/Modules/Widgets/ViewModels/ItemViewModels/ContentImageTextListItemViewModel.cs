/*
 * Bindable list row with a text and an image source, both raising change notifications.
 */
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class ContentImageTextListItemViewModel : WidgetListItemViewModel
    {
        [Reactive] public string Text { get; set; }
        [Reactive] public string ImageSource { get; set; }
    }
}
