using Android.Provider;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Droid.Services
{
    /// <summary>
    /// Reads the device's animator duration scale; it is 0 when animations are turned off in the
    /// device settings.
    /// </summary>
    public class AnimationService : IAnimationService
    {
        public bool GetIsSystemAnimationEnabled()
        {
            return Settings.Global.GetFloat(Platform.AppContext.ContentResolver, Settings.Global.AnimatorDurationScale, 1f) > 0;
        }
    }
}
