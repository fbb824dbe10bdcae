/*
 * Shows one sound taken from the navigation parameters, with its title and a looping player view
 * model, and passes Start and Stop on to that player.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Sound.Enums;
using De.ZalriTix.Jalbevik.Core.Sound.Model;
using De.ZalriTix.Jalbevik.Core.Sound.ViewModels.Base;
using ReactiveUI.Fody.Helpers;
using System;

namespace De.ZalriTix.Jalbevik.Core.Sound.ViewModels
{
    public class SoundDetailsViewModel : BaseViewModel<SoundDetailsViewModel.NavigationParameters>
    {
        [Reactive]
        public BaseSoundPlayViewModel SoundPlayViewModel { get; set; }

        [Reactive]
        public string Title { get; set; }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            // Both a missing parameter object and a parameter without a model throw.
            if (navigationParam == null)
                throw new ArgumentNullException(nameof(navigationParam));

            var soundModel = navigationParam.SoundModel;

            if (soundModel == null)
                throw new ArgumentNullException(nameof(navigationParam));

            Title = soundModel.Title;

            // Object initializer assignments run in the order written, so ShouldLoop is already
            // true when the SoundModel setter prepares the player.
            SoundPlayViewModel = new SoundPlayViewModel
            {
                ShouldLoop = true,
                SoundModel = soundModel,
            };
        }

        public override void Start()
        {
            base.Start();
            SoundPlayViewModel.Start();
        }

        public override void Stop()
        {
            // The player stops before the page itself, the reverse of the order in Start.
            SoundPlayViewModel.Stop();
            base.Stop();
        }

        public class NavigationParameters : BaseViewModelNavigationParameters
        {
            public NavigationParameters(SoundModel soundModel)
            {
                SoundModel = soundModel;
            }

            public SoundModel SoundModel { get; }
        }
    }
}
