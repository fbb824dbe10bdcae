/*
 * Holds one row with a positive and a negative slider. The labels are plain properties set once,
 * while the slider values and their set flags raise change notifications for bindings.
 */
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class SliderPositiveNegativeListItemViewModel : WidgetListItemViewModel
    {
        public string Header { get; set; }
        public string PositiveSliderText { get; set; }
        public string NegativeSliderText { get; set; }

        [Reactive] public double PositiveSliderValue { get; set; }
        [Reactive] public double NegativeSliderValue { get; set; }
        [Reactive] public bool PositiveSliderSet { get; set; }
        [Reactive] public bool NegativeSliderSet { get; set; }
    }
}
