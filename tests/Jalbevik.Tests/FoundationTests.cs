/*
 * Integration tests that start the app past initialization through TestUser and run service calls
 * on its main thread through the host. One test pushes a view model and checks the page and data
 * built from its parameters. The other inserts and reads back wishes and progress records. Each
 * host is disposed when its using block ends.
 */
using System;
using System.IO;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.MyAccount.Pages;
using De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyProgress.Enums;
using De.ZalriTix.Jalbevik.Core.MyProgress.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyProgress.Models;
using De.ZalriTix.Jalbevik.Core.MyWishes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyWishes.Models;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Enums;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels;
using Splat;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace Jalbevik.Tests
{
    /// <summary>
    /// What every screen rests on, in the started app: navigation from a view model to its page,
    /// and records kept through the CRUD base and its DAO.
    /// </summary>
    public class FoundationTests
    {
        public FoundationTests()
        {
            // The value is discarded; the property is read only so that it is evaluated before
            // each test body runs.
            _ = TestServer.Url;
        }

        [Fact]
        public void PushedViewModelGetsItsPageAndItsInitParameters()
        {
            using (var host = TestUser.StartPastInitialization())
            {
                host.OnMainThread(() => Locator.Current.GetService<INavigationService>()
                    .PushAsync<TextInWebviewViewModel>(new DocumentViewerViewModel.NavigationParameters(DocumentType.Imprint)));

                // The push does not finish synchronously, so the test polls until the page
                // switches; a false result fails the test.
                Assert.True(host.WaitUntil(() => host.CurrentPage is TextInWebviewPage));
                var viewModel = host.OnMainThread(() => ((TextInWebviewPage)host.CurrentPage).ViewModel);
                // The Imprint parameter is expected to pick the text for the key
                // MyAccountImpressum as the title.
                Assert.Equal(Locator.Current.GetService<ITextProvider>().GetText("MyAccountImpressum"), viewModel.Title);
                Assert.False(string.IsNullOrEmpty(Assert.IsType<HtmlWebViewSource>(viewModel.WebSource).Html));
            }
        }

        [Fact]
        public void RecordSavedThroughTheCrudServiceReadsBackAndATextIsKeptOnce()
        {
            using (var host = TestUser.StartPastInitialization())
            {
                var wishes = Locator.Current.GetService<IWishesService>();
                // The "N" format gives 32 hex digits without hyphens, so this text matches only
                // this run's records.
                var text = $"wish {Guid.NewGuid():N}";

                host.OnMainThread(() => wishes.InsertAsync(new WishModel { Text = text }));
                // The same text is inserted twice, and Single below fails if both were stored.
                host.OnMainThread(() => wishes.InsertAsync(new WishModel { Text = text }));

                var saved = Assert.Single(host.OnMainThread(() => wishes.LoadAllAsync()), x => x.Text == text);
                Assert.Equal(text, host.OnMainThread(() => wishes.LoadByIdAsync(saved.Id)).Text);
                Assert.True(File.Exists(Path.Combine(FileSystem.AppDataDirectory, "Jalbevik.db")));

                // A stored mood record is kept by the next load.
                var myProgress = Locator.Current.GetService<IMyProgressService>();
                host.OnMainThread(() => myProgress.InsertAsync(new MyProgressModel { Date = new DateTime(2020, 1, 1), Wellbeing = Wellbeing.Neutral }));
                // Contains, unlike Single above, also passes when several records share this date.
                Assert.Contains(host.OnMainThread(() => myProgress.LoadAllAsync()), x => x.Date == new DateTime(2020, 1, 1));
            }
        }
    }
}
