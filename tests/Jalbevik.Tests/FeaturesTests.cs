using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using De.Zalritix.Jalbevik.Identity.Client.Clients;
using De.Zalritix.Jalbevik.Identity.SwaggerClient;
using De.Zalritix.Jalbevik.Payment.Client.Services;
using De.Zalritix.Jalbevik.Payment.SwaggerClient;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Common.ViewModels;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Interfaces;
using De.ZalriTix.Jalbevik.Core.Initialization.Pages;
using De.ZalriTix.Jalbevik.Core.Introduction.Helper;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels;
using De.ZalriTix.Jalbevik.Core.IntroductionNextSteps.ViewModels;
using De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels;
using De.ZalriTix.Jalbevik.Core.IntroductionSound.ViewModels;
using De.ZalriTix.Jalbevik.Core.Knowledge.Interfaces;
using De.ZalriTix.Jalbevik.Core.Knowledge.ViewModels;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.MyJalbevik.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyProgress.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.ViewModels;
using De.ZalriTix.Jalbevik.Core.Onboarding.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.PopUps.Container;
using De.ZalriTix.Jalbevik.Core.PopUps.Interfaces;
using De.ZalriTix.Jalbevik.Core.PopUps.ViewModels;
using De.ZalriTix.Jalbevik.Core.Relaxation.Enums;
using De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Reminder.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Sample.ViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using De.ZalriTix.Jalbevik.Core.Sound.ViewModels;
using Jalbevik.Host;
using Rg.Plugins.Popup.Services;
using Splat;
using Xamarin.Forms;
using Xunit;

namespace Jalbevik.Tests
{
    /// <summary>
    /// Relaxation, sounds, knowledge, reminders and check-ins, the introduction courses, popups and
    /// the sample pages, driven from the host's start as a signed-in user's taps would. The main
    /// tabs stay behind the licence check (the licence server refuses), so they are opened
    /// directly.
    /// </summary>
    public class FeaturesTests
    {
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

        public FeaturesTests()
        {
            _ = TestServer.Url;
        }

        private static T Get<T>() => Locator.Current.GetService<T>();

        private static string Text(string key) => Get<ITextProvider>().GetText(key);

        /// <summary>
        /// Starts the app and signs a new, confirmed user in, as the login page does.
        /// </summary>
        private static AppHost StartSignedIn()
        {
            var host = TestUser.StartLoggedOut();
            Assert.True(host.WaitUntil(() => host.CurrentPage != null && !(host.CurrentPage is InitializationPage), TimeSpan.FromSeconds(90)));

            var email = $"user{Guid.NewGuid():N}@example.org";
            new IdentityClient().RegisterUser(new UserRegistrationRequest { Email = email, Password = "Secret123!" }).GetAwaiter().GetResult();
            var link = Regex.Match(string.Join("\n", host.Output), $@"confirmation e-mail to {Regex.Escape(email)}: (\S+)").Groups[1].Value;
            new HttpClient().GetAsync(link).GetAwaiter().GetResult();
            Assert.True(host.OnMainThread(() => Get<ILoginService>().Login(email, "Secret123!")));
            return host;
        }

        /// <summary>
        /// Opens the main tabs, which the licence check keeps closed, and shows the given tab.
        /// </summary>
        private static TViewModel OpenTab<TViewModel>(AppHost host, TabType tab) where TViewModel : BaseViewModel
        {
            host.OnMainThread(() => Get<INavigationService>().PushAsync<TabbedMainViewModel>());
            Assert.True(host.WaitUntil(() => Get<INavigationService>().TabbedPresenter != null, Wait));
            host.OnMainThread(() => Get<INavigationService>().TabbedPresenter.PresentTab(tab));
            return Shown<TViewModel>(host);
        }

        /// <summary>
        /// Waits until the page of the view model is on screen and gives its view model.
        /// </summary>
        private static TViewModel Shown<TViewModel>(AppHost host) where TViewModel : BaseViewModel
        {
            Assert.True(host.WaitUntil(() => host.CurrentPage is BasePage<TViewModel>, Wait), $"{typeof(TViewModel).Name} not shown, but {host.CurrentPage}");
            return host.OnMainThread(() => ((BasePage<TViewModel>)host.CurrentPage).ViewModel);
        }

        private static void Execute(AppHost host, ICommand command, object parameter = null) => host.OnMainThread(() => command.Execute(parameter));

