/*
 * Exposes one reactive Text property on top of the base widget view model and adds no behaviour of
 * its own.
 */
using DynamicData;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class SliderWidgetViewModel : BaseWidgetViewModel
    {
        [Reactive]
        public string Text { get; set; }
    }
}
