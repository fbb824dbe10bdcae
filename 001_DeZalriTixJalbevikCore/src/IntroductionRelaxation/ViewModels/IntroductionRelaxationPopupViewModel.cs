/*
 * Popup that plays a relaxation sound for a given title, description and duration. Init must run
 * with non-null parameters before ReadyCommand is used, because it copies the text and creates the
 * RelaxationSoundViewModel that the command later pauses. The player is configured to play once
 * with Reverse set. Pressing ready pauses that player and then closes the popup.
 */
namespace De.ZalriTix.Jalbevik.Core.IntroductionRelaxation.ViewModels
{
    using System;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
    using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
    using De.ZalriTix.Jalbevik.Core.Sound.ViewModels;
    using ReactiveUI;
    using ReactiveUI.Fody.Helpers;

    public class IntroductionRelaxationPopupViewModel : BaseViewModel<IntroductionRelaxationPopupViewModel.NavigationParameters>
    {
        public class NavigationParameters : BaseViewModelNavigationParameters
        {
            public string Title { get; }

            public string Description { get; }

            public long Duration { get; }

            public NavigationParameters(string title, string description, long duration)
            {
                Title = title;
                Description = description;
                Duration = duration;
            }
        }

        [Reactive]
        public StopwatchSoundPlayViewModel StopwatchSoundPlayViewModel { get; set; }

        [Reactive]
        public string Title { get; set; }

        [Reactive]
        public string Description { get; set; }

        [Reactive]
        public ICommand ReadyCommand { get; set; }

        public IntroductionRelaxationPopupViewModel()
        {
            ReadyCommand = ReactiveCommand.Create(OnReadyPressed);
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            // base.Init runs before this null check, so the base class receives the parameters
            // even when this method then throws.
            if (navigationParam == null)
            {
                throw new ArgumentNullException(nameof(navigationParam));
            }

            Title = navigationParam.Title;
            Description = navigationParam.Description;
            // Each Init creates a new player with ShouldLoop false and Reverse true, using the
            // duration passed by the caller; the second step always sets that duration from
            // AppConstants.DefaultRelaxationDuration.
            StopwatchSoundPlayViewModel = new RelaxationSoundViewModel()
            {
                Duration = navigationParam.Duration,
                ShouldLoop = false,
                Reverse = true,
            };
        }

        private void OnReadyPressed()
        {
            StopwatchSoundPlayViewModel.PausePlayingCommand.Execute(null);
            OnClose().ConfigureAwait(false);
        }
    }
}