        /// <summary>
        /// Taps, as on the console, the view that the screen's list of views shows as given.
        /// </summary>
        private static void TapView(AppHost host, string shows)
        {
            var view = TestUser.ListViews(host).LastOrDefault(x => x.EndsWith(" " + shows));
            Assert.True(view != null, $"No view shows {shows}");
            host.Command(view.Trim().Split(' ')[0]);
        }

        /// <summary>
        /// Answers the dialog on screen, waiting for it first.
        /// </summary>
        private static void Answer(AppHost host, string reply)
        {
            Assert.True(host.WaitUntil(() => host.PendingDialog != null, Wait), "No dialog shown");
            host.Answer(reply);
        }

        /// <summary>
        /// Checks the condition from the test's thread until it holds, for stored state the app
        /// writes in the background.
        /// </summary>
        private static bool Eventually(Func<bool> condition)
        {
            var end = DateTime.UtcNow + Wait;
            while (!condition())
            {
                if (DateTime.UtcNow > end)
                {
                    return false;
                }

                Thread.Sleep(100);
            }

            return true;
        }

        /// <summary>
        /// The next whole minute at least ten seconds ahead, as a time prompt takes it.
        /// </summary>
        private static DateTime NextMinute()
        {
            var next = DateTime.Now.AddSeconds(10);
            return next.Date.AddHours(next.Hour).AddMinutes(next.Minute + 1);
        }

        /// <summary>
        /// Waits for the popup on top of the popup stack and gives its view model.
        /// </summary>
        private static TViewModel Popup<TViewModel>(AppHost host) where TViewModel : class
        {
            Assert.True(host.WaitUntil(() => PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext is TViewModel, Wait), $"No {typeof(TViewModel).Name} popup");
            return host.OnMainThread(() => (TViewModel)PopupNavigation.Instance.PopupStack.Last().BindingContext);
        }

        /// <summary>
        /// Waits until the popup of the view model has left the popup stack.
        /// </summary>
        private static void Closed(AppHost host, object popupViewModel) =>
            Assert.True(host.WaitUntil(() => PopupNavigation.Instance.PopupStack.All(x => x.BindingContext != popupViewModel), Wait), "Popup not closed");

        /// <summary>
        /// Opens the page of the view model directly and gives its view model.
        /// </summary>
        private static TViewModel Push<TViewModel>(AppHost host) where TViewModel : BaseViewModel
        {
            host.OnMainThread(() => Get<INavigationService>().PushAsync<TViewModel>());
            return Shown<TViewModel>(host);
        }

        /// <summary>
        /// Taps the check-in's ready button and waits until its page has closed.
        /// </summary>
        private static void Ready<TViewModel>(AppHost host, TViewModel checkIn) where TViewModel : BaseReminderViewModel
        {
            Execute(host, checkIn.ReadyCommand);
            Assert.True(host.WaitUntil(() => !(host.CurrentPage is BasePage<TViewModel>), Wait));
        }

        /// <summary>
        /// Lets a due reminder of the type open its check-in, as the app's start does.
        /// </summary>
        private static void RemindNow(AppHost host, NotificationType type)
        {
            host.OnMainThread(async () =>
            {
                await Get<IReminderCRUDService>().InsertAsync(new ReminderNotification { NotificationType = type, NotificationDate = DateTime.Now.AddMinutes(-1) });
                await Get<IReminderNotificationService>().CheckReminderStatesAndOpenIfNeeded(await Get<IPaymentService>().GetLicense());
            });
        }

        /// <summary>
        /// The view model of the page on screen.
        /// </summary>
        private static BaseViewModel OnScreen(AppHost host) => host.OnMainThread(() => (host.CurrentPage as IViewModelDataContext)?.ViewModel);

