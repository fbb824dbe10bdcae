/*
 * Times a relaxation session with the inherited stopwatch and plays a start chime when the session
 * first begins and an end chime when it finishes, both through the shared audio player service.
 * The stored play id lets each tick pause the session once another sound has been prepared on the
 * player.
 */
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.PopUps.Pages;
using De.ZalriTix.Jalbevik.Core.Sound.Enums;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using De.ZalriTix.Jalbevik.Core.Sound.Model;
using ReactiveUI;
using System.Threading.Tasks;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Sound.ViewModels
{
    public class RelaxationSoundViewModel : StopwatchSoundPlayViewModel
    {
        public readonly string StartSoundPath = "ZalriTixAppTherapieStart.mp3";
        public readonly string EndSoundPath = "ZalriTixAppTherapieEnde.mp3";
        private readonly IAudioPlayerService _audioPlayerService;

        private int _playId;

        public RelaxationSoundViewModel()
        {
            _audioPlayerService = Splat.Locator.Current.GetService<IAudioPlayerService>();
            
            soundType = SoundType.Relaxation;
        }

        public override void Stop()
        {
            base.Stop();
        }

        protected override Task OnClose()
        {
            return base.OnClose();
        }

        protected override void OnStartedPlayingFirstTime()
        {
            base.OnStartedPlayingFirstTime();
            
            // The chime's play id replaces the one taken in StartPlayback, so CheckId now tracks
            // whether the chime still owns the player.
            _playId = _audioPlayerService.Prepare(StartSoundPath.GetPlatformSpecificSoundPath(), false, 0, 0);
            
            _audioPlayerService.Play();
        }

        protected override void OnFinishedPlaying()
        {
            base.OnFinishedPlaying();

            _audioPlayerService.Prepare(EndSoundPath.GetPlatformSpecificSoundPath(), false, 0, 0);
            
            _audioPlayerService.Play();
        }

        protected override void PausePlayback()
        {
            base.PausePlayback();
        }

        protected override void StartPlayback()
        {
            // A fresh id is taken on every start. On the first start, OnStartedPlayingFirstTime,
            // which the base calls, overwrites it with the start chime's id.
            _playId = _audioPlayerService.GetNewPlayId();
            base.StartPlayback();
        }

        protected override void CheckId()
        {
            if (!_audioPlayerService.IsPlayId(_playId))
                PausePlayback();
        }
    }
}
