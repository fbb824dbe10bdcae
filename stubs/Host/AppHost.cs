// Stands in for the device: the phone itself. It sets up the headless platform, launches 002's main
// activity on the main thread and lets a person, or a test, look at the screen and tap.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using ReactiveUI;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Application = Xamarin.Forms.Application;

namespace Jalbevik.Host
{
    /// <summary>
    /// The running app on the headless phone. Start it, look at <see cref="CurrentPage"/> and
    /// <see cref="PendingDialog"/>, act on the main thread, and stop it; one runs at a time.
    /// </summary>
    public sealed class AppHost : IDisposable
    {
        private static readonly ConsoleRecorder Recorder = ConsoleRecorder.Install();

        /// <summary>
        /// The main thread of the app's process: it runs on from one start to the next, as a phone's
        /// does while the process lives, so that work an earlier start left goes on.
        /// </summary>
        private static readonly MainLoop Loop = new MainLoop(ex => _current?.OnUnhandledException(ex));

        private static AppHost _current;
        private readonly Dialogs _dialogs;
        private readonly ManualResetEventSlim _stopped = new ManualResetEventSlim();
        private readonly List<Exception> _crashes = new List<Exception>();
        private Screen _screen;

        private AppHost()
        {
            _dialogs = new Dialogs();
        }

        public Application App { get; private set; }

        /// <summary>
        /// The innermost page on screen.
        /// </summary>
        public Page CurrentPage => OnMainThread(() => _screen.CurrentPage);

        public Dialog PendingDialog => _dialogs.Pending;

        /// <summary>
        /// The lines printed since the start: pages, dialogs and the device's actions.
        /// </summary>
        public IReadOnlyList<string> Output => Recorder.Lines;

        /// <summary>
        /// Exceptions nothing caught on the main thread, where a phone's app would have crashed.
        /// </summary>
        public IReadOnlyList<Exception> Crashes
        {
            get
            {
                lock (_crashes)
                {
                    return _crashes.ToList();
                }
            }
        }

        /// <summary>
        /// Sets up the platform and launches the main launcher activity of 002 (or the given one),
        /// which loads the app; then the app starts.
        /// </summary>
        public static AppHost Start(Type launcherActivity = null)
        {
            Recorder.Clear();
            var host = _current = new AppHost();
            host.OnMainThread(() =>
            {
                Device.PlatformServices = new HeadlessPlatformServices(Loop, () => host.Stop());
                Device.Info = new HeadlessDeviceInfo();
                DependencyService.Register<ISystemResourcesProvider, SystemResources>();
                RxApp.MainThreadScheduler = new SynchronizationContextScheduler(Loop);

                var launcher = launcherActivity ?? FindLauncher();
                ((Activity)Activator.CreateInstance(launcher)).PerformCreate(new Intent(Android.App.Application.Context, launcher), null);

                host.App = Application.Current;
                host._screen = new Screen(host.App, action => Loop.Post(_ => action(), null));
                Loop.Ran += host.OnRan;
                host.App.SendStart();
                host._screen.Refresh();
            });
            return host;
        }

        public void OnMainThread(Action action) => Loop.Send(_ => action(), null);

        public T OnMainThread<T>(Func<T> func)
        {
            var result = default(T);
            Loop.Send(_ => result = func(), null);
            return result;
        }

        /// <summary>
        /// Runs the function on the main thread and waits for the task it returns.
        /// </summary>
        public T OnMainThread<T>(Func<Task<T>> func) => OnMainThread<Task<T>>(func).GetAwaiter().GetResult();

        /// <summary>
        /// Runs the function on the main thread and waits for the task it returns.
        /// </summary>
        public void OnMainThread(Func<Task> func) => OnMainThread<Task>(func).GetAwaiter().GetResult();

        /// <summary>
        /// Checks the condition on the main thread until it holds; returns false when the time is up.
        /// </summary>
        public bool WaitUntil(Func<bool> condition, TimeSpan? timeout = null)
        {
            var end = DateTime.UtcNow + (timeout ?? TimeSpan.FromSeconds(30));
            while (!OnMainThread(condition))
            {
                if (DateTime.UtcNow > end)
                {
                    return false;
                }

                Thread.Sleep(50);
            }

            return true;
        }