        /// <summary>
        /// Goes through a course from its first page, tapping next on each (and what a page asks
        /// for first), until the course leaves its pages; gives the pages' view model types.
        /// </summary>
        private static List<Type> Walk(AppHost host)
        {
            var pages = new List<Type>();
            BaseViewModel previous = null;
            while (true)
            {
                Assert.True(host.WaitUntil(() => OnScreen(host) != previous && OnScreen(host) != null, Wait), $"Stuck after {previous}");
                if (!(OnScreen(host) is BaseIntroductionTemplatedViewModel page))
                {
                    return pages;
                }

                pages.Add(page.GetType());
                previous = page;
                switch (page)
                {
                    case IntroductionHearingLoss2ViewModel hearingLoss:
                        Execute(host, hearingLoss.Items[2].Command, hearingLoss.Items[2]);
                        break;
                    case IntroductionSound2ViewModel sounds:
                        Execute(host, sounds.TogglePlaySongsCommand, sounds.SoundPlayItems[0]);
                        Assert.True(host.WaitUntil(() => Get<IAudioPlayerService>().IsPlaying(), Wait));
                        break;
                    case IntroductionSound3ViewModel _:
                        // The sound tried on the step before stops once that step is left.
                        Assert.True(host.WaitUntil(() => !Get<IAudioPlayerService>().IsPlaying(), TimeSpan.FromSeconds(2)));
                        break;
                    case IntroductionSleepDisorderViewModel sleep:
                        Execute(host, sleep.FallAsleepCommand);
                        continue;
                    case IntroductionNextSteps3ViewModel nextSteps:
                        Execute(host, nextSteps.GoNextCommand);
                        continue;
                }

                // As a reader would: not within the 250 ms the pages take for a doubled event.
                Thread.Sleep(300);
                TapView(host, "Button: forward.png");
            }
        }

        /// <summary>
        /// Taps the button showing the text on the page on screen.
        /// </summary>
        private static void Tap(AppHost host, string key) => Assert.True(host.WaitUntil(() => host.Tap(Text(key)), Wait), $"No {key} to tap");

        [Fact]
        public void RelaxationListsFiltersFavoursPlaysAndKeepsDailyLists()
        {
            using (var host = StartSignedIn())
            {
                var overview = OpenTab<RelaxationOverviewViewModel>(host, TabType.RelaxationTab);
                Assert.True(host.WaitUntil(() => overview.Items.Count == 2, Wait));

                // The meditations' group opens to its ten meditations.
                var meditations = (CollapsableItemGroupViewModel)overview.Items[1];
                Execute(host, meditations.ToggleCollapseCommand, meditations);
                Assert.Equal(12, overview.Items.Count);
                Assert.All(overview.Items.Skip(2), item => Assert.IsType<MeditationItemViewModel>(item));

                // A favourite moves up among the favourites at the top of its group, and is kept.
                var last = overview.Items.Skip(2).Cast<MeditationItemViewModel>().Last(x => !x.Model.IsFavorite);
                Execute(host, last.ToggleFavoritesCommand);
                Assert.True(host.WaitUntil(() => overview.Items.Skip(2).Cast<MeditationItemViewModel>().TakeWhile(x => x.Model.IsFavorite).Contains(last), Wait));
                Assert.Contains(host.OnMainThread(() => Get<IRelaxationService>().GetExercisesOrderedAsync(FilterOptions.Meditations)), x => x.ExcerciseNr == last.Model.ExcerciseNr && x.IsFavorite);

                // Its details play it through the audio player.
                Execute(host, last.ShowDetailsCommand);
                var details = Shown<MeditationDetailsViewModel>(host);
                Execute(host, details.SoundPlayViewModel.PlayPressedCommand);
                Assert.True(host.WaitUntil(() => Get<IAudioPlayerService>().IsPlaying(), Wait));
                Execute(host, details.SoundPlayViewModel.PausePlayingCommand);

                // Added to a new daily list, it is played from there.
                Execute(host, last.AddToDailyListCommand, last.Model);
                Answer(host, Text("DailyListOverviewCreateNewList"));
                var name = $"Abends {Guid.NewGuid():N}";
                Answer(host, name);
                Assert.True(Eventually(() => host.OnMainThread(() => Get<IRelaxationService>().GetAllDailyListsOrderedAsync())
                    .Any(x => x.Title == name && x.Meditations?.Single() == last.Model.ExcerciseNr)));
                Execute(host, details.DailyListNavigationCommand);
                var dailyLists = Shown<DailyListOverviewViewModel>(host);
                Assert.True(host.WaitUntil(() => dailyLists.DailyLists.Any(x => x.DailyList.Title == name), Wait));
                Execute(host, dailyLists.DailyLists.Single(x => x.DailyList.Title == name).Select);
                var dailyList = Shown<DailyListDetailsViewModel>(host);
                Assert.True(host.WaitUntil(() => dailyList.Exercises.Count == 1, Wait));
                Assert.Equal(last.Model.ExcerciseNr, dailyList.Exercises[0].Model.ExcerciseNr);
                Execute(host, dailyList.Exercises[0].ShowDetailsCommand);
                Shown<MeditationDetailsViewModel>(host);
                Assert.Empty(host.Crashes);
            }
        }

