// Stand-in for Octane's VideoPlayerEventArgs (a phone package).
using System;

namespace Octane.Xamarin.Forms.VideoPlayer.Events
{
    public class VideoPlayerEventArgs : EventArgs
    {
    }
}
