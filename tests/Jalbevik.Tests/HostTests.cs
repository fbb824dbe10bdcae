using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Initialization.Pages;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Login.Pages;
using De.ZalriTix.Jalbevik.Core.Login.ViewModels;
using De.ZalriTix.Jalbevik.Core.Onboarding.Pages;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.Zalritix.Jalbevik.Identity.Client.Clients;
using De.Zalritix.Jalbevik.Identity.SwaggerClient;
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
        /// <summary>
        /// The app started in this process keeps its data in a folder of this test run; the app's
        /// services live as long as the process, so it is set once, before any start.
        /// </summary>
        [ModuleInitializer]
        internal static void UseNewDataFolder() =>
            Environment.SetEnvironmentVariable("JALBEVIK_DATA", Path.Combine(Path.GetTempPath(), $"jalbevik-{Guid.NewGuid():N}"));

        public HostTests()
        {
            _ = TestServer.Url;
        }

        /// <summary>
        /// Runs the start command in a process of its own, on the given data folder, until the
        /// page is shown; returns the pages printed.
        /// </summary>
        private static async Task<string> RunUntil(string dataFolder, string page)
        {
            var start = new ProcessStartInfo("dotnet", typeof(AppHost).Assembly.Location)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            start.Environment["JALBEVIK_DATA"] = dataFolder;
            using (var host = Process.Start(start))
            {
                try
                {
                    var pages = string.Empty;
                    var line = string.Empty;
                    var timeout = Task.Delay(TimeSpan.FromSeconds(90));
                    while (!line.StartsWith("[Page] " + page))
                    {
                        var read = host.StandardOutput.ReadLineAsync();
                        Assert.True(await Task.WhenAny(read, timeout) == read && read.Result != null, "The start stopped at: " + pages);
                        line = read.Result;
                        pages += line.StartsWith("[Page] ") ? line + Environment.NewLine : string.Empty;
                    }

                    host.StandardInput.WriteLine("quit");
                    Assert.True(host.WaitForExit(30000));
                    return pages;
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
        public async Task AFirstStartShowsOnboardingAfterInitialization()
        {
            var pages = await RunUntil(Path.Combine(Path.GetTempPath(), $"jalbevik-{Guid.NewGuid():N}"), nameof(OnboardingPage));

            Assert.StartsWith("[Page] " + nameof(InitializationPage), pages);
        }

        /// <summary>
        /// Once a user has logged in here, the next run asks for the login again, as the session
        /// ends with the app's process.
        /// </summary>
        [Fact]
        public async Task ARunAfterALoginShowsTheLoginPage()
        {
            using (var host = AppHost.Start())
            {
                await TestUser.LogIn(host);
            }

            var pages = await RunUntil(Environment.GetEnvironmentVariable("JALBEVIK_DATA"), nameof(LoginPage));

            Assert.StartsWith("[Page] " + nameof(InitializationPage), pages);
        }
    }

    /// <summary>
    /// A user of the app started in this process. The app keeps its session as long as the
    /// process, so a user logged in on an earlier start is still in.
    /// </summary>
    internal static class TestUser
    {
        /// <summary>
        /// Starts the app with nobody logged in: an earlier test's session would lead the start on
        /// through pages of its own.
        /// </summary>
        internal static AppHost StartLoggedOut()
        {
            Locator.Current.GetService<ILoginService>()?.Logout().Wait();
            return AppHost.Start();
        }

        /// <summary>
        /// Starts the app logged out and lets its start reach its first page: a start stopped on
        /// the way would push that page into the next test's app.
        /// </summary>
        internal static AppHost StartPastInitialization()
        {
            var host = StartLoggedOut();
            Assert.True(host.WaitUntil(() => !(host.CurrentPage is InitializationPage), TimeSpan.FromSeconds(90)));
            return host;
        }

        /// <summary>
        /// Lists the views on the console, as a person does, and gives the listing's lines.
        /// </summary>
        internal static List<string> ListViews(AppHost host)
        {
            host.Command("views");
            return host.Output.Reverse().TakeWhile(x => !x.StartsWith("[Views]")).Reverse().ToList();
        }

        /// <summary>
        /// Logs a new user in on the start's way to the login page: from the onboarding, or from
        /// the registration page once the onboarding was seen, or straight there once someone has
        /// logged in here before.
        /// </summary>
        internal static async Task LogIn(AppHost host)
        {
            Assert.True(host.WaitUntil(() => !(host.CurrentPage is InitializationPage), TimeSpan.FromSeconds(90)));
            if (host.OnMainThread(() => Locator.Current.GetService<ILoginService>().UserSessionValid))
            {
                return;
            }

            var email = $"user{Guid.NewGuid():N}@example.org";
            await new IdentityClient().RegisterUser(new UserRegistrationRequest { Email = email, Password = "Secret123!" });

            if (host.CurrentPage is OnboardingPage)
            {
                host.OnMainThread(() => ((OnboardingViewModel)host.CurrentPage.BindingContext).StartCommand.Execute(null));
                Assert.True(host.WaitUntil(() => host.CurrentPage is RegistrationPage));
            }

            if (host.CurrentPage is RegistrationPage)
            {
                host.OnMainThread(() => ((RegistrationViewModel)host.CurrentPage.BindingContext).LoginCommand.Execute(null));
            }

            Assert.True(host.WaitUntil(() => host.CurrentPage is LoginPage));
            host.OnMainThread(() =>
            {
                var login = (LoginViewModel)host.CurrentPage.BindingContext;
                login.Username = email;
                login.Password = "Secret123!";
                login.LoginCommand.Execute(null);
            });

            // After another user, the login asks before that user's data on the phone is replaced.
            Assert.True(host.WaitUntil(() => host.PendingDialog != null || !(host.CurrentPage is LoginPage)));
            if (host.PendingDialog != null)
            {
                host.Answer(Locator.Current.GetService<ITextProvider>().GetText("LoginDeleteDataConfirm"));
            }

            Assert.True(host.WaitUntil(() => !(host.CurrentPage is LoginPage)));
        }
    }
}