        [Fact]
        public void RelaxationRemindersAreScheduledDeliveredAndOpenTheirTab()
        {
            using (var host = StartSignedIn())
            {
                host.OnMainThread(() => Get<ISettingsService>().SetShouldSendLocalNotifications(true));
                var overview = OpenTab<RelaxationOverviewViewModel>(host, TabType.RelaxationTab);
                Execute(host, overview.ReminderNavigationCommand);
                var reminders = Shown<ReminderOverviewViewModel>(host);

                // A reminder at the next minute, today's weekday marked (the list starts on Monday).
                var stored = host.OnMainThread(() => Get<IReminderService>().GetRemindersAsync()).Count;
                Assert.True(host.WaitUntil(() => reminders.ItemViewModels.Count == stored, Wait));
                var time = NextMinute();
                Execute(host, reminders.CreateReminderCommand);
                Answer(host, time.ToString("HH:mm"));
                Assert.True(host.WaitUntil(() => reminders.ItemViewModels.Count == stored + 1, Wait));
                // The row shows before its save ends; as a user would, the day is marked after it.
                Assert.True(Eventually(() => host.OnMainThread(() => Get<IReminderService>().GetRemindersAsync()).Count == stored + 1));
                var day = reminders.ItemViewModels.Last().WeekdayItemViewModels[((int)time.DayOfWeek + 6) % 7];
                Execute(host, day.ItemTappedCommand, day);

                // Leaving the page stores it and plans four weekly notifications (a page's
                // disappearing within 250 ms of its appearing counts as a doubled event).
                Thread.Sleep(300);
                host.Back();
                Shown<RelaxationOverviewViewModel>(host);
                var weeks = Enumerable.Range(0, 4).Select(week => time.AddDays(7 * week)).ToList();
                Assert.True(Eventually(() => weeks.All(date => host.OnMainThread(() => Get<IReminderCRUDService>().LoadWhereAsync(x => x.NotificationType == NotificationType.RelaxationReminder)).Any(x => x.NotificationDate == date))));

                // The notification arrives on time; tapping it shows the relaxation tab.
                Assert.True(host.WaitUntil(() => host.Output.Any(x => x.StartsWith("[Device] Notification: " + Text("ReminderNotificationRelaxationTitel"))), TimeSpan.FromSeconds(90)));
                host.OnMainThread(() => Get<INavigationService>().TabbedPresenter.PresentTab(TabType.SoundTab));
                Shown<SoundListViewModel>(host);
                Assert.True(host.OpenNotification());
                Shown<RelaxationOverviewViewModel>(host);
                Assert.Empty(host.Crashes);
            }
        }

        [Fact]
        public void SoundsAreFavouredDownloadedAndLoopUntilTheSleepTimer()
        {
            using (var host = StartSignedIn())
            {
                var list = OpenTab<SoundListViewModel>(host, TabType.SoundTab);
                Assert.True(host.WaitUntil(() => list.Sounds.Count == 19, Wait));

                // A favourite moves up among the favourites at the top, and is kept.
                var sound = list.Sounds.Where(x => !x.Sound.IsFavorite).OrderBy(x => x.Sound.LoopFadeOutPosition).First();
                Execute(host, sound.ToggleFavoritesCommand, sound);
                Assert.Contains(sound, list.Sounds.TakeWhile(x => x.Sound.IsFavorite));
                Assert.True(Eventually(() => host.OnMainThread(() => Get<ISoundService>().GetAllSoundsOrderedAsync()).First(x => x.SoundNr == sound.Sound.SoundNr).IsFavorite));

                // The download takes three seconds and is kept.
                Execute(host, sound.ToggleDownloadCommand, sound);
                Assert.True(host.OnMainThread(() => sound.IsDownloading));
                Assert.True(host.WaitUntil(() => sound.Sound.IsDownloaded && !sound.IsDownloading, Wait));
                Assert.True(Eventually(() => host.OnMainThread(() => Get<ISoundService>().GetAllSoundsOrderedAsync()).First(x => x.SoundNr == sound.Sound.SoundNr).IsDownloaded));

                // The server's file plays past its loop's fade-out back into its loop, until the sleep
                // timer stops it.
                Execute(host, list.OnItemTappedCommand, sound);
                var details = Shown<SoundDetailsViewModel>(host);
                var player = (SoundPlayViewModel)details.SoundPlayViewModel;
                Execute(host, player.PlayPressedCommand);
                var audio = Get<IAudioPlayerService>();
                Assert.True(host.WaitUntil(() => audio.Elapsed() > sound.Sound.LoopFadeOutPosition, TimeSpan.FromSeconds(40)));
                Assert.True(host.WaitUntil(() => audio.Elapsed() < sound.Sound.LoopFadeOutPosition, Wait));
                Assert.True(audio.IsPlaying());
                Assert.False(host.OnMainThread(() => player.ShouldShowStartIcon || player.Completed));

                var time = NextMinute();
                Execute(host, player.OnTimerClickedCommand);
                Answer(host, time.ToString("HH:mm"));
                Assert.True(host.WaitUntil(() => player.ActiveTimer, Wait));
                Assert.StartsWith(time.ToString("HH:mm"), player.TimerEndTime);
                Assert.True(host.WaitUntil(() => player.Completed && !player.ActiveTimer, TimeSpan.FromSeconds(90)));
                Assert.True(DateTime.Now >= time);
                Assert.False(Get<IAudioPlayerService>().IsPlaying());
                Assert.Empty(host.Crashes);
            }
        }

