// Stands in for the device: Xamarin.Essentials' Android hooks, the current activity and the app's context.
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Activity CurrentActivity { get; private set; }

        public static Context AppContext => Application.Context;

        /// <summary>
        /// Called by the activity as it is created; it becomes the current one.
        /// </summary>
        public static void Init(Activity activity, Bundle bundle)
        {
            CurrentActivity = activity;
        }
    }
}