        /// <summary>
        /// Answers the pending dialog as a user's tap: a button's text, or for a prompt the text
        /// typed in.
        /// </summary>
        public void Answer(string reply) => OnMainThread(() => _dialogs.Answer(reply));

        /// <summary>
        /// Whether the gallery or the camera is open, asking which photo to pick.
        /// </summary>
        public bool PhotoAsked => OnMainThread(() => Xamarin.Essentials.MediaPicker.IsOpen);

        /// <summary>
        /// Picks the photo in the open gallery or camera as a user's choice: a picture file's path,
        /// or empty for none.
        /// </summary>
        public void PickPhoto(string path) => OnMainThread(() => Xamarin.Essentials.MediaPicker.Choose(path));

        /// <summary>
        /// Taps the action of the toast shown by its text; returns false when no toast shown has it.
        /// </summary>
        public bool TapToast(string text) => OnMainThread(() => Acr.UserDialogs.UserDialogs.TapToastAction(text));

        /// <summary>
        /// Taps the button or tappable view showing the text on the current page, or on the top
        /// popup while one is shown; returns false when there is none that takes input.
        /// </summary>
        public bool Tap(string text) => OnMainThread(() => _screen.Tap(text));

        /// <summary>
        /// Taps the n-th notification in the shade, counted from the top (the latest); returns false
        /// when fewer are shown.
        /// </summary>
        public bool OpenNotification(int number = 1) =>
            OnMainThread(() => ((NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService)).Open(number));

        /// <summary>
        /// The back button: it closes an action sheet unanswered; else the top popup or the page may
        /// handle it, else the popup is closed or the top page is popped.
        /// </summary>
        public void Back() => OnMainThread(() =>
        {
            if (_dialogs.Back())
            {
                return;
            }

            var popup = PopupNavigation.Instance.PopupStack.LastOrDefault();
            if (popup != null)
            {
                if (!popup.SendBackButtonPressed())
                {
                    PopupNavigation.Instance.PopAsync();
                }

                return;
            }

            var modal = App.NavigationProxy.ModalStack.LastOrDefault();
            if (!(modal ?? App.MainPage).SendBackButtonPressed() && modal != null)
            {
                App.MainPage.Navigation.PopModalAsync();
            }
        });

        /// <summary>
        /// The app goes to the background.
        /// </summary>
        public void Sleep() => OnMainThread(() => App.SendSleep());

        /// <summary>
        /// The app comes back to the foreground.
        /// </summary>
        public void Resume() => OnMainThread(() => App.SendResume());

        /// <summary>
        /// Closes the app: it goes to sleep, its popups close, and the screen no longer shows it.
        /// </summary>
        public void Stop()
        {
            if (_stopped.IsSet)
            {
                return;
            }

            try
            {
                Sleep();
                WaitUntilIdle();
            }
            finally
            {
                _stopped.Set();
                // The closed app's popups go with it: the next start shows none of them.
                OnMainThread(() => Rg.Plugins.Popup.Services.PopupNavigation.Clear());
                Loop.Ran -= OnRan;
                _screen?.Detach();
                _dialogs.Detach();
            }
        }

        public void Dispose() => Stop();