        [Fact]
        public void KnowledgeArticlesAreWatchedSharedShownAndAsked()
        {
            using (var host = StartSignedIn())
            {
                var articles = OpenTab<ListAllArticlesViewModel>(host, TabType.KnowledgeTab);
                Assert.True(host.WaitUntil(() => articles.Articles.Count > 1, Wait));

                // Searched on the console, the list holds the match; the search emptied, all again.
                var all = articles.Articles.Count;
                var search = TestUser.ListViews(host).First(x => x.Contains(" SearchBar: ")).Trim().Split(' ')[0];
                host.Command($"{search} {host.OnMainThread(() => articles.Articles[0].Article.Title)}");
                Assert.True(host.WaitUntil(() => articles.Articles.Count < all, Wait));
                host.Command($"{search} \"\"");
                Assert.True(host.WaitUntil(() => articles.Articles.Count == all, Wait));

                // Put on the watchlist, it is kept and listed there.
                var article = articles.Articles.First(x => !x.Article.IsFavorite);
                Execute(host, article.ToggleFavoritesCommand);
                Assert.True(host.WaitUntil(() => article.Article.IsFavorite, Wait));
                Assert.Contains(host.OnMainThread(() => Get<IKnowledgeService>().GetAllFavoriteArticlesOrdered()), x => x.Title == article.Article.Title);
                Execute(host, articles.WatchlistNavigationButtonClickCommand);
                var watchlist = Shown<ShowArticlesOnWatchlistViewModel>(host);
                Assert.True(host.WaitUntil(() => watchlist.WatchlistArticles.Any(x => x.Article.Title == article.Article.Title), Wait));

                // Its row shows its title and preview; shared from the row's options as its text.
                var watched = watchlist.WatchlistArticles.First(x => x.Article.Title == article.Article.Title);
                TapView(host, "Tap: DreiPunkte.png");
                Assert.Contains($"#1 Item: {article.Article.Title} | {article.Article.PreviewText} | DreiPunkte.png", host.Output);
                Answer(host, Text("ListAllArticles_Share"));
                Assert.True(host.WaitUntil(() => host.Output.Any(x => x.StartsWith($"[Device] Share: text \"{article.Article.Title}\"")), Wait));

                // Opened, its HTML is shown with the knowledge stylesheet.
                Execute(host, watchlist.OnItemTappedCommand, watched);
                var details = Shown<ArticleDetailViewModel>(host);
                Assert.Contains("TexteWissen.css", details.WebSource.Html);
                Assert.Contains(article.Article.Title, details.WebSource.Html);
                Assert.Same(details.WebSource, host.OnMainThread(() => ((ContentPage)host.CurrentPage).Content.BindingContext));

                // A question: the FAQ opens in the browser; answering no to it writes the e-mail.
                Execute(host, details.AskNavigationButtonClickedCommand);
                var ask = Shown<AskQuestionViewModel>(host);
                Execute(host, ask.FaqHighlightItems.Single().ActionCommand);
                Assert.True(host.WaitUntil(() => host.Output.Any(x => x.StartsWith("[Device] Browser: " + Text("KnowledgeFaqSite"))), Wait));
                ask.QuestionText = "Wie lange dauert es?";
                Execute(host, ask.SendCommand);
                Execute(host, Popup<AlertPopupViewModel>(host).NoCommand);
                Assert.True(host.WaitUntil(() => host.Output.Any(x => x.StartsWith("[Device] Email: ") && x.Contains("Wie lange dauert es?")), Wait));

                // Back on the watchlist, taken off through its row's option, it leaves the list at
                // once, and is kept off.
                host.Back();
                host.Back();
                Assert.Same(watchlist, Shown<ShowArticlesOnWatchlistViewModel>(host));
                Assert.True(host.WaitUntil(() => watchlist.WatchlistArticles.Any(x => x.Article.Title == article.Article.Title), Wait));
                TapView(host, "Tap: DreiPunkte.png");
                Answer(host, Text("RemoveFromWatchlist"));
                Assert.True(host.WaitUntil(() => watchlist.WatchlistArticles.All(x => x.Article.Title != article.Article.Title), Wait));
                Assert.True(Eventually(() => host.OnMainThread(() => Get<IKnowledgeService>().GetAllFavoriteArticlesOrdered()).All(x => x.Title != article.Article.Title)));
                Assert.Empty(host.Crashes);
            }
        }

