using Android.Provider;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;

namespace De.ZalriTix.Jalbevik.Droid.Services
{
    /// <summary>
    /// Reads the system's animator duration scale; a scale of 0 means the user turned animations
    /// off.
    /// </summary>
    public class AnimationService : IAnimationService
    {
        public bool GetIsSystemAnimationEnabled()
        {
            return Settings.Global.GetFloat(Xamarin.Essentials.Platform.CurrentActivity.ContentResolver, Settings.Global.AnimatorDurationScale, 1f) != 0f;
        }
    }
}
