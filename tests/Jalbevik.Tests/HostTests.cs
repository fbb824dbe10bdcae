using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Initialization.Pages;
using De.ZalriTix.Jalbevik.Core.Login.Pages;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Jalbevik.Host;
using Splat;
using Xunit;

namespace Jalbevik.Tests
{
    /// <summary>
    /// The start: the host launches 002's MainActivity, which loads the app.
    /// </summary>
    public class HostTests
    {
        public HostTests()
        {
            _ = TestServer.Url;
        }

        /// <summary>
        /// Runs the start command in a process of its own, with a data folder of its own, so that
        /// nothing of this process's earlier starts is there.
        /// </summary>
        [Fact]
        public async Task AFirstStartShowsOnboardingAfterInitialization()
        {
            var start = new ProcessStartInfo("dotnet", typeof(AppHost).Assembly.Location)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            start.Environment["JALBEVIK_DATA"] = Path.Combine(Path.GetTempPath(), $"jalbevik-{Guid.NewGuid():N}");
            using (var host = Process.Start(start))
            {
                try
                {
                    var pages = string.Empty;
                    var line = string.Empty;
                    var timeout = Task.Delay(TimeSpan.FromSeconds(90));
                    while (!line.StartsWith("[Page] OnboardingPage"))
                    {
                        var read = host.StandardOutput.ReadLineAsync();
                        Assert.True(await Task.WhenAny(read, timeout) == read && read.Result != null, "The start stopped at: " + pages);
                        line = read.Result;
                        pages += line.StartsWith("[Page] ") ? line + Environment.NewLine : string.Empty;
                    }

                    Assert.StartsWith("[Page] InitializationPage", pages);
                    host.StandardInput.WriteLine("quit");
                    Assert.True(host.WaitForExit(30000));
                }
                finally
                {
                    if (!host.HasExited)
                    {
                        host.Kill();
                    }
                }
            }
        }

        [Fact]
        public void AStartAfterALoginShowsTheLoginPage()
        {
            using (var host = AppHost.Start())
            {
                Assert.True(host.WaitUntil(() => !(host.CurrentPage is InitializationPage), TimeSpan.FromSeconds(90)));

                // As the account's log-out leaves the phone: the session ended, and the settings
                // keeping that someone has logged in here.
                host.OnMainThread(async () =>
                {
                    await Locator.Current.GetService<ILoginService>().Logout();
                    await Locator.Current.GetService<ISettingsService>().UpdateLoggedInBefore();
                });
            }

            using (var host = AppHost.Start())
            {
                Assert.True(host.WaitUntil(() => host.CurrentPage is LoginPage, TimeSpan.FromSeconds(90)));
            }
        }
    }
}