        [Fact]
        public void CheckInsAreSavedAndWellbeingShownInMyProgressWhileTheLicenceStaysRefused()
        {
            using (var host = StartSignedIn())
            {
                OpenTab<MyJalbevikOverviewViewModel>(host, TabType.MyJalbevikTab);

                // Due wellbeing reminders open their check-ins, which store the answers.
                RemindNow(host, NotificationType.Wellbeing);
                var wellbeing = Shown<WellbeingViewModel>(host);
                Execute(host, wellbeing.SmileRating.RateCommand, 4);
                Ready(host, wellbeing);
                RemindNow(host, NotificationType.Wellbeing2);
                var wellbeing2 = Shown<Wellbeing2ViewModel>(host);
                host.OnMainThread(() => wellbeing2.WellbeingViewModel.NumberValue1 = 70);
                Ready(host, wellbeing2);

                // My progress shows both.
                var progress = Push<MyProgressOverviewViewModel>(host);
                Assert.True(host.WaitUntil(() => progress.WellbeingItems.Any(x => x.Date == DateTime.Today) && progress.FeelingsItems.Any(x => x.Date == DateTime.Today && Math.Abs(x.PositiveFeeling - 0.7) < 0.001), Wait));

                // The refused licence opens no trial reminder; opened directly, it keeps the
                // choice not to be reminded again.
                Assert.False(host.CurrentPage is BasePage<LicenseViewModel>);
                var licence = Push<LicenseViewModel>(host);
                Execute(host, licence.DoNotRemindCommand);
                Ready(host, licence);
                Assert.True(Eventually(() => host.OnMainThread(() => Get<IInfoService>().GetUserInfo()).NextLicenseReminderDate == DateTime.MaxValue));

                // The other check-ins store their answers when opened.
                var hyperacusis = Push<HyperacusisViewModel>(host);
                Execute(host, hyperacusis.HyperacusisRadioGroup.Items[2].Command, hyperacusis.HyperacusisRadioGroup.Items[2]);
                Execute(host, hyperacusis.TrendRadioGroup.Items[0].Command, hyperacusis.TrendRadioGroup.Items[0]);
                Ready(host, hyperacusis);
                Assert.True(Eventually(() => host.OnMainThread(() => Get<IHyperacusisCRUDService>().LoadAllAsync()).Any(x => x.Date == DateTime.Today && x.Hyperacusis == 2 && x.Trend)));

                var hearingLoss = Push<HearingLossViewModel>(host);
                Execute(host, hearingLoss.AnalyzedCheckListItems[2].Command, hearingLoss.AnalyzedCheckListItems[2]);
                Ready(host, hearingLoss);
                Assert.True(Eventually(() => host.OnMainThread(() => Get<IHearingLossCRUDService>().LoadAllAsync()).Any(x => x.Date == DateTime.Today && x.HearingLoss == 3)));

                var sleepDisorder = Push<SleepDisorderViewModel>(host);
                Execute(host, sleepDisorder.SleepDisturbanceCheckListItems[1].Command, sleepDisorder.SleepDisturbanceCheckListItems[1]);
                Ready(host, sleepDisorder);
                Assert.True(Eventually(() => host.OnMainThread(() => Get<ISleepDisorderCRUDService>().LoadAllAsync()).Any(x => x.Date == DateTime.Today && x.SleepDisorder == "[False,True,False,False,False]")));

                var cmd = Push<CMDViewModel>(host);
                Execute(host, cmd.CMDCheckListItems[4].Command, cmd.CMDCheckListItems[4]);
                Execute(host, cmd.DoNotRemindCommand);
                Ready(host, cmd);
                Assert.True(Eventually(() => host.OnMainThread(() => Get<ICMDCRUDService>().LoadAllAsync()).Any(x => x.Date == DateTime.Today && x.CMD == "[False,False,False,False,True]" && x.DoNotRemind)));
                Shown<MyProgressOverviewViewModel>(host);
                Assert.Empty(host.Crashes);
            }
        }

