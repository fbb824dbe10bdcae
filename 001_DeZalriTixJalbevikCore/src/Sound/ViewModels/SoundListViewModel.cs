/*
 * Lists all sounds in the order the sound service gives and handles taps, favourites and
 * downloads. Every row receives the list's own toggle commands, and each command gets its row as
 * parameter, so one command instance serves all items. Toggling a favourite moves the row to the
 * position the service computes. Tapping a row opens the details page for that sound.
 */
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using De.ZalriTix.Jalbevik.Core.Sound.Model;
using De.ZalriTix.Jalbevik.Core.Sound.ViewModels.ItemViewModels;
using ReactiveUI;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Sound.ViewModels
{
    public class SoundListViewModel : BaseOverviewViewModel
    {
        private readonly ISoundService _soundService;
        private readonly IUserDialogs _dialogs;
        
        public ObservableCollection<SoundItemViewModel> Sounds;

        public string Download { get; }
        public string Share { get; }


        public ICommand ToggleFavoritesCommand { get; }
        public ICommand ToggleDownloadCommand { get; }
        public ICommand OnItemTappedCommand { get; }

        public SoundListViewModel()
        {
            _soundService = Splat.Locator.Current.GetService<ISoundService>();
            _dialogs = Splat.Locator.Current.GetService<IUserDialogs>();
            Download = TextProvider.GetText("DownloadText");
            Share = TextProvider.GetText("SoundList_Share");

            ToggleFavoritesCommand = ReactiveCommand.Create<SoundItemViewModel>(OnToggleFavorites);
            ToggleDownloadCommand = ReactiveCommand.CreateFromTask<SoundItemViewModel>(OnToggleDownload);
            OnItemTappedCommand = ReactiveCommand.CreateFromTask<SoundItemViewModel>(OnItemTapped);

            Sounds = new ObservableCollection<SoundItemViewModel>();
        }

        public override void Start()
        {
            base.Start();

            // The load is started without being awaited, so Start returns before the list is
            // filled.
            UpdateSoundsAsync().ConfigureAwait(false);
        }

        private async Task OnItemTapped(SoundItemViewModel soundItem)
        {
            await NavigationService.PushAsync<SoundDetailsViewModel>(new SoundDetailsViewModel.NavigationParameters(soundItem.Sound));
        }

        private void OnToggleFavorites(SoundItemViewModel soundItem)
        {
            // The favourite change is not awaited; the move below asks the service for a position
            // based on the current rows.
            _soundService.ToggleFavorites(soundItem.Sound).ConfigureAwait(false);
            RearrangeSound(soundItem);
        }

        /// <summary>
        /// Example: a row at index 3 for which the service returns 0 moves to the top, and rows 0
        /// to 2 shift down by one.
        /// </summary>
        private void RearrangeSound(SoundItemViewModel item)
        {
            var fromIndex = Sounds.IndexOf(item);
            var toIndex = _soundService.GetRearrangedIndex(item.Sound, Sounds.Select(x => x.Sound).ToArray());

            Sounds.Move(fromIndex, toIndex);
        }

        private async Task OnToggleDownload(SoundItemViewModel soundItemViewModel)
        {
            // Sounds already downloaded are left alone. For the rest, IsDownloading is shown for
            // three seconds before the service toggles the download.
            if (soundItemViewModel.Sound.IsDownloaded)
                return;
            else
            {
                soundItemViewModel.IsDownloading = true;
                await Task.Delay(3000);
                soundItemViewModel.IsDownloading = false;
                await _soundService.ToggleDownload(soundItemViewModel.Sound);
            }
        }

        private async Task UpdateSoundsAsync()
        {
            var updatedSounds = await _soundService.GetAllSoundsOrderedAsync();

            // The collection is cleared and refilled rather than replaced, so views bound to it
            // stay attached.
            Sounds.Clear();
            foreach (var sound in updatedSounds)
            {
                Sounds.Add(new SoundItemViewModel
                {
                    Sound = sound,
                    ToggleDownloadCommand = ToggleDownloadCommand,
                    ToggleFavoritesCommand = ToggleFavoritesCommand
                });
            }


        }
    }
}
