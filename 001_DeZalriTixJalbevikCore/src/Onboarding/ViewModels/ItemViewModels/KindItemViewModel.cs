/*
 * A bindable list item for one Kind choice. The Reactive attributes make each property raise
 * change notifications, so views bound to its text, selection and enabled state update.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Onboarding.Enums;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.ItemViewModels
{
    public class KindItemViewModel : BaseItemViewModel
    {
        [Reactive]
        public string Text { get; set; }

        [Reactive]
        public Kind Kind { get; set; }

        [Reactive]
        public bool IsSelected { get; set; }

        [Reactive]
        public bool IsEnabled { get; set; }
    }
}