        /// <summary>
        /// The app's services outlive a run in this process, so what the main thread still has to
        /// do (an animation, the rest of a navigation) is let finish, for at most five seconds,
        /// before the next start.
        /// </summary>
        private void WaitUntilIdle()
        {
            var end = DateTime.UtcNow + TimeSpan.FromSeconds(5);
            while (!Loop.IsCurrent && (!Loop.IsIdle || MainLoopTicker.IsTicking) && DateTime.UtcNow < end)
            {
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs until the app is closed, taking lines typed on the console: the answer to the dialog
        /// shown, else a text to tap, or views, #n [text], back, page, notification [n], sleep,
        /// resume, quit.
        /// </summary>
        public void Run()
        {
            Console.WriteLine("[Host] Type the answer to a dialog, a text on the page to tap it, or: views, #n, #n <text>, #n \"\", #n long, back, page, notification [n], sleep, resume, quit.");
            new Thread(ReadConsole) { IsBackground = true }.Start();
            _stopped.Wait();
        }

        private static Type FindLauncher() =>
            typeof(De.ZalriTix.Jalbevik.Droid.Resource).Assembly.GetTypes()
                .FirstOrDefault(x => x.GetCustomAttribute<ActivityAttribute>()?.MainLauncher ?? false)
            ?? throw new InvalidOperationException("002 has no main launcher activity.");

        private void ReadConsole()
        {
            string line;
            while (!_stopped.IsSet && (line = Console.ReadLine()) != null)
            {
                try
                {
                    Command(line.Trim());
                }
                catch (Exception ex) when (ex is ArgumentException || ex is InvalidOperationException)
                {
                    Console.WriteLine($"[Host] {ex.Message}");
                }
            }
        }

        /// <summary>
        /// Takes a line typed on the console, as <see cref="Run"/> does.
        /// </summary>
        public void Command(string line)
        {
            if (PendingDialog != null && line != "quit" && !(line == "back" && PendingDialog.Kind == "ActionSheet"))
            {
                Answer(line);
                return;
            }

            if (PhotoAsked)
            {
                PickPhoto(line);
                return;
            }

            if (TapToast(line))
            {
                return;
            }

            switch (line)
            {
                case "back":
                    Back();
                    break;
                case "page":
                    OnMainThread(() => Screen.Print(_screen.TouchedPage, _screen.TouchedPage == _screen.CurrentPage ? "[Page]" : "[Popup]"));
                    break;
                case "views":
                    OnMainThread(() => _screen.PrintViews());
                    break;
                case "sleep":
                    Sleep();
                    break;
                case "resume":
                    Resume();
                    break;
                case "quit":
                    Stop();
                    break;
                case "":
                    break;
                default:
                    if (line.StartsWith("notification") && int.TryParse(line == "notification" ? "1" : line.Substring("notification ".Length), out var number))
                    {
                        if (!OpenNotification(number))
                        {
                            Console.WriteLine($"[Host] No notification {number} is shown.");
                        }
                    }
                    else if (Regex.Match(line, @"^#(\d+)(?: (.+))?$") is var view && view.Success)
                    {
                        OnMainThread(() => _screen.Act(int.Parse(view.Groups[1].Value), view.Groups[2].Success ? view.Groups[2].Value : null));
                    }
                    else if (!Tap(line))
                    {
                        Console.WriteLine($"[Host] Nothing to tap shows \"{line}\".");
                    }

                    break;
            }
        }

        private void OnRan() => _screen?.Refresh();

        private void OnUnhandledException(Exception ex)
        {
            lock (_crashes)
            {
                _crashes.Add(ex);
            }

            Console.WriteLine($"[Host] Unhandled exception on the main thread: {ex}");
        }

        /// <summary>
        /// Keeps what is printed on the console, line by line, while passing it on.
        /// </summary>
        private sealed class ConsoleRecorder : TextWriter
        {
            private readonly TextWriter _console;
            private readonly List<string> _lines = new List<string>();
            private readonly StringBuilder _line = new StringBuilder();

            private ConsoleRecorder(TextWriter console)
            {
                _console = console;
            }

            public override Encoding Encoding => _console.Encoding;

            public IReadOnlyList<string> Lines
            {
                get
                {
                    lock (_lines)
                    {
                        return _lines.ToList();
                    }
                }
            }

            public static ConsoleRecorder Install()
            {
                var recorder = new ConsoleRecorder(Console.Out);
                Console.SetOut(recorder);
                return recorder;
            }

            public void Clear()
            {
                lock (_lines)
                {
                    _lines.Clear();
                }
            }

            public override void Write(char value)
            {
                _console.Write(value);
                Record(value.ToString());
            }

            public override void Write(string value)
            {
                _console.Write(value);
                Record(value ?? string.Empty);
            }

            private void Record(string text)
            {
                lock (_lines)
                {
                    foreach (var c in text)
                    {
                        if (c == '\n')
                        {
                            _lines.Add(_line.ToString().TrimEnd('\r'));
                            _line.Clear();
                        }
                        else
                        {
                            _line.Append(c);
                        }
                    }
                }
            }
        }
    }
}
