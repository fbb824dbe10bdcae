/*
 * Meditation audio widget built around a MeditationSoundViewModel. Start picks the sound. For
 * non-Story data types it looks up the meditation whose exercise number equals NumberValue1, and
 * for Story it uses AudioSource. Stop and the Android up action both stop playback before the base
 * handling runs.
 */
using De.ZalriTix.Jalbevik.Core.Sound.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Utils;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using ReactiveUI.Fody.Helpers;
using Splat;
using System.Linq;
using De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using De.ZalriTix.Jalbevik.Core.Sound.Model;
using De.ZalriTix.Jalbevik.Core.Extensions;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class NewMeditationWidgetViewModel : NewBaseWidgetViewModel
    {
        private readonly IMeditationCRUDService _meditationService;

        [Reactive]
        public SoundPlayViewModel SoundPlayViewModel { get; set; }

        public NewMeditationWidgetViewModel() : base()
        {
            SoundPlayViewModel = new MeditationSoundViewModel();
            _meditationService = Locator.Current.GetService<IMeditationCRUDService>();
        }

        public override void Start()
        {
            base.Start();
            if(WidgetModel.WidgetDataType != WidgetDataType.Story)
            {
                // Waits synchronously on the load through .Result. If no meditation has this
                // exercise number, no sound model is set.
                var meditationModel = _meditationService.LoadWhereAsync(x => x.ExcerciseNr ==  (int)NumberValue1).Result.FirstOrDefault();
                if (meditationModel != null)
                {
                    SoundPlayViewModel.SoundModel = new SoundModel() { DataPath = meditationModel.SoundPath.GetPlatformSpecificSoundPath() };
                    // The exercise is marked completed and saved as soon as the widget starts,
                    // before any playback.
                    SetMeditationExerciseToCompleted(meditationModel);
                }
            }
            else
            {
                SoundPlayViewModel.SoundModel = new SoundModel() { DataPath = AudioSource.GetPlatformSpecificSoundPath() };
            }
            // Reverse is set on both branches, including when no meditation was found.
            SoundPlayViewModel.Reverse = true;

        }

        public override void Stop()
        {
            // Playback is stopped before the base stop runs, so the audio does not keep playing
            // after the widget is left.
            SoundPlayViewModel.Stop();
            base.Stop();
        }

        public override Task OnAndroidUpPressed()
        {
            // Same as Stop: the sound is halted before the base up navigation proceeds.
            SoundPlayViewModel.Stop();
            return base.OnAndroidUpPressed();
        }

        private void SetMeditationExerciseToCompleted(MeditationModel model)
        {
            model.IsCompleted = true;
            _meditationService.InsertOrReplaceAsync(model);
        }
    }
}
