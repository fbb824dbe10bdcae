// Stands in for the device: a media player that plays silently, keeping time as a phone's would, and
// the metadata reader; both read the length of a sound from its RIFF/WAVE header.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Java.Lang;
using Xamarin.Forms;

namespace Android.Media
{
    public enum MetadataKey
    {
        Duration = 9
    }

    public class MediaMetadataRetriever : Java.Lang.Object
    {
        private int _duration;

        /// <summary>
        /// Throws IllegalArgumentException for a path that holds no readable sound.
        /// </summary>
        public void SetDataSource(string path)
        {
            _duration = SoundFile.ReadDuration(path) ?? throw new IllegalArgumentException("setDataSource failed: " + path);
        }

        public string ExtractMetadata(MetadataKey keyCode) => keyCode == MetadataKey.Duration ? _duration.ToString() : null;
    }

    /// <summary>
    /// Follows the states of a phone's media player: Idle, Initialized (a source set), Prepared,
    /// Started, Paused, Stopped, PlaybackCompleted and End (released); a call that its state does not allow throws
    /// IllegalStateException. While started, its position runs with the clock, and at the end it
    /// raises Completion on the main thread.
    /// </summary>
    public class MediaPlayer : Java.Lang.Object
    {
        private enum State
        {
            Idle,
            Initialized,
            Prepared,
            Started,
            Paused,
            Stopped,
            PlaybackCompleted,
            End
        }

        private readonly object _lock = new object();
        private readonly Stopwatch _clock = new Stopwatch();
        private State _state;
        private string _path;
        private int _duration;
        private int _position;
        private Timer _endTimer;
        private int _run;

        public event EventHandler Completion;

        /// <summary>
        /// The silent player never fails while playing, so it raises no error.
        /// </summary>
        public event EventHandler Error
        {
            add { }
            remove { }
        }

        public bool IsPlaying
        {
            get
            {
                lock (_lock)
                {
                    return _state == State.Started;
                }
            }
        }

        public int Duration
        {
            get
            {
                lock (_lock)
                {
                    Require("getDuration", State.Prepared, State.Started, State.Paused, State.Stopped, State.PlaybackCompleted);
                    return _duration;
                }
            }
        }

        public int CurrentPosition
        {
            get
            {
                lock (_lock)
                {
                    return Position();
                }
            }
        }

        public void Reset()
        {
            lock (_lock)
            {
                Halt();
                _state = State.Idle;
                _path = null;
                _position = 0;
            }
        }

        /// <summary>
        /// The player is silent, so its volume changes nothing that can be heard.
        /// </summary>
        public void SetVolume(float leftVolume, float rightVolume)
        {
        }

        /// <summary>
        /// Throws Java.IO.IOException when no file is at the path.
        /// </summary>
        public void SetDataSource(string path)
        {
            lock (_lock)
            {
                Require("setDataSource", State.Idle);
                if (!File.Exists(path))
                {
                    throw new Java.IO.IOException("setDataSource failed: " + path);
                }

                _path = path;
                _state = State.Initialized;
            }
        }

        /// <summary>
        /// Throws Java.IO.IOException when the file holds no readable sound.
        /// </summary>
        public void Prepare()
        {
            lock (_lock)
            {
                Require("prepare", State.Initialized, State.Stopped);
                _duration = SoundFile.ReadDuration(_path) ?? throw new Java.IO.IOException("Prepare failed.: status=0x1");
                _position = 0;
                _state = State.Prepared;
            }
        }

        public void Start()
        {
            lock (_lock)
            {
                Require("start", State.Prepared, State.Started, State.Paused, State.PlaybackCompleted);
                if (_state == State.Started)
                {
                    return;
                }

                if (_state == State.PlaybackCompleted)
                {
                    _position = 0;
                }

                Run();
            }
        }

        public void Pause()
        {
            lock (_lock)
            {
                Require("pause", State.Started, State.Paused, State.PlaybackCompleted);
                if (_state == State.Started)
                {
                    Halt();
                    _state = State.Paused;
                }
            }
        }

        public void Stop()
        {
            lock (_lock)
            {
                Require("stop", State.Prepared, State.Started, State.Paused, State.Stopped, State.PlaybackCompleted);
                Halt();
                _state = State.Stopped;
            }
        }

        /// <summary>
        /// A released player allows no further call.
        /// </summary>
        public void Release()
        {
            lock (_lock)
            {
                Halt();
                _state = State.End;
            }
        }

        public void SeekTo(int msec)
        {
            lock (_lock)
            {
                Require("seekTo", State.Prepared, State.Started, State.Paused, State.PlaybackCompleted);
                var playing = _state == State.Started;
                Halt();
                _position = System.Math.Max(0, System.Math.Min(msec, _duration));
                if (playing)
                {
                    Run();
                }
            }
        }

        private void Require(string call, params State[] allowed)
        {
            if (Array.IndexOf(allowed, _state) < 0)
            {
                throw new IllegalStateException($"{call} called in state {_state}");
            }
        }

        private int Position() =>
            _state == State.Started ? (int)System.Math.Min(_duration, _position + _clock.ElapsedMilliseconds) : _position;

        /// <summary>
        /// Starts the clock from the current position, with a timer for the end of the sound.
        /// </summary>
        private void Run()
        {
            _state = State.Started;
            _clock.Restart();
            var run = ++_run;
            _endTimer = new Timer(_ => Complete(run), null, _duration - _position, Timeout.Infinite);
        }

        /// <summary>
        /// Keeps the position reached and stops the clock and end timer.
        /// </summary>
        private void Halt()
        {
            _position = Position();
            _clock.Reset();
            _run++;
            _endTimer?.Dispose();
            _endTimer = null;
        }

        private void Complete(int run)
        {
            lock (_lock)
            {
                // A timer of a run that was paused, sought or stopped before it fired is stale.
                if (run != _run)
                {
                    return;
                }

                Halt();
                _position = _duration;
                _state = State.PlaybackCompleted;
            }

            Device.BeginInvokeOnMainThread(() => Completion?.Invoke(this, EventArgs.Empty));
        }
    }

    /// <summary>
    /// Reads the length of a RIFF/WAVE sound from its header, whatever the file's extension.
    /// </summary>
    internal static class SoundFile
    {
        /// <summary>
        /// Returns the length in milliseconds, or null when the path holds no such sound.
        /// </summary>
        internal static int? ReadDuration(string path)
        {
            if (!File.Exists(path))
            {
                return null;
            }

            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                var stream = reader.BaseStream;
                if (stream.Length < 12 || Tag(reader) != "RIFF" || reader.ReadInt32() < 0 || Tag(reader) != "WAVE")
                {
                    return null;
                }

                var byteRate = 0;
                while (stream.Length - stream.Position >= 8)
                {
                    var chunk = Tag(reader);
                    var size = reader.ReadUInt32();
                    var next = stream.Position + size + (size & 1);
                    if (chunk == "fmt " && size >= 16)
                    {
                        // Format tag, channels and sample rate come before the byte rate.
                        reader.ReadBytes(8);
                        byteRate = reader.ReadInt32();
                    }
                    else if (chunk == "data" && byteRate > 0)
                    {
                        return (int)(size * 1000L / byteRate);
                    }

                    stream.Position = next;
                }

                return null;
            }
        }

        private static string Tag(BinaryReader reader) => Encoding.ASCII.GetString(reader.ReadBytes(4));
    }
}
