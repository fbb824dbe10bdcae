/*
 * Timer widget exposing a sound-play view model for binding. At construction it turns off the base
 * widget's GetDataModelFromDatabase flag.
 */
using ReactiveUI.Fody.Helpers;
using Splat;

using De.ZalriTix.Jalbevik.Core.Modules.Structure.Dtos;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Sound.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class TimerWidgetViewModel : BaseWidgetViewModel
    {
        [Reactive] public BaseSoundPlayViewModel SoundPlayViewModel { get; set; }

        public TimerWidgetViewModel()
        {
            GetDataModelFromDatabase = false;
        }
    }
}
