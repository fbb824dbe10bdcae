// Stand-in for Octane's VideoPlayer (a phone package): a plain Xamarin.Forms view that reports when its video has ended.
// A video plays, silently and unseen, for its length as an MP4 file's movie header gives it, or 3 seconds
// when the file gives none (as the server stand-in's empty videos).
using System;
using System.IO;
using System.Linq;
using System.Text;
using Octane.Xamarin.Forms.VideoPlayer.Events;
using Xamarin.Forms;

namespace Octane.Xamarin.Forms.VideoPlayer
{
    /// <summary>
    /// Plays the video file at <see cref="Source"/>. Nothing is shown here: with AutoPlay on, the
    /// video plays once its source is set, and the platform says when it has ended through
    /// <see cref="SendCompleted"/>.
    /// </summary>
    public class VideoPlayer : View
    {
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(string), typeof(VideoPlayer), propertyChanged: (view, _, __) => ((VideoPlayer)view).Play());

        public static readonly BindableProperty AutoPlayProperty =
            BindableProperty.Create(nameof(AutoPlay), typeof(bool), typeof(VideoPlayer), false, propertyChanged: (view, _, __) => ((VideoPlayer)view).Play());

        public static readonly BindableProperty DisplayControlsProperty =
            BindableProperty.Create(nameof(DisplayControls), typeof(bool), typeof(VideoPlayer), true);

        public static readonly BindableProperty FillModeProperty =
            BindableProperty.Create(nameof(FillMode), typeof(FillMode), typeof(VideoPlayer), FillMode.ResizeAspect);

        private static readonly TimeSpan UnknownLength = TimeSpan.FromSeconds(3);

        /// <summary>
        /// Counts the plays started, so that only the last one ends.
        /// </summary>
        private int _plays;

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

        /// <summary>
        /// Starts the video at its beginning when AutoPlay is on and a source is set; at its end, on
        /// the main thread, the platform says so, unless its page has been closed by then.
        /// </summary>
        private void Play()
        {
            var play = ++_plays;
            if (!AutoPlay || string.IsNullOrEmpty(Source))
            {
                return;
            }

            Device.StartTimer(ReadLength(Source) ?? UnknownLength, () =>
            {
                Element root = this;
                while (root.Parent != null)
                {
                    root = root.Parent;
                }

                if (play == _plays && root is Application)
                {
                    SendCompleted();
                }

                return false;
            });
        }

        /// <summary>
        /// Reads the length of an MP4 (or M4V) video from its movie header, the box 'mvhd' inside
        /// the box 'moov'; null when the path holds no such video.
        /// </summary>
        private static TimeSpan? ReadLength(string path)
        {
            if (!File.Exists(path))
            {
                return null;
            }

            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                var stream = reader.BaseStream;
                var end = stream.Length;
                while (end - stream.Position >= 8)
                {
                    var start = stream.Position;
                    var size = Number(reader, 4);
                    var box = Encoding.ASCII.GetString(reader.ReadBytes(4));
                    if (size == 1)
                    {
                        size = Number(reader, 8);
                    }

                    if (box == "moov")
                    {
                        // The boxes inside follow.
                        end = start + size;
                        continue;
                    }

                    if (box == "mvhd")
                    {
                        // Version 1 has 8-byte times, version 0 4-byte ones; the creation and
                        // modification times come before the time scale and the duration.
                        var wide = reader.ReadByte() == 1;
                        reader.ReadBytes(3 + (wide ? 16 : 8));
                        var scale = Number(reader, 4);
                        var duration = Number(reader, wide ? 8 : 4);
                        return scale == 0 ? (TimeSpan?)null : TimeSpan.FromSeconds((double)duration / scale);
                    }

                    if (size < 8)
                    {
                        return null;
                    }

                    stream.Position = start + size;
                }

                return null;
            }
        }

        /// <summary>
        /// Reads a big-endian unsigned number of the given bytes.
        /// </summary>
        private static long Number(BinaryReader reader, int bytes) => reader.ReadBytes(bytes).Aggregate(0L, (value, b) => value << 8 | b);
    }

    /// <summary>
    /// How the video fills the view.
    /// </summary>
    public enum FillMode
    {
        ResizeAspect
    }
}