        [Fact]
        public void IntroductionCoursesRunInOrderWithTheirProgressAndPurchasesStayUnpaid()
        {
            using (var host = StartSignedIn())
            {
                // The onboarding's answers name every symptom, so every course is offered.
                host.OnMainThread(() => Get<IAnamnesisService>().InsertOrReplaceAsync(new AnamnesisModel
                {
                    Symptoms = Symptom.Geraeuscheempfindlich | Symptom.Kiefergelenksprobleme | Symptom.HoereSchlecter | Symptom.SchlafeSchlechter
                }));
                host.OnMainThread(() => Get<INavigationService>().PushAsync<IntroductionExerciseOverviewViewModel>());
                var overview = Shown<IntroductionExerciseOverviewViewModel>(host);
                var courses = host.OnMainThread(() => overview.Items.OfType<IntroductionExerciseOverviewProgressItemViewModel>().ToList());
                Assert.Equal(8, courses.Count);
                Assert.True(host.WaitUntil(() => courses[0].IsEnabled && courses[0].Progress.StartsWith("0/2 "), Wait));
                Assert.False(courses[1].IsEnabled);

                var helper = new IntroductionViewModelStackTypesHelper();
                var stacks = new[]
                {
                    helper.GetIntroductionKnowledgeViewModelTypes(), helper.GetIntroductionSoundViewModelTypes(), helper.GetIntroductionRelaxationViewModelTypes(),
                    helper.GetIntroductionHyperacusisViewModelTypes(), helper.GetIntroductionCMDViewModelTypes(), helper.GetIntroductionHearingLossViewModelTypes(),
                    helper.GetIntroductionSleepDisorderViewModelTypes(), helper.GetIntroductionNextStepsViewModelTypes()
                };
                for (var course = 0; course < courses.Count; course++)
                {
                    // Each course opens only after the one before it, shows its pages in order and
                    // is then complete.
                    Assert.True(host.WaitUntil(() => courses[course].IsEnabled, Wait), $"Course {course} not enabled");
                    host.OnMainThread(() => courses[course].NavigationAction());
                    var pages = Walk(host);
                    var expected = stacks[course].ToList();
                    if (course == 5)
                    {
                        // The third statement picked makes grade 3, which has its own third page.
                        expected[2] = typeof(IntroductionHearingLoss3_3ViewModel);
                        Assert.Contains(host.OnMainThread(() => Get<IHearingLossCRUDService>().LoadAllAsync()), x => x.Date == DateTime.Today && x.HearingLoss == 3);
                    }

                    Assert.Equal(expected, pages);
                    if (course < courses.Count - 1)
                    {
                        Shown<IntroductionExerciseOverviewViewModel>(host);
                        Assert.True(host.WaitUntil(() => courses[course].IsCompleted, Wait));
                    }
                }

                // The last course ends at the purchase, which stays unpaid.
                var purchaseType = Shown<SelectPurchaseTypeViewModel>(host);
                Execute(host, purchaseType.NavigateToPurchaseClickedCommand);
                var purchases = Shown<InAppPurchasesViewModel>(host);
                Assert.True(host.WaitUntil(() => purchases.MonthlyProduct != null, Wait));
                Execute(host, purchases.BuyNowCommand);
                Answer(host, Text("SharedOkayText"));
                Assert.Same(purchases, OnScreen(host));
                Assert.Equal(LicenseType.None, host.OnMainThread(() => Get<IPaymentService>().GetLicense()).Type);
                Assert.Empty(host.Crashes);
            }
        }

