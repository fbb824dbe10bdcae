/*
 * Detail page for one meditation. Its view model receives a MeditationModel through the nested
 * NavigationParameters, stores it, and points a MeditationSoundViewModel at the model's sound
 * path. The player is created in the constructor, so Init only configures it. Stop halts playback
 * before the base class stops.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Sound.Model;
using De.ZalriTix.Jalbevik.Core.Sound.ViewModels;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels
{
    public class MeditationDetailsViewModel : BaseRelaxationViewModel<MeditationDetailsViewModel.NavigationParameters>
    {
        public class NavigationParameters : BaseViewModelNavigationParameters
        {
            public MeditationModel MeditationModel { get; }

            public NavigationParameters(MeditationModel meditationModel)
            {
                MeditationModel = meditationModel;
            }
        }

        public MeditationModel MeditationModel { get; set; }

        [Reactive] public SoundPlayViewModel SoundPlayViewModel { get; set; }

        public MeditationDetailsViewModel()
        {
            // Init assumes this player already exists and only sets properties on it.
            SoundPlayViewModel = new MeditationSoundViewModel();
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            // Init throws ArgumentNullException when the parameters are missing and when they
            // carry no model.
            if (navigationParam == null)
                throw new ArgumentNullException(nameof(navigationParam));

            var meditationModel = navigationParam.MeditationModel;
            if (meditationModel == null)
                throw new ArgumentNullException(nameof(navigationParam));

            MeditationModel = meditationModel;

            // The player gets a new SoundModel whose only field set is DataPath, taken from the
            // meditation.
            SoundPlayViewModel.SoundModel = new SoundModel()
            {
                DataPath = meditationModel.SoundPath
            };
            SoundPlayViewModel.Reverse = true;
        }

        public override Task OnAndroidUpPressed()
        {
            return base.OnAndroidUpPressed();
        }

        protected override Task OnClose()
        {
            return base.OnClose();
        }

        public override void Stop()
        {
            // Playback is stopped before base.Stop. The null-conditional covers the case where the
            // settable property was cleared.
            SoundPlayViewModel?.Stop();
            base.Stop();
        }
    }
}
