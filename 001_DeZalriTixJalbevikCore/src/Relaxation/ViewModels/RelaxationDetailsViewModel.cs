/*
 * Detail page for one relaxation exercise. Its view model takes the RelaxationModel from its
 * nested NavigationParameters and hands the model's duration to a stopwatch-style player created
 * in the constructor. Both properties are [Reactive], so views bound to them see what Init
 * assigns.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Sound.ViewModels;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels
{
    public class RelaxationDetailsViewModel : BaseRelaxationViewModel<RelaxationDetailsViewModel.NavigationParameters>
    {
        public class NavigationParameters : BaseViewModelNavigationParameters
        {
            public RelaxationModel RelaxationModel { get; }

            public NavigationParameters(RelaxationModel relaxationModel)
            {
                RelaxationModel = relaxationModel;
            }
        }

        [Reactive] public StopwatchSoundPlayViewModel SoundPlayViewModel { get; set; }

        [Reactive] public RelaxationModel RelaxationModel { get; set; }


        public RelaxationDetailsViewModel()
        {
            // The concrete RelaxationSoundViewModel is held through its
            // StopwatchSoundPlayViewModel base type, and Init configures it there.
            SoundPlayViewModel = new RelaxationSoundViewModel();
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            // Init throws ArgumentNullException both for missing parameters and for parameters
            // without a model.
            if (navigationParam == null)
                throw new ArgumentNullException(nameof(navigationParam));

            var relaxationModel = navigationParam.RelaxationModel;
            if (relaxationModel == null)
                throw new ArgumentNullException(nameof(navigationParam));

            RelaxationModel = relaxationModel;
            // The player takes its duration from the model instead of a sound path.
            SoundPlayViewModel.Duration = relaxationModel.Duration;
            SoundPlayViewModel.Reverse = true;
        }

        protected override Task OnClose()
        {
            return base.OnClose();
        }

        public override void Stop()
        {
            // Playback stops before base.Stop, and the null-conditional tolerates a cleared
            // player.
            SoundPlayViewModel?.Stop();
            base.Stop();
        }
    }
}
