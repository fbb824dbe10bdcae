/*
 * Marks the sound player so that its progress reports count as meditation.
 */
using De.ZalriTix.Jalbevik.Core.Sound.Enums;

namespace De.ZalriTix.Jalbevik.Core.Sound.ViewModels
{
    public class MeditationSoundViewModel : SoundPlayViewModel
    {
        public MeditationSoundViewModel()
        {
            soundType = SoundType.Meditation;
        }
    }
}
