// Stand-in for Octane's VideoPlayer (a phone package): a plain Xamarin.Forms view that reports when its video has ended.
using System;
using Octane.Xamarin.Forms.VideoPlayer.Events;
using Xamarin.Forms;

namespace Octane.Xamarin.Forms.VideoPlayer
{
    /// <summary>
    /// Plays the video file at <see cref="Source"/>. Nothing is played here: the platform says
    /// when the video has ended through <see cref="SendCompleted"/>.
    /// </summary>
    public class VideoPlayer : View
    {
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(string), typeof(VideoPlayer));

        public static readonly BindableProperty AutoPlayProperty =
            BindableProperty.Create(nameof(AutoPlay), typeof(bool), typeof(VideoPlayer), false);

        public static readonly BindableProperty DisplayControlsProperty =
            BindableProperty.Create(nameof(DisplayControls), typeof(bool), typeof(VideoPlayer), true);

        public static readonly BindableProperty FillModeProperty =
            BindableProperty.Create(nameof(FillMode), typeof(FillMode), typeof(VideoPlayer), FillMode.ResizeAspect);

        public event EventHandler<VideoPlayerEventArgs> Completed;

        public string Source
        {
            get => (string)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public bool AutoPlay
        {
            get => (bool)GetValue(AutoPlayProperty);
            set => SetValue(AutoPlayProperty, value);
        }

        public bool DisplayControls
        {
            get => (bool)GetValue(DisplayControlsProperty);
            set => SetValue(DisplayControlsProperty, value);
        }

        public FillMode FillMode
        {
            get => (FillMode)GetValue(FillModeProperty);
            set => SetValue(FillModeProperty, value);
        }

        /// <summary>
        /// Called by the platform when the video has played to its end.
        /// </summary>
        public void SendCompleted()
        {
            Completed?.Invoke(this, new VideoPlayerEventArgs());
        }
    }

    /// <summary>
    /// How the video fills the view.
    /// </summary>
    public enum FillMode
    {
        ResizeAspect
    }
}
