// Stands in for the device: what Xamarin.Forms asks of a platform, without a screen to draw on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Jalbevik.Host
{
    internal sealed class HeadlessPlatformServices : IPlatformServices
    {
        private static readonly HttpClient HttpClient = new HttpClient();
        private readonly MainLoop _loop;
        private readonly Action _quit;
        private readonly HashSet<Timer> _timers = new HashSet<Timer>();

        public HeadlessPlatformServices(MainLoop loop, Action quit)
        {
            _loop = loop;
            _quit = quit;
        }

        public string RuntimePlatform => Device.Android;

        public bool IsInvokeRequired => !_loop.IsCurrent;

        /// <summary>
        /// Always Light in this stub, whereas a real Android device reports the theme the system is
        /// set to.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => _loop.Post(_ => action(), null);

        public Ticker CreateTicker() => new MainLoopTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(x => x.ToString("x2")));
            }
        }

        /// <summary>
        /// The type scale of an Android phone, in device-independent units.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro:
                    return 10;
                case NamedSize.Medium:
                    return 17;
                case NamedSize.Large:
                    return 22;
                case NamedSize.Body:
                case NamedSize.Subtitle:
                    return 16;
                case NamedSize.Header:
                    return 96;
                case NamedSize.Title:
                    return 24;
                case NamedSize.Caption:
                    return 12;
                default:
                    return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        /// <summary>
        /// The cancellation token is not passed on in this stub, so cancelling does not stop the
        /// download, unlike Android's services, which hand the token to the request.
        /// </summary>
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => HttpClient.GetStreamAsync(uri);

        public IIsolatedStorageFile GetUserStoreForApplication() => new AppStorage();

        /// <summary>
        /// In this stub the URI is only printed, whereas Android opens it by starting an activity
        /// for it.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine($"[Device] Open: {uri}");

        /// <summary>
        /// Nothing is drawn, so nothing has a size of its own.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);

        public void QuitApplication() => _quit();

        /// <summary>
        /// Calls back on the main thread after each interval while the callback returns true.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => _loop.Post(__ =>
            {
                if (callback())
                {
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                }
                else
                {
                    lock (_timers)
                    {
                        _timers.Remove(timer);
                    }

                    timer.Dispose();
                }
            }, null), null, Timeout.InfiniteTimeSpan, Timeout.InfiniteTimeSpan);
            lock (_timers)
            {
                _timers.Add(timer);
            }

            timer.Change(interval, Timeout.InfiniteTimeSpan);
        }
    }

    /// <summary>
    /// Sends the animation ticks, about sixty a second, on the main thread.
    /// </summary>
    internal sealed class MainLoopTicker : Ticker
    {
        private Timer _timer;

        /// <summary>
        /// True while an animation runs.
        /// </summary>
        public static bool IsTicking { get; private set; }

        protected override void EnableTimer()
        {
            IsTicking = true;
            // This stub uses a fixed 16 ms thread-pool timer, whereas Android's ticker is driven
            // by a ValueAnimator tied to the display's frames.
            _timer = new Timer(_ => Device.BeginInvokeOnMainThread(() => SendSignals()), null, 16, 16);
        }

        protected override void DisableTimer()
        {
            _timer?.Dispose();
            _timer = null;
            IsTicking = false;
        }
    }

    /// <summary>
    /// A phone of 1080 x 2340 pixels at 2.75 pixels a unit, held upright.
    /// </summary>
    internal sealed class HeadlessDeviceInfo : DeviceInfo
    {
        public HeadlessDeviceInfo()
        {
            CurrentOrientation = DeviceOrientation.Portrait;
        }

        public override Size PixelScreenSize => new Size(1080, 2340);

        public override Size ScaledScreenSize => new Size(PixelScreenSize.Width / ScalingFactor, PixelScreenSize.Height / ScalingFactor);

        public override double ScalingFactor => 2.75;
    }

    /// <summary>
    /// The platform's own styles: none.
    /// </summary>
    internal sealed class SystemResources : ISystemResourcesProvider
    {
        /// <summary>
        /// Empty in this stub, whereas Android's provider fills the dictionary with platform styles
        /// under the Device.Styles keys.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    /// <summary>
    /// The app's own storage: its files folder.
    /// </summary>
    internal sealed class AppStorage : IIsolatedStorageFile
    {

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Full(path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) =>
            Task.FromResult<Stream>(new FileStream(Full(path), mode, access));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
            Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));

        private static string Full(string path) => Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, path);
    }
}