        [Fact]
        public void PopupsTakeInputAndCloseAndTheSamplePagesNavigate()
        {
            using (var host = StartSignedIn())
            {
                OpenTab<MyJalbevikOverviewViewModel>(host, TabType.MyJalbevikTab);
                var popUps = Get<IPopUpService>();

                // A voucher the licence server refuses is reported with its code; the popup stays
                // until closed, and the purchase type page stays without a licence.
                host.OnMainThread(() => Get<INavigationService>().PushAsync<SelectPurchaseTypeViewModel>(new SelectPurchaseTypeViewModel.NavigationParameters(true)));
                var purchaseType = Shown<SelectPurchaseTypeViewModel>(host);
                Execute(host, purchaseType.UseCodeClickedCommand);
                var voucher = Popup<VoucherPopupViewModel>(host);
                host.OnMainThread(() => voucher.CodeToRedeem = "ABCD-EFGH-IJKL");
                Assert.True(host.OnMainThread(() => voucher.CodeEntered));
                Execute(host, voucher.UseCodeClickedCommand);
                Assert.True(host.WaitUntil(() => host.PendingDialog?.Message?.StartsWith($"(Code {(int)RedeemVoucherError.VOUCHERERRORNOTACCEPTED})") == true, Wait));
                host.Answer(Text("SharedOkayText"));
                Assert.Same(voucher, Popup<VoucherPopupViewModel>(host));
                Execute(host, voucher.BackgroundClickedCommand);
                Closed(host, voucher);
                Assert.Same(purchaseType, OnScreen(host));
                Execute(host, purchaseType.BackClickedCommand);

                // The password popup signs in again with the profile's e-mail.
                host.OnMainThread(() => popUps.ShowPasswordEntryPopup());
                var password = Popup<PasswordEntryPopupViewModel>(host);
                host.OnMainThread(() => password.Password = "Secret123!");
                Execute(host, password.LoginCommand);
                Closed(host, password);
                Assert.False(password.InvalidPassword);

                // The image popup closes itself after two seconds and says so.
                var closed = false;
                host.OnMainThread(() => popUps.ShowPopUp("Geschafft", "image.png", () => closed = true));
                var image = Popup<ImageDisplayPopupViewModel>(host);
                Assert.Equal("Geschafft", image.Text);
                Closed(host, image);
                Assert.True(closed);

                // The entry popups give back what was typed.
                var two = host.OnMainThread<Task<TwoEntryValueContainer>>(() => popUps.GetDataFromTwoEntryPopupAsync("a", "b", "A", "B", false, true));
                var twoEntries = Popup<TwoEntryPopupViewModel>(host);
                host.OnMainThread(() => { twoEntries.Entry1Text = "eins"; twoEntries.Entry2Text = "zwei"; });
                Execute(host, twoEntries.OkCommand);
                // A second tap before the popup has gone changes nothing.
                Execute(host, twoEntries.CancelCommand);
                Assert.Equal(("eins", "zwei", false), (two.Result.Entry1Text, two.Result.Entry2Text, two.Result.IsCanceled));
                var three = host.OnMainThread<Task<ThreeEntryValueContainer>>(() => popUps.GetDataFromThreeEntryPopupAsync("a", "b", "c", "A", "B", "C", false, false, true));
                var threeEntries = Popup<ThreeEntryPopupViewModel>(host);
                Execute(host, threeEntries.CancelCommand);
                Assert.True(three.Result.IsCanceled);
                Closed(host, threeEntries);

                // The sample pages (on the knowledge tab, where pages without a tab go): five
                // pages on, then back to the second.
                host.OnMainThread(() => Get<INavigationService>().TabbedPresenter.PresentTab(TabType.KnowledgeTab));
                Push<SampleViewModel>(host);
                Tap(host, "ProcessAndNavigate");
                Assert.Equal("AnyStringValue1", Shown<Sample2ViewModel>(host).Model.Property1);
                Tap(host, "NavigateToPage3");
                Shown<Sample3ViewModel>(host);
                Tap(host, "NavigateToPage4");
                Shown<Sample4ViewModel>(host);
                Tap(host, "NavigateToPage5");
                Shown<Sample5ViewModel>(host);
                Tap(host, "PopToPage2");
                Shown<Sample2ViewModel>(host);
                Assert.Empty(host.Crashes);
            }
        }
    }
}
