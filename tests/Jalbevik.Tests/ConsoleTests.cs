using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Navigation.ViewModels;
using De.ZalriTix.Jalbevik.Core.Onboarding.Pages;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.Zalritix.Jalbevik.Identity.Client.Clients;
using De.Zalritix.Jalbevik.Identity.SwaggerClient;
using Jalbevik.Host;
using Rg.Plugins.Popup.Services;
using Splat;
using Xunit;

namespace Jalbevik.Tests
{
    /// <summary>
    /// The host's console as a person uses it: the views of the screen listed with their numbers,
    /// typed into and tapped.
    /// </summary>
    public class ConsoleTests : IDisposable
    {
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(60);
        private readonly AppHost _host;

        public ConsoleTests()
        {
            _ = TestServer.Url;
            _host = TestUser.StartPastInitialization();
        }

        public void Dispose()
        {
            _host.Dispose();
            Assert.Empty(_host.Crashes);
        }

        private static string Text(string key) => Locator.Current.GetService<ITextProvider>().GetText(key);

        /// <summary>
        /// Lists the views until one matches the pattern; gives the numbers of those that do.
        /// </summary>
        private string[] Numbers(string pattern)
        {
            for (var end = DateTime.UtcNow + Wait; DateTime.UtcNow < end; Thread.Sleep(200))
            {
                var lines = TestUser.ListViews(_host).Where(x => Regex.IsMatch(x, pattern));
                if (lines.Any())
                {
                    return lines.Select(x => Regex.Match(x, @"#\d+").Value).ToArray();
                }

                // The start's own navigation after a login may lay its notices (update notes) over
                // tabs opened behind it: they are put aside, so that it goes no further.
                if (_host.Output.Last(x => x.StartsWith("[Views]")).StartsWith("[Views] InfoPopupPage"))
                {
                    _host.OnMainThread(() => PopupNavigation.Instance.PopAllAsync());
                }
            }

            Assert.Fail($"No view matches {pattern}:\n" + string.Join("\n", _host.Output.TakeLast(20)));
            return null;
        }

        private string Number(string pattern) => Numbers(pattern)[0];

        private static string Shows(string key) => Regex.Escape(Text(key));

        [Fact]
        public void TheRegistrationIsTypedTickedAndSent()
        {
            // The registration: past the onboarding, or from the login page's tab.
            _host.Command(Text(_host.CurrentPage is OnboardingPage ? "OnboardingCarouselSkipLabel" : "SharedRegister"));
            Assert.True(_host.WaitUntil(() => _host.CurrentPage is RegistrationPage, Wait));

            // The terms' link shows their document's text.
            _host.Command(Number($"Link: {Shows("MyAccountTermsOfConditionsTitel")}"));
            Assert.True(_host.WaitUntil(() => _host.Output.Any(x => x.StartsWith("[Page] TextInWebviewPage") && x.EndsWith(": Allgemeine Geschäftsbedingungen Die Bedingungen, zu denen die App genutzt wird.")), Wait));
            _host.Command("back");
            Assert.True(_host.WaitUntil(() => _host.CurrentPage is RegistrationPage, Wait));

            var email = $"user{Guid.NewGuid():N}@example.org";
            _host.Command($"{Number($"Editor: \"{Shows("SharedEmailaddress")}\"")} {email}");
            _host.Command($"{Number("Entry: \"\"")} Secret123!");
            _host.Command($"{Number($"Entry: \"{Shows("SharedPassword")}\"")} Secret123!");
            var checkboxes = Numbers("Tap: Checkbox_eckig.png");
            _host.Command(checkboxes[0]);
            _host.Command(checkboxes[1]);
            // The tab at the top shows the same text, but lets touches through to the page.
            _host.Command(Text("SharedRegister"));

            // An earlier user's data on this phone is replaced only when the user agrees.
            Assert.True(_host.WaitUntil(() => _host.PendingDialog != null || _host.CurrentPage is RegistrationConfirmationPage, Wait));
            if (_host.PendingDialog != null)
            {
                _host.Command(Text("RegisterDeleteDataConfirm"));
            }

            Assert.True(_host.WaitUntil(() => _host.CurrentPage is RegistrationConfirmationPage, Wait));
            Assert.Contains(_host.Output, x => x.Contains($"confirmation e-mail to {email}: "));
        }

        /// <summary>
        /// The main tabs, which the licence check keeps closed, are opened directly.
        /// </summary>
        [Fact]
        public async Task TheMyJalbevikListShowsItsItemsAndOpensTheOneTapped()
        {
            var email = $"user{Guid.NewGuid():N}@example.org";
            await new IdentityClient().RegisterUser(new UserRegistrationRequest { Email = email, Password = "Secret123!" });
            Assert.True(_host.OnMainThread(() => Locator.Current.GetService<ILoginService>().Login(email, "Secret123!")));
            _host.OnMainThread(() => Locator.Current.GetService<INavigationService>().PushAsync<TabbedMainViewModel>());

            Number($@"^#\d+ Item: Hilfen.png \| {Shows("MyJalbevikMyHelpers")}$");
            _host.Command(Number($"Tap: Uebungen.png \\| {Shows("MyJalbevikMyTraining")}$"));
            Assert.True(_host.WaitUntil(() => _host.CurrentPage is ModulesOverviewPage, Wait));
            Number($@"^#\d+ Item: {Regex.Escape(string.Format(Text("MyProgressExerciseLevelSmall"), 1))} \| Expand.png$");
        }
    }
}
