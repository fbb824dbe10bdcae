/*
 * Three sound categories, also passed to the global progress calls that report sound times.
 */
namespace De.ZalriTix.Jalbevik.Core.Sound.Enums
{
    public enum SoundType
    {
        Sound,
        Relaxation,
        Meditation
    }
}
