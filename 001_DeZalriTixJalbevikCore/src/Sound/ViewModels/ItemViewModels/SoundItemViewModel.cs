/*
 * Holds one row of the sound list: its model, a flag shown while a download waits, and the list's
 * shared toggle commands, which receive this row as their parameter.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Sound.Model;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.Sound.ViewModels.ItemViewModels
{
    public class SoundItemViewModel : BaseItemViewModel
    {
        [Reactive]
        public SoundModel Sound { get; set; }

        [Reactive]
        public bool IsDownloading { get; set; }

        [Reactive]
        public ICommand ToggleDownloadCommand { get; set; }

        [Reactive]
        public ICommand ToggleFavoritesCommand { get; set; }
    }
}
