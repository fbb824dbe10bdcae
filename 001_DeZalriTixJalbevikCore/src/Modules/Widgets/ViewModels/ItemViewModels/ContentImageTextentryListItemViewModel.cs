/*
 * Bindable list row with header, footer, a sentence text and an image source, all raising change
 * notifications when set.
 */
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class ContentImageTextentryListItemViewModel : WidgetListItemViewModel
    {
        [Reactive] public string Header { get; set; }
        [Reactive] public string Footer { get; set; }
        [Reactive] public string StrengthAsSentenceText { get; set; }
        [Reactive] public string ImageSource { get; set; }
    }
}
