/*
 * Drives the app's My Jalbevik areas end to end through their view models. Each test registers a
 * new user with the identity client, starts the app with TestUser, logs that user in and pushes
 * the tabbed main view model, then steps through pages by executing commands on the main thread
 * and waiting for the next page's view model. Shown, Tap, Answer and Eventually carry the steps:
 * Shown waits for a page and returns its view model, Tap runs a command, Answer replies to a
 * pending dialog, and Eventually polls services from Splat's Locator until stored data match. Data
 * made by a test carry a GUID tag, so results do not mix in the services and storage the tests
 * share within the process.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Modules.Progress.Views;
using De.ZalriTix.Jalbevik.Core.MyAttitudes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Models;
using De.ZalriTix.Jalbevik.Core.MyHelpers.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyImages.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyJalbevik.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyPrimers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyProgress.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyStrengths.ViewModels;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Interfaces;
using De.ZalriTix.Jalbevik.Core.MySuccesses.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyWishes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyWishes.Models;
using De.ZalriTix.Jalbevik.Core.MyWishes.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.ViewModels;
using De.ZalriTix.Jalbevik.Core.Reminder.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.Zalritix.Jalbevik.Identity.Client.Clients;
using De.Zalritix.Jalbevik.Identity.SwaggerClient;
using Jalbevik.Host;
using Rg.Plugins.Popup.Services;
using Splat;
using Xamarin.Essentials;
using Xunit;

namespace Jalbevik.Tests
{
    /// <summary>
    /// The My Jalbevik tab: goals, the help lists, successes, helpers, images and progress, opened
    /// directly behind the licence check and used through their view models as a user's taps would.
    /// </summary>
    public class MyAreasTests
    {
        public MyAreasTests()
        {
            // The value is discarded; only the read of TestServer.Url matters, and it happens
            // before any test body uses the identity client.
            _ = TestServer.Url;
        }

        /// <summary>
        /// Starts the app, logs a new user in and opens the main tabs directly, as a licensed start
        /// would; the My Jalbevik tab shows first.
        /// </summary>
        private static AppHost StartOnMyJalbevik()
        {
            // A new address on every call, so the registration below never meets an account made
            // by an earlier test.
            var email = $"user{Guid.NewGuid():N}@example.org";
            // Blocks on the registration because this helper is synchronous; the account must
            // exist before the login a few lines down, which uses the same password.
            new IdentityClient().RegisterUser(new UserRegistrationRequest { Email = email, Password = "Secret123!" }).GetAwaiter().GetResult();
            // Waiting past the first page here keeps the pushes below from racing the app's own
            // start.
            var host = TestUser.StartPastInitialization();
            // Logs in through the service, not through the login page; the assertion expects Login
            // to return true.
            Assert.True(host.OnMainThread(() => Locator.Current.GetService<ILoginService>().Login(email, "Secret123!")));
            // The push is not awaited here; the call to Shown on the next line is what waits until
            // the tabs are on screen.
            host.OnMainThread(() => Locator.Current.GetService<INavigationService>().PushAsync<TabbedMainViewModel>());
            Shown<MyJalbevikOverviewViewModel>(host);
            return host;
        }

        /// <summary>
        /// Waits until the page of the view model is on screen and gives the view model; then waits
        /// as long as a user's next tap takes, since the pages pass on no life-cycle events that
        /// follow each other within 250 ms.
        /// </summary>
        private static T Shown<T>(AppHost host) where T : BaseViewModel
        {
            // A page that does not implement IViewModelDataContext, or a null page, counts as not
            // yet shown; on a timeout the message names the page that is on screen instead.
            Assert.True(host.WaitUntil(() => (host.CurrentPage as IViewModelDataContext)?.ViewModel is T), $"{typeof(T).Name} is not shown: {host.CurrentPage}");
            // 300 ms lies just above the 250 ms window, so a command executed right after this
            // call is not folded into the page's appearing.
            Thread.Sleep(300);
            // The view model is read again on the main thread, so the test gets the instance the
            // page holds at that moment.
            return (T)host.OnMainThread(() => ((IViewModelDataContext)host.CurrentPage).ViewModel);
        }

        /// <summary>
        /// Commands are executed on the main thread; the parameter defaults to null and carries the
        /// tapped item for commands such as ItemSelectedCommand.
        /// </summary>
        private static void Tap(AppHost host, System.Windows.Input.ICommand command, object parameter = null) =>
            host.OnMainThread(() => command.Execute(parameter));

        /// <summary>
        /// Dialog options are labelled by the app's text provider, so answers built from these keys
        /// match the labels the dialog shows.
        /// </summary>
        private static string Text(string key) => Locator.Current.GetService<ITextProvider>().GetText(key);

        private static void Answer(AppHost host, string reply)
        {
            // Waiting first lets a command whose dialog opens after an await still be answered,
            // and a dialog that never opens fails with a message of its own.
            Assert.True(host.WaitUntil(() => host.PendingDialog != null), "No dialog is shown.");
            host.Answer(reply);
        }

        /// <summary>
        /// Checks an asynchronous condition on the main thread until it holds; false when the time
        /// is up.
        /// </summary>
        private static bool Eventually(AppHost host, Func<Task<bool>> condition)
        {
            // The 30-second deadline is measured in UTC, so a local clock change does not shorten
            // or stretch it.
            var end = DateTime.UtcNow.AddSeconds(30);
            // Each check runs the asynchronous condition on the main thread and uses its awaited
            // result as the loop's condition.
            while (!host.OnMainThread(condition))
            {
                if (DateTime.UtcNow > end)
                {
                    return false;
                }

                // Polls every 50 ms; a store that completes 120 ms after the first check is seen
                // by the third or fourth one.
                Thread.Sleep(50);
            }

            return true;
        }

        [Fact]
        public void AGoalIsCreatedWithTheWizardAchievedAndReminded()
        {
            using (var host = StartOnMyJalbevik())
            {
                // The tag makes the attitude, strength, primer and goal of this run the only ones
                // that the selections below can match.
                var tag = Guid.NewGuid().ToString("N");
                // The three inserts are awaited one after another in a single main-thread call,
                // before the wizard's steps 9 to 11 load their lists.
                host.OnMainThread(async () =>
                {
                    await Locator.Current.GetService<IAttitudesService>().InsertAsync(new AttitudeModel { Text = "calm " + tag });
                    await Locator.Current.GetService<IStrengthsService>().InsertAsync(new StrengthModel { Text = "patient " + tag });
                    await Locator.Current.GetService<IPrimersService>().InsertAsync(new PrimerModel { Text = "breathe " + tag });
                });

                var myJalbevik = Shown<MyJalbevikOverviewViewModel>(host);
                // The MyGoals item of the overview is passed as the tap's parameter, which opens
                // the goals list.
                Tap(host, myJalbevik.ItemSelectedCommand, myJalbevik.MyGoals);
                Tap(host, Shown<MyGoalsOverviewViewModel>(host).CreateGoalCommand);

                var step1 = Shown<CreateGoal01FormulateviewViewModel>(host);
                // The wizard's continue button shows its arrow.
                Assert.Contains(TestUser.ListViews(host), x => x.EndsWith(" Button: forward.png"));
                host.OnMainThread(() => step1.NewGoal.Title = "Walk " + tag);
                Tap(host, step1.ContinueCommand);
                var step2 = Shown<CreateGoal02FeelingviewViewModel>(host);
                host.OnMainThread(() => { step2.NewGoal.PositiveFeeling = 80; step2.NewGoal.NegativeFeeling = 10; });
                Tap(host, step2.ContinueCommand);
                var step3 = Shown<CreateGoal03SuccessProbabilityviewViewModel>(host);
                host.OnMainThread(() => step3.NewGoal.SuccessProbability = 90);
                Tap(host, step3.ContinueCommand);
                Tap(host, Shown<CreateGoal04AcceptedGoalviewViewModel>(host).ContinueCommand);

                var step5 = Shown<CreateGoal05PossibleResistanceviewViewModel>(host);
                // Only the first inner resistance is filled in, and its editor completion is
                // executed as a user's would be before moving on.
                host.OnMainThread(() => step5.InnerResistances[0].InnerResistance.ResistanceText = "rain");
                Tap(host, step5.InnerResistances[0].EditorCompletedCommand);
                Tap(host, step5.ContinueCommand);
                var step6 = Shown<CreateGoal06IfThenSentencesViewModel>(host);
                // Step 6 shows one if-then row per resistance; exactly one is expected, made from
                // the single resistance entered on step 5.
                Assert.True(host.WaitUntil(() => step6.InnerResistancesIfThen.Count == 1));
                host.OnMainThread(() => step6.InnerResistancesIfThen[0].InnerResistanceIfThen.ResistanceThenText = "umbrella");
                Tap(host, step6.ContinueCommand);
                Shown<CreateGoal07UsefulBehaviorsViewModel>(host);
                // Back on step 6, its then-text is still there.
                host.Back();
                // Same instance, not an equal one: going back shows the existing step 6 view model
                // instead of a new one.
                Assert.Same(step6, Shown<CreateGoal06IfThenSentencesViewModel>(host));
                Assert.Equal("umbrella", step6.InnerResistancesIfThen.Single().InnerResistanceIfThen.ResistanceThenText);
                Tap(host, step6.ContinueCommand);
                var step7 = Shown<CreateGoal07UsefulBehaviorsViewModel>(host);
                host.OnMainThread(() => step7.UsefulBehaviorsList[0].UsefulBehavior.UsefulBehaviorText = "shoes ready");
                Tap(host, step7.UsefulBehaviorsList[0].EditorCompletedCommand);
                Tap(host, step7.ContinueCommand);
                Tap(host, Shown<CreateGoal08BehaviorsOverviewViewModel>(host).ContinueCommand);

                var step9 = Shown<CreateGoal09ChooseAttitudesViewModel>(host);
                // The tagged attitude may not be in the list when the page first shows, so the
                // test waits for it before checking it.
                Assert.True(host.WaitUntil(() => step9.Attitudes.Any(x => x.Text == "calm " + tag)));
                host.OnMainThread(() => step9.Attitudes.First(x => x.Text == "calm " + tag).ToggleChecked());
                Tap(host, step9.ContinueCommand);
                var step10 = Shown<CreateGoal10ChooseStrengthsViewModel>(host);
                Assert.True(host.WaitUntil(() => step10.Strengths.Any(x => x.Text == "patient " + tag)));
                host.OnMainThread(() => step10.Strengths.First(x => x.Text == "patient " + tag).ToggleChecked());
                Tap(host, step10.ContinueCommand);
                var step11 = Shown<CreateGoal11ChoosePrimerViewModel>(host);
                Assert.True(host.WaitUntil(() => step11.Primers.Any(x => x.Text == "breathe " + tag)));
                host.OnMainThread(() => step11.Primers.First(x => x.Text == "breathe " + tag).ToggleChecked());
                Tap(host, step11.ContinueCommand);

                var step12 = Shown<CreateGoal12DateviewViewModel>(host);
                // A date a week ahead; the reminder check at the end of the test looks for exactly
                // this date.
                var memoryDate = DateTime.Today.AddDays(7);
                Tap(host, step12.OpenDatePickerCommand);
                // The date picker is answered as a dialog, with the date written as
                // year-month-day.
                Answer(host, memoryDate.ToString("yyyy-MM-dd"));
                Tap(host, step12.ContinueCommand);

                var overview = Shown<MyGoalsOverviewViewModel>(host);
                Assert.True(host.WaitUntil(() => overview.GoalItems.Any(x => x.GoalModel.Title == "Walk " + tag)));
                // Single fails if the tagged title was stored more than once or not at all.
                var goal = host.OnMainThread(async () => (await Locator.Current.GetService<IMyGoalsService>().GetAllMyGoals()).Single(x => x.Title == "Walk " + tag));
                Assert.Equal(new[] { "calm " + tag }, goal.Attitudes);
                Assert.Equal(new[] { "patient " + tag }, goal.Strengths);
                Assert.Equal(new[] { "breathe " + tag }, goal.Primers);
                // Resistances are stored as a map from resistance text to then-text: "rain" gives
                // "umbrella".
                Assert.Equal("umbrella", goal.InnerRessistences["rain"]);
                // The memory date is kept as DateTime binary; FromBinary(...).Date compares only
                // the day with the date chosen.
                Assert.Equal(memoryDate, DateTime.FromBinary(goal.MemoryDateInBinary.Value).Date);

                // Details: marked achieved there, which shows the popup and stores the goal.
                Tap(host, overview.ItemSelectedCommand, overview.GoalItems.First(x => x.GoalModel.Title == "Walk " + tag));
                var details = Shown<MyGoalsDetailsViewModel>(host);
                Tap(host, details.GoalAchievedCommand);
                // The achieved popup has to appear before it is dismissed; popping every popup
                // clears the way for the close command.
                Assert.True(host.WaitUntil(() => PopupNavigation.Instance.PopupStack.Count > 0));
                host.OnMainThread(() => PopupNavigation.Instance.PopAllAsync());
                // Polls the stored goal by its id, since the achieved flag may be written after
                // the popup shows.
                Assert.True(Eventually(host, async () => (await Locator.Current.GetService<IMyGoalsService>().LoadByIdAsync(goal.Id)).IsAchieved));
                Tap(host, details.OnClosePressedCommand);
                Shown<MyGoalsOverviewViewModel>(host);

                // Leaving the list sets the reminders of the goals with a date.
                host.Back();
                Shown<MyJalbevikOverviewViewModel>(host);
                // Expects a goal reminder whose date equals the memory date exactly, not just its
                // day.
                Assert.True(Eventually(host, async () => (await Locator.Current.GetService<IReminderCRUDService>().LoadAllAsync())
                    .Any(x => x.NotificationType == NotificationType.GoalReminder && x.NotificationDate == memoryDate)));
            }
        }

        [Fact]
        public void AWishIsCreatedShownEditedAndDeleted()
        {
            using (var host = StartOnMyJalbevik())
            {
                var text = "A wish " + Guid.NewGuid().ToString("N");
                var myJalbevik = Shown<MyJalbevikOverviewViewModel>(host);
                Tap(host, myJalbevik.ItemSelectedCommand, myJalbevik.MyHelpers);
                var myHelp = Shown<MyHelpOverviewViewModel>(host);
                Tap(host, myHelp.ItemSelectedCommand, myHelp.MyWishes);

                var overview = Shown<MyWishesOverviewViewModel>(host);
                Tap(host, overview.CreateCommand);
                var create = Shown<MyWishesEditOrCreateViewModel>(host);
                // A new wish has no text, so saving is off; whitespace alone keeps it off, as the
                // next check shows.
                Assert.False(create.CanSave);
                host.OnMainThread(() => create.Model.Text = "   ");
                Assert.False(create.CanSave);
                host.OnMainThread(() => create.Model.Text = text);
                // Read right after the text is set, without waiting on the main thread.
                Assert.True(create.CanSave);
                Tap(host, create.SaveCommand);

                overview = Shown<MyWishesOverviewViewModel>(host);
                Assert.True(host.WaitUntil(() => overview.Items.Any(x => x.Model.Text == text)));
                Tap(host, overview.ItemSelectedCommand, overview.Items.First(x => x.Model.Text == text));
                var details = Shown<MyWishesDetailsViewModel>(host);
                Assert.Equal(text, details.Model.Text);
                Tap(host, details.EditCommand);
                var edit = Shown<MyWishesEditOrCreateViewModel>(host);
                // Editing from the details opens the same edit-or-create view model, this time in
                // edit mode.
                Assert.True(edit.IsEditMode);
                host.OnMainThread(() => edit.Model.Text = text + " changed");
                Tap(host, edit.SaveCommand);
                // Saving an edit leads back to the details, which show the changed text.
                Assert.Equal(text + " changed", Shown<MyWishesDetailsViewModel>(host).Model.Text);

                host.Back();
                overview = Shown<MyWishesOverviewViewModel>(host);
                Assert.True(host.WaitUntil(() => overview.Items.Any(x => x.Model.Text == text + " changed")));
                // The item instance is kept so the wait after the deletion can tell that this very
                // item left the list.
                var item = host.OnMainThread(() => overview.Items.First(x => x.Model.Text == text + " changed"));
                Tap(host, overview.OptionsDeleteCommand, item);
                // The deletion asks for a confirmation, answered with the option label "JA".
                Answer(host, "JA");
                Assert.True(host.WaitUntil(() => !overview.Items.Contains(item)));
                // StartsWith covers both the original and the changed text, so neither version may
                // remain stored.
                Assert.True(Eventually(host, async () => !(await Locator.Current.GetService<IWishesService>().LoadAllAsync()).Any(x => x.Text.StartsWith(text))));
            }
        }

        [Fact]
        public void AWishDeletedComesBackWithTheToastsUndo()
        {
            using (var host = StartOnMyJalbevik())
            {
                var text = "A wish " + Guid.NewGuid().ToString("N");
                // The wish is inserted through the service and the overview pushed directly,
                // skipping the creation pages.
                host.OnMainThread(() => Locator.Current.GetService<IWishesService>().InsertAsync(new WishModel { Text = text }));
                host.OnMainThread(() => Locator.Current.GetService<INavigationService>().PushAsync<MyWishesOverviewViewModel>());
                var overview = Shown<MyWishesOverviewViewModel>(host);
                Assert.True(host.WaitUntil(() => overview.Items.Any(x => x.Model.Text == text)));
                var item = host.OnMainThread(() => overview.Items.First(x => x.Model.Text == text));

                // The options have no cancel button: back leaves them.
                Tap(host, item.IconPressedCommand, item);
                // Tapping the item's icon opens the options as a dialog; going back must close it
                // and leave the same overview on screen.
                Assert.True(host.WaitUntil(() => host.PendingDialog != null));
                host.Back();
                Assert.Null(host.PendingDialog);
                Assert.Same(overview, Shown<MyWishesOverviewViewModel>(host));

                Tap(host, item.IconPressedCommand, item);
                // First the delete option, then the confirmation that follows it.
                Answer(host, overview.DeleteOptionText);
                Answer(host, "JA");
                Assert.True(host.WaitUntil(() => !overview.Items.Contains(item)));
                // TapToast must find a toast with the undo label; the wish has to come back into
                // the list afterwards.
                Assert.True(host.TapToast("RÜCKGÄNGIG"));
                Assert.True(host.WaitUntil(() => overview.Items.Any(x => x.Model.Text == text)));
                // The toast's time is over and the wish is still kept.
                Thread.Sleep(3500);
                // The check after the pause makes sure the wish is kept in storage once the toast
                // has gone, not only shown in the list.
                Assert.True(Eventually(host, async () => (await Locator.Current.GetService<IWishesService>().LoadAllAsync()).Any(x => x.Text == text)));
            }
        }

        [Fact]
        public void AStrengthGetsAnIconFromThePickerAndShowsOnTheBodySchema()
        {
            using (var host = StartOnMyJalbevik())
            {
                var text = "A strength " + Guid.NewGuid().ToString("N");
                host.OnMainThread(() => Locator.Current.GetService<INavigationService>().PushAsync<MyStrengthsOverviewViewModel>());
                Tap(host, Shown<MyStrengthsOverviewViewModel>(host).CreateCommand);
                var create = Shown<MyStrengthsEditOrCreateViewModel>(host);
                host.OnMainThread(() => create.Model.Text = text);
                Tap(host, create.ChangeIconCommand);
                var picker = Shown<MyStrengthsIconPickerViewModel>(host);
                // The picker's icons appear after the page shows, so the test waits for at least
                // one before taking the first.
                Assert.True(host.WaitUntil(() => picker.Items.Count > 0));
                var icon = host.OnMainThread(() => picker.Items[0]);
                Tap(host, picker.IconSelectedCommand, icon);
                create = Shown<MyStrengthsEditOrCreateViewModel>(host);
                // The chosen icon is carried back into the strength's model on the edit page.
                Assert.Equal(icon, create.Model.IconSource);
                // Saving in the picker keeps the icon.
                Tap(host, create.ChangeIconCommand);
                // Saving the picker with no new selection must not clear the icon chosen before.
                Tap(host, Shown<MyStrengthsIconPickerViewModel>(host).SaveCommand);
                create = Shown<MyStrengthsEditOrCreateViewModel>(host);
                Assert.Equal(icon, create.Model.IconSource);
                Tap(host, create.SaveCommand);

                var overview = Shown<MyStrengthsOverviewViewModel>(host);
                // The stored strength must have both the text and the icon, read back through the
                // service.
                Assert.True(Eventually(host, async () => (await Locator.Current.GetService<IStrengthsService>().LoadAllAsync()).Any(x => x.Text == text && x.IconSource == icon)));

                // The body schema lists the strengths to place.
                Tap(host, overview.OpenBodySchemaCommand);
                var bodySchema = Shown<BodySchemaViewModel>(host);
                // The body schema lists the new strength among its value models.
                Assert.True(host.WaitUntil(() => bodySchema.ValueModels.Any(x => x.Text == text)));
            }
        }

        [Fact]
        public void SuccessesHelpersAndImagesKeepTheirPictures()
        {
            using (var host = StartOnMyJalbevik())
            {
                var tag = Guid.NewGuid().ToString("N");
                // The picked photo comes, as on a phone, in a folder of its own in the app's cache:
                // a new user's login deletes the folders of the pictures kept.
                var photo = Path.Combine(Directory.CreateDirectory(Path.Combine(FileSystem.CacheDirectory, tag)).FullName, "photo.jpg");
                File.WriteAllBytes(photo, new byte[0]);

                // A success: a text and a photo from the phone's gallery, which asks the user for it
                // and gives the app a copy in the cache.
                host.OnMainThread(() => Locator.Current.GetService<INavigationService>().PushAsync<MySuccessesOverviewViewModel>());
                Tap(host, Shown<MySuccessesOverviewViewModel>(host).CreateCommand);
                var success = Shown<MySuccessesEditOrCreateViewModel>(host);
                Tap(host, success.ChangeImageCommand);
                // Choosing the gallery option leads to the photo request, which the test answers
                // with PickPhoto once PhotoAsked is set.
                Answer(host, Text("SharedDialogLocationGallery"));
                Assert.True(host.WaitUntil(() => host.PhotoAsked));
                var mine = Path.Combine(Path.GetTempPath(), $"photo_{tag}.jpg");
                // The file holds the tag as its content, so reading the copy back proves that the
                // content was copied, not just a path.
                File.WriteAllText(mine, tag);
                host.PickPhoto(mine);
                // A source under the cache directory shows the app kept a copy instead of the path
                // of the picked file.
                Assert.True(host.WaitUntil(() => success.Model.Source?.StartsWith(FileSystem.CacheDirectory) == true));
                Assert.Equal(tag, File.ReadAllText(success.Model.Source));
                host.OnMainThread(() => success.Model.Text = "Ran 5 km " + tag);
                Tap(host, success.SaveCommand);
                Shown<MySuccessesOverviewViewModel>(host);
                Assert.True(Eventually(host, async () => (await Locator.Current.GetService<ISuccessesService>().LoadAllAsync()).Any(x => x.Text == "Ran 5 km " + tag && x.Source == success.Model.Source)));

                // A helper: name, e-mail, phone and a photo.
                host.OnMainThread(() => Locator.Current.GetService<INavigationService>().PushAsync<MyHelpersOverviewViewModel>());
                Tap(host, Shown<MyHelpersOverviewViewModel>(host).CreateCommand);
                var helper = Shown<MyHelpersEditOrCreateViewModel>(host);
                Assert.False(helper.CanSave);
                host.OnMainThread(() =>
                {
                    helper.Model.Name = "Anna " + tag;
                    helper.Model.Email = "anna@example.org";
                    helper.Model.PhoneNumber = "0123 456";
                });
                // Set before the tap, so the picture option of the helper's photo dialog takes
                // this path.
                MediaPicker.NextPickedPhotoPathForTests = photo;
                Tap(host, helper.CreateChooseDeletePhotoCommand);
                Answer(host, Text("MyHelpMyHelpersContactDialogSelectPictur"));
                // Here the path is kept as given: PhotoSource must equal the photo's path exactly.
                Assert.True(host.WaitUntil(() => helper.Model.PhotoSource == photo));
                Tap(host, helper.SaveCommand);
                var helpers = Shown<MyHelpersOverviewViewModel>(host);
                Assert.True(host.WaitUntil(() => helpers.Items.Any(x => ((HelperModel)x.Model).Name == "Anna " + tag)));
                var stored = host.OnMainThread(async () => (await Locator.Current.GetService<IHelpersService>().GetAllHelpersOrderedAsync()).Single(x => x.Name == "Anna " + tag));
                // The stored helper's e-mail, phone and photo are compared as one tuple, so a
                // mismatch shows all three values.
                Assert.Equal(("anna@example.org", "0123 456", photo), (stored.Email, stored.PhoneNumber, stored.PhotoSource));

                // An image of the app's own gallery, with a title, set as wallpaper.
                var bundled = Path.Combine(FileSystem.AppDataDirectory, "Resources", "Images", $"my_images_{tag}.jpg");
                Directory.CreateDirectory(Path.GetDirectoryName(bundled));
                File.WriteAllBytes(bundled, new byte[0]);
                host.OnMainThread(() => Locator.Current.GetService<INavigationService>().PushAsync<MyImagesOverviewViewModel>());
                var images = Shown<MyImagesOverviewViewModel>(host);
                Tap(host, images.CreateCommand);
                var image = Shown<MyImagesEditOrCreateViewModel>(host);
                // A new image shows small and cannot be saved before a picture is chosen.
                Assert.True(image.ShouldDisplayImageSmall);
                Assert.False(image.CanSave);
                Tap(host, image.ChooseImageCommand);
                Answer(host, Text("SharedImageLocationJalbevik"));
                var gallery = Shown<ChooseImageFromJalbevikGalleryViewModel>(host);
                Assert.True(host.WaitUntil(() => gallery.GalleryPickerViewModel.Items.Any(x => x.Model.Source == bundled)));
                var picked = host.OnMainThread(() => gallery.GalleryPickerViewModel.Items.First(x => x.Model.Source == bundled));
                // The picker needs selection mode before a tap selects an item; saving then
                // returns the chosen source to the edit page.
                Tap(host, gallery.GalleryPickerViewModel.ActivateSelectionModeCommand);
                Tap(host, gallery.GalleryPickerViewModel.ItemTappedDuringSelectionCommand, picked);
                Tap(host, gallery.SaveCommand);
                image = Shown<MyImagesEditOrCreateViewModel>(host);
                // Waits until both the source is set and saving is enabled, since the two may
                // update one after the other.
                Assert.True(host.WaitUntil(() => image.Model.Source == bundled && image.CanSave));
                host.OnMainThread(() => { image.Model.Title = "Sea " + tag; image.Model.Notes = "calm"; });
                Tap(host, image.SaveCommand);

                images = Shown<MyImagesOverviewViewModel>(host);
                Assert.True(host.WaitUntil(() => images.GalleryPickerViewModel.Items.Any(x => x.Model.Source == bundled)));
                // The tapped item is looked up on the main thread and passed as the tap's
                // parameter.
                Tap(host, images.GalleryPickerViewModel.ItemTappedCommand, host.OnMainThread(() => images.GalleryPickerViewModel.Items.First(x => x.Model.Source == bundled)));
                var imageDetails = Shown<MyImagesDetailsViewModel>(host);
                Assert.Equal(("Sea " + tag, "calm"), (imageDetails.Model.Title, imageDetails.Model.Notes));
                Tap(host, imageDetails.SetAsWallpaperCommand);
                Answer(host, Text("SharedYes"));
                // The wallpaper is checked through the host's console output: a device line naming
                // the bundled image's path.
                Assert.True(host.WaitUntil(() => host.Output.Any(x => x.StartsWith("[Device] Wallpaper:") && x.Contains(bundled))));
            }
        }

        [Fact]
        public void MyProgressShowsTheCheckInsAndTheModuleProgress()
        {
            // A day of its own, apart from the check-ins other tests give today.
            var day = DateTime.Today.AddDays(-1);
            // Yesterday's check-ins below are this test's own; the four-month-old one lies outside
            // the three months shown.
            using (var host = StartOnMyJalbevik())
            {
                host.OnMainThread(async () =>
                {
                    // Wellbeing 4 and feelings of 70 and 20 for yesterday, plus a wellbeing of 2
                    // four months ago that must not show.
                    await Locator.Current.GetService<IWellbeingCRUDService>().InsertAsync(new ReminderWellbeingModel { Date = day, Wellbeing = 4 });
                    await Locator.Current.GetService<IWellbeing2CRUDService>().InsertAsync(new ReminderWellbeing2Model { Date = day, PositivFeelings = 70, NegativFeelings = 20 });
                    await Locator.Current.GetService<IWellbeingCRUDService>().InsertAsync(new ReminderWellbeingModel { Date = DateTime.Today.AddMonths(-4), Wellbeing = 2 });
                });

                var myJalbevik = Shown<MyJalbevikOverviewViewModel>(host);
                Tap(host, myJalbevik.ItemSelectedCommand, myJalbevik.MyProgress);
                var progress = Shown<MyProgressOverviewViewModel>(host);

                // Only the check-ins of the last three months show.
                Assert.True(host.WaitUntil(() => progress.WellbeingItems.Any(x => x.Date == day) && progress.FeelingsItems.Any(x => x.Date == day)));
                // The list is copied on the main thread before the check, so it cannot change
                // while it is read.
                Assert.DoesNotContain(host.OnMainThread(() => progress.WellbeingItems.ToList()), x => x.Date < DateTime.Today.AddMonths(-3));
                var today = host.OnMainThread(() => progress.WellbeingItems.First(x => x.Date == day));
                // A wellbeing of 4 is expected to appear in image row 1.
                Assert.Equal(1, today.ImageRow);
                var feelings = host.OnMainThread(() => progress.FeelingsItems.First(x => x.Date == day));
                // Feelings are shown as fractions: 70 becomes 0.7 and 20 becomes 0.2, compared to
                // six decimal places.
                Assert.Equal(0.7, feelings.PositiveFeeling, 6);
                Assert.Equal(0.2, feelings.NegativeFeeling, 6);

                Tap(host, progress.ShowModuleProgressCommand);
                // The module progress opens as a popup on top of the stack, not as a page.
                Assert.True(host.WaitUntil(() => PopupNavigation.Instance.PopupStack.LastOrDefault() is ModuleProgressPopupPage));
            }
        }
    }
}
