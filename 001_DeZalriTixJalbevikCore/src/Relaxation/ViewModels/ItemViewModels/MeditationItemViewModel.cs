/*
 * A meditation list item with a download command that raises a busy flag while it runs and then
 * marks the model as downloaded. The command takes the item to act on as its parameter. It
 * therefore changes whichever item the binding passes, not necessarily this instance.
 */
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels.Base;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Threading.Tasks;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels
{
    public class MeditationItemViewModel : BaseExerciseItemViewModel
    {
        [Reactive]
        public bool IsDownloading { get; set; }

        public ICommand ToggleDownloadCommand { get; }

        public MeditationItemViewModel()
        {
            ToggleDownloadCommand = ReactiveCommand.CreateFromTask<MeditationItemViewModel>(OnToggleDownload);
        }

        private async Task OnToggleDownload(MeditationItemViewModel meditationItemViewModel)
        {
            // An item that is already downloaded is left as it is. This command never sets
            // IsDownloaded back to false.
            if (meditationItemViewModel.Model.IsDownloaded)
            {
                return;
            }

            meditationItemViewModel.IsDownloading = true;
            await Task.Delay(3000);
            meditationItemViewModel.IsDownloading = false;
            meditationItemViewModel.Model.IsDownloaded = true;
        }
    }
}
