/*
 * Drives the app's module program in a hosted app instance, reaching screens and states the way a
 * user's taps would. Each fact gets a fresh host: the constructor waits up to 90 seconds for the
 * start to leave the initialization page. It then resets the database, seeds the levels, loads
 * user data and pushes the tabbed main page and the modules overview, all on the main thread.
 * Helpers read view models and run commands through _host.OnMainThread, poll with Wait, and sleep
 * 300 ms after navigations so the next page's appearing is not dropped. Stage rows are read and
 * written straight through persistence to set up completed, unlocked or resumed states. ResumeAt,
 * ContinueUntil and Widget place a test on a step by its title key and pick that step's widgets by
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.Identity.Client.Clients;
using De.Zalritix.Jalbevik.Identity.SwaggerClient;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.FollowUpEmail.Interfaces;
using De.ZalriTix.Jalbevik.Core.Initialization.Pages;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Pages;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.Views;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyGoals.Views;
using De.ZalriTix.Jalbevik.Core.MyMotives.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyStrengths.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyWishes.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Navigation.ViewModels;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using Jalbevik.Host;
using Splat;
using Xamarin.Forms;
using Xunit;

namespace Jalbevik.Tests
{
    /// <summary>
    /// The exercise program, run from the host's start with the modules screens opened directly
    /// (behind the licence check) on a freshly seeded program.
    /// </summary>
    public class ExerciseProgramTests : IDisposable
    {
        /// <summary>
        /// Ids of level 1's first two seeded stages; Stage looks them up with Single, so each must
        /// match exactly one stored row.
        /// </summary>
        private static readonly Guid Level1Stage1 = Guid.Parse("de4b2a40-175a-418f-9f98-37b3fa006cda");
        private static readonly Guid Level1Stage2 = Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37");

        /// <summary>
        /// xUnit builds a new class instance for each fact, so every fact runs against its own
        /// started host, which Dispose shuts down.
        /// </summary>
        private readonly AppHost _host;

        /// <summary>
        /// The app's server addresses are read once per process: the server stand-in is named
        /// before any test class starts the app, whichever runs first.
        /// </summary>
        [ModuleInitializer]
        internal static void NameTheServerFirst() => _ = TestServer.Url;

        public ExerciseProgramTests()
        {
            _ = TestServer.Url;
            _host = TestUser.StartLoggedOut();
            // The app's own start loads the app data and seeds the program; the modules screens
            // are then opened directly on a fresh program.
            Wait(() => !(_host.CurrentPage is InitializationPage), TimeSpan.FromSeconds(90));
            // The order matters: the database is cleared before InitializeLevels seeds it, and
            // user data is loaded after seeding. The tabbed main page goes on the stack before the
            // overview. InitializeLevels is synchronous (it is called directly in the reload
            // test), so Task.Run keeps its work off the main thread.
            _host.OnMainThread(async () =>
            {
                await Get<IPersistenceService>().ResetDatabase();
                await Task.Run(() => Get<IModuleStartService>().InitializeLevels());
                await Get<IWidgetDataService>().LoadUserData();
                await Get<INavigationService>().PushAsync<TabbedMainViewModel>();
                await Get<INavigationService>().PushAsync<ModulesOverviewViewModel>();
            });
            // Every fact starts with the modules overview as the current page.
            Wait(() => _host.CurrentPage is ModulesOverviewPage);
        }

        public void Dispose() => _host.Dispose();

        /// <summary>
        /// A null timeout leaves the choice to the host's WaitUntil. On failure, the message
        /// carries the last 25 output lines and every recorded crash, which are a failed wait's
        /// only diagnostics.
        /// </summary>
        private void Wait(Func<bool> condition, TimeSpan? timeout = null)
        {
            Assert.True(_host.WaitUntil(condition, timeout), string.Join("\n", _host.Output.TakeLast(25)) + "\n" + string.Join("\n", _host.Crashes));
        }

        /// <summary>
        /// Services come from Splat's static locator, which the running host filled at its start.
        /// </summary>
        private static T Get<T>() => Locator.Current.GetService<T>();

        private static string Text(string key) => Get<ITextProvider>().GetText(key);

        /// <summary>
        /// The cast throws if any other page is current, so use this only while the overview is
        /// shown.
        /// </summary>
        private ModulesOverviewViewModel Overview => _host.OnMainThread(() => ((ModulesOverviewPage)_host.CurrentPage).ViewModel);

        /// <summary>
        /// Null whenever the current page is not a step page, which lets conditions such as Step !=
        /// null or Step?.StepModel poll safely across navigation.
        /// </summary>
        private ModulesStepViewModel Step => _host.OnMainThread(() => (_host.CurrentPage as ModulesStepPage)?.ViewModel);

        /// <summary>
        /// Reads the stored row, not a view model, so it sees what the app saved; Single throws if
        /// the id is missing or duplicated.
        /// </summary>
        private StageModel Stage(Guid id) => Get<IPersistenceService>().Stage.LoadWhere(x => x.Id == id).Single();

        /// <summary>
        /// The level is found by LevelNumber, which is zero-based here (level 1 is 0), and toggled
        /// open. The live Items list is returned, so later reads see updated progress and enabled
        /// state.
        /// </summary>
        private IList<ModulesOverviewItemViewModel> OpenLevel(int levelNumber)
        {
            var level = _host.OnMainThread(() => Overview.Items.OfType<CollapsableLevelViewModel<ModulesOverviewItemViewModel>>()
                .Single(x => x.LevelNumber == levelNumber));
            _host.OnMainThread(() => level.ToggleCollapseCommand.Execute(level));
            // Opening fills the items asynchronously; the wait needs nine stages, each with its
            // progress text set.
            Wait(() => level.Items.Count == 9 && level.Items.All(x => x.Progress != null));
            return level.Items;
        }

        /// <summary>
        /// Taps a stage at a user's pace: the app forwards a page's appearing only once a quarter
        /// of a second has passed since the last.
        /// </summary>
        private void Press(ModulesOverviewItemViewModel item)
        {
            Thread.Sleep(300);
            _host.OnMainThread(() => item.NavigationCommand.Execute(item));
        }

        /// <summary>
        /// The current step view model is captured first, so the wait can tell a refusal from a
        /// move.
        /// </summary>
        private void Continue()
        {
            var step = Step;
            _host.OnMainThread(() => step.ContinueButtonCommand.Execute(null));
            // Ends when a dialog appears (continue refused) or when Step is another reference,
            // which includes null once no step page is shown.
            Wait(() => _host.PendingDialog != null || Step != step);
            Thread.Sleep(300);
        }

        /// <summary>
        /// Cast throws if a widget of that type is not a T, and ElementAt throws when fewer than
        /// index + 1 widgets of the type exist.
        /// </summary>
        private T Widget<T>(WidgetType type, int index = 0) where T : NewBaseWidgetViewModel =>
            _host.OnMainThread(() => Step.Widgets.Where(x => x.WidgetModel.Type == type).Cast<T>().ElementAt(index));

        private void ContinueUntil(string headlineKey)
        {
            // StepModel.Title holds the text key, not the shown text. The loop is capped at 30
            // presses so a branch that never reaches the key ends, and the assert then reports the
            // title actually reached.
            for (var i = 0; i < 30 && Step.StepModel.Title != headlineKey; i++)
            {
                Continue();
            }

            Assert.Equal(headlineKey, Step.StepModel.Title);
        }

        /// <summary>
        /// Opens the stage directly at the step, as a return to a stage left there does.
        /// </summary>
        private void ResumeAt(Guid stageId, string headlineKey)
        {
            // The step is found by stage and title key, and saving it as the current module
            // progress makes StartStage open the stage there. Single requires one step with that
            // key in the stage.
            _host.OnMainThread(async () =>
            {
                var step = Get<IPersistenceService>().Step.LoadWhere(x => x.StageID == stageId && x.Title == headlineKey).Single();
                Get<IWidgetDataService>().SaveCurrentModuleProgress(step);
                await Get<IModuleStartService>().StartStage(Stage(stageId));
            });
            Wait(() => Step?.StepModel.Title == headlineKey);
            Thread.Sleep(300);
        }

        /// <summary>
        /// The row counts only text entry items, skipping other item kinds. Setting Value alone is
        /// not enough; EntryCompletedCommand is what takes the entry, as the step 9 code also does.
        /// </summary>
        private void Enter(ListBaseWidgetViewModel list, int row, string text) => _host.OnMainThread(() =>
        {
            var entry = list.WidgetListItems.OfType<TextEntryListItemViewModel>().ElementAt(row);
            entry.Value = text;
            entry.EntryCompletedCommand.Execute(null);
        });

        /// <summary>
        /// Opens a My… overview and waits until it lists the text.
        /// </summary>
        private void Shows<TViewModel>(Func<TViewModel, IEnumerable<string>> texts, string text) where TViewModel : BaseViewModel
        {
            // The push is not awaited, so the wait checks both the page's binding context and its
            // contents, since the list may fill after the page shows.
            _host.OnMainThread(() => Get<INavigationService>().PushAsync<TViewModel>());
            Wait(() => _host.CurrentPage.BindingContext is TViewModel overview && texts(overview).Contains(text));
        }

        /// <summary>
        /// Reads the level's items without toggling it, for a level that was opened earlier and is
        /// still open.
        /// </summary>
        private IList<ModulesOverviewItemViewModel> OpenLevelAgain(int levelNumber) =>
            _host.OnMainThread(() => Overview.Items.OfType<CollapsableLevelViewModel<ModulesOverviewItemViewModel>>()
                .Single(x => x.LevelNumber == levelNumber).Items);

        [Fact]
        public void Overview_shows_levels_stages_progress_and_when_a_locked_stage_unlocks()
        {
            // The start entry and the five levels.
            Assert.Equal(6, _host.OnMainThread(() => Overview.Items.Count));

            // A fresh program enables only the first stage of the first level.
            var stages = OpenLevel(0);
            Assert.Equal(Text("Level1Etappe1Subtitle"), stages[0].Headline);
            Assert.Equal("0/15", stages[0].Progress);
            Assert.True(stages[0].IsEnabled);
            Assert.False(stages[1].IsEnabled);

            // Starting the first stage sets when the second unlocks: its working time (3 days)
            // after the server time of the start. Completing it then leaves the second locked.
            Press(stages[0]);
            Wait(() => Step != null);
            // Completes the stage through the module service instead of stepping through its
            // steps; the service navigates back to the overview itself.
            _host.OnMainThread(() => Get<IModuleService>().CompleteStageAndNavigateBack(Stage(Level1Stage1)));
            Wait(() => _host.CurrentPage is ModulesOverviewPage);

            Press(stages[1]);
            Wait(() => _host.PendingDialog != null);
            // The blocked text is a format string filled with the waiting days, here the 3 set
            // when the first stage was started.
            Assert.Equal(string.Format(Text("LevelEtappeBlockedtimePopupText"), 3), _host.PendingDialog.Message);
            _host.Answer(Text("SharedOkText"));
            // Waiting for IsCompleted after the dialog shows the completion was kept while the
            // second stage stayed locked.
            Wait(() => stages[0].IsCompleted);
            Assert.False(stages[1].IsEnabled);
        }

        [Fact]
        public void A_stage_runs_through_its_steps_branches_completes_and_resumes()
        {
            // A signed-in user, whose follow-up e-mails the server schedules.
            var email = $"user{Guid.NewGuid():N}@example.org";
            // Registers a user whose e-mail is unique to the run, then logs in and refreshes the
            // user info before any stage is opened.
            _host.OnMainThread(async () =>
            {
                await new IdentityClient().RegisterUser(new UserRegistrationRequest { Email = email, Password = "Secret123!" });
                Assert.True(await Get<ILoginService>().Login(email, "Secret123!"));
                await Get<ILoginService>().RefreshUserInfo();
            });

            // The first stage is done and the second is open, as after its working time.
            var previous = Stage(Level1Stage1);
            // Backdating LockDate by a day puts the unlock in the past. Both rows are written
            // before OpenLevel, so the overview is built from them.
            previous.IsCompleted = true;
            previous.LockDate = DateTime.UtcNow.AddDays(-1);
            var stage = Stage(Level1Stage2);
            stage.IsEnabled = true;
            Get<IPersistenceService>().Stage.InsertOrReplace(previous);
            Get<IPersistenceService>().Stage.InsertOrReplace(stage);
            var stages = OpenLevel(0);
            Press(stages[1]);
            Wait(() => Step != null);
            // The ContentTitle widget shows the resolved text, while StepModel.Title keeps the
            // key.
            Assert.Equal(Text("Level1Etappe2Step1Headline"), Widget<NewBaseWidgetViewModel>(WidgetType.ContentTitle).Text1);
            Assert.Equal("1/25", Widget<NewBaseWidgetViewModel>(WidgetType.StepCounter).Text1);
            // The back and continue buttons show their arrows.
            var views = TestUser.ListViews(_host);
            Assert.Contains(views, x => x.EndsWith(" Button: backward.png"));
            Assert.Contains(views, x => x.EndsWith(" Button: forward.png"));

            // Step 9 takes ideas about a picture and refuses to go on without one.
            ContinueUntil("Level1Etappe2Step9Headline");
            // With no idea entered, continue raises the dialog and the user stays on step 9, as
            // the title check after answering shows.
            Continue();
            Assert.Equal(Text("Level1Etappe2Step9CanContinueDialogText"), _host.PendingDialog.Message);
            _host.Answer(Text("SharedOkText"));
            Assert.Equal("Level1Etappe2Step9Headline", Step.StepModel.Title);
            var ideas = Widget<ListBaseWidgetViewModel>(WidgetType.List);
            _host.OnMainThread(() => ideas.WidgetListItems[0].Value = "Ein Weg am See");
            _host.OnMainThread(() => ((TextEntryListItemViewModel)ideas.WidgetListItems[0]).EntryCompletedCommand.Execute(null));
            Continue();

            // Rated as mostly negative, the idea leads to the alternative of step 16; rated again as
            // mostly positive, to step 16 itself.
            ContinueUntil("Level1Etappe2Step14Headline");
            // Each rating reads the first list item, checks that it carries step 9's idea, sets
            // both sliders and continues twice. The step then reached depends on the sliders:
            // 10/90 leads to Headline2, 80/20 to step 16.
            void Rate(int positive, int negative, string next)
            {
                var rating = (SliderPositiveNegativeListItemViewModel)_host.OnMainThread(() => Widget<ListBaseWidgetViewModel>(WidgetType.List).WidgetListItems[0]);
                Assert.Equal("Ein Weg am See", rating.Header);
                _host.OnMainThread(() =>
                {
                    rating.PositiveSliderValue = positive;
                    rating.NegativeSliderValue = negative;
                });
                Continue();
                Continue();
                Assert.Equal(next, Step.StepModel.Title);
            }

            Rate(10, 90, "Level1Etappe2Step16Headline2");
            // The first rating moved past step 14, so the stage is resumed there to rate again.
            ResumeAt(Level1Stage2, "Level1Etappe2Step14Headline");
            Rate(80, 20, "Level1Etappe2Step16Headline");
            Continue();
            Assert.Equal("Level1Etappe2Step17Headline", Step.StepModel.Title);

            // A wish is taken at step 21 and shown again at step 22; leaving there and coming back
            // resumes at step 22.
            ContinueUntil("Level1Etappe2Step21Headline");
            var wish = Widget<NewBaseWidgetViewModel>(WidgetType.TextEntry);
            _host.OnMainThread(() => wish.Text3 = "Mehr Ruhe am Abend");
            Continue();
            Assert.Equal("Level1Etappe2Step22Headline", Step.StepModel.Title);
            // Polled, because step 22 fills the bordered item with the wish after the page
            // appears.
            Wait(() => Widget<NewBaseWidgetViewModel>(WidgetType.TextItemBordered).Text1 == "Mehr Ruhe am Abend");
            var checkbox = Widget<NewBaseWidgetViewModel>(WidgetType.CheckboxTextItem, 1);
            // The second checkbox widget (index 1) is toggled, and Bool1 changes at once in the
            // view model.
            _host.OnMainThread(() => checkbox.ActionCommand.Execute(null));
            Assert.True(checkbox.Bool1);
            Thread.Sleep(300);
            _host.OnMainThread(() => Step.PopToRootCommand.Execute(null));
            Wait(() => _host.CurrentPage is ModulesOverviewPage);
            // The stored value is read from the test thread by blocking on the task, retried for
            // up to 30 seconds because saving continues after the page is left.
            Assert.True(SpinWait.SpinUntil(() => Get<IWidgetDataService>().GetWidgetItemValue(checkbox.WidgetModel.Id).Result.IsSelected, TimeSpan.FromSeconds(30)));
            // The level is still open, so its items are read without toggling. Pressing the second
            // stage again resumes at step 22, with the checkbox restored from storage.
            Press(OpenLevelAgain(0)[1]);
            Wait(() => Step?.StepModel.Title == "Level1Etappe2Step22Headline");
            Wait(() => Widget<NewBaseWidgetViewModel>(WidgetType.CheckboxTextItem, 1).Bool1);

            // The last step rates the stage and completes it; the next stage unlocks after the
            // stage's working time (7 days) and a follow-up e-mail is planned.
            ContinueUntil("Level1Etappe2Step25Headline");
            // The rating command takes the star count as the string "4", which is later read back
            // as the stored feedback value.
            _host.OnMainThread(() => Widget<NewBaseWidgetViewModel>(WidgetType.TextItemRating).ActionCommand.Execute("4"));
            Continue();
            Wait(() => _host.CurrentPage is ModulesOverviewPage || _host.PendingDialog != null);
            // Completion may raise several dialogs in turn; each is answered until none is
            // pending. The WaitUntil result is not asserted, so the loop ends as soon as no dialog
            // is left.
            while (_host.PendingDialog != null)
            {
                _host.Answer(Text("SharedOkText"));
                _host.WaitUntil(() => _host.CurrentPage is ModulesOverviewPage || _host.PendingDialog != null);
            }

            Assert.True(Stage(Level1Stage2).IsCompleted);
            // The window allows for the time between completing and checking: a LockDate set 7
            // days after completion, read a few seconds later, gives about 6.9999 days.
            var unlock = Stage(Level1Stage2).LockDate - DateTime.UtcNow;
            Assert.InRange(unlock.TotalDays, 6.9, 7.1);
            Assert.Equal("4", _host.OnMainThread(() => Get<IWidgetDataService>().GetFeedbackValue(WidgetDataType.FeedbackStarRating1)));
            // The e-mail record for this stage has Level 0 and Stage 1, the zero-based numbers of
            // level 1 stage 2.
            Assert.True(SpinWait.SpinUntil(() => Get<IEmailService>().LoadAllAsync().Result.Any(x => x.Level == 0 && x.Stage == 1 && x.IsSendToServer), TimeSpan.FromSeconds(30)));

            // Each feedback screen's two ratings ask two questions, level 4 stage 5's too.
            ResumeAt(Guid.Parse("8aa59ec0-90eb-4f1c-876c-5f276888316e"), "Level4Etappe5Step18Headline");
            Wait(() => Widget<NewBaseWidgetViewModel>(WidgetType.TextItemRating).Text1 == Text("SharedStepFeedbackText2"));
        }

        /// <summary>
        /// The slider hands its move to the widget's action in the form the action takes.
        /// </summary>
        [Fact]
        public void Moving_a_slider_runs_its_widget_action()
        {
            // Step 6 of the first stage holds a numeric slider widget.
            ResumeAt(Level1Stage1, "Level1Etappe1Step6Headline");
            var widget = Widget<NewBaseWidgetViewModel>(WidgetType.TextItemNumericSlider);

            // The Slider control is found inside the SliderView bound to the widget, so the value
            // below goes through the control's binding, not straight into the view model.
            var slider = _host.OnMainThread(() => _host.CurrentPage.Descendants().OfType<SliderView>().First(x => x.BindingContext == widget)
                .Descendants().OfType<Slider>().Single());
            _host.OnMainThread(() => slider.Value = 30);

            Assert.Equal(30, widget.NumberValue1);
            Assert.True(widget.IsInputComplete);

            // A move that snaps back to the value held puts the thumb back on it.
            _host.OnMainThread(() => slider.Value = 34);
            Assert.Equal(30, widget.NumberValue1);
            Assert.Equal(30, _host.OnMainThread(() => slider.Value));
        }

        [Fact]
        public void Answers_given_in_stages_appear_in_the_My_areas()
        {
            // Each block resumes at the step that asks for an answer, enters it, and continues so
            // the step saves it.
            ResumeAt(Level1Stage2, "Level1Etappe2Step21Headline");
            _host.OnMainThread(() => Widget<NewBaseWidgetViewModel>(WidgetType.TextEntry).Text3 = "Ans Meer fahren");
            Continue();

            ResumeAt(Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), "Level1Etappe5Step4Headline");
            Enter(Widget<ListBaseWidgetViewModel>(WidgetType.List), 0, "Geduld");
            Continue();

            ResumeAt(Guid.Parse("94012fba-671f-41f0-9fe2-f428c1610dc3"), "Level1Etappe9Step6Headline");
            _host.OnMainThread(() => Widget<NewBaseWidgetViewModel>(WidgetType.TextEntry).Text3 = "Abends ohne Handy lesen");
            Continue();

            ResumeAt(Guid.Parse("4fcb844d-e3ee-4511-95c2-5dd36ddcb5ae"), "Level5Etappe5Step12Headline");
            Enter(Widget<ListBaseWidgetViewModel>(WidgetType.List), 0, "Freiheit");
            Continue();

            // The My overviews are checked only after all four answers are given; each wait polls
            // until its list holds the text.
            Shows<MyWishesOverviewViewModel>(x => x.Items.Select(i => i.Model.Text), "Ans Meer fahren");
            Shows<MyStrengthsOverviewViewModel>(x => x.Items.Select(i => i.Model.Text), "Geduld");
            Shows<MyGoalsOverviewViewModel>(x => x.GoalItems.Select(i => i.GoalModel.Title), "Abends ohne Handy lesen");
            Shows<MyMotivesOverviewViewModel>(x => x.Items.Select(i => i.Model.Text), "Freiheit");
        }

        [Fact]
        public void A_video_step_lets_the_user_on_once_the_video_has_played()
        {
            ResumeAt(Level1Stage1, "Level1Etappe1Step7Headline");
            _host.OnMainThread(() => Widget<NewVideoWidgetViewModel>(WidgetType.Video).OnPlayPressedCommand.Execute(null));
            // Pressing play opens the media player page; the next wait needs the step page back,
            // which happens without any tap.
            Wait(() => _host.CurrentPage is MediaPlayerView);
            // At the video's end the player closes by itself.
            Wait(() => Step?.StepModel.Title == "Level1Etappe1Step7Headline");
            Thread.Sleep(300);
            Continue();
            Assert.Equal("Level1Etappe1Step8Headline", Step.StepModel.Title);
        }

        [Fact]
        public void Continue_is_allowed_only_once_the_widget_holds_its_input()
        {
            var validator = Get<IWidgetCanContinueValidator>();
            // Each case builds a bare widget that carries only its type and is on no page. It
            // applies the input and lets the app's validator set IsInputComplete.
            bool Complete(WidgetType type, Action<NewBaseWidgetViewModel> input) => _host.OnMainThread(() =>
            {
                var widget = new NewBaseWidgetViewModel { WidgetModel = new WidgetModel { Type = type } };
                input(widget);
                validator.Validate(widget);
                return widget.IsInputComplete;
            });

            // Text made only of whitespace does not count as input.
            Assert.False(Complete(WidgetType.TextEntry, x => x.Text3 = " "));
            Assert.True(Complete(WidgetType.TextEntry, x => x.Text3 = "Ruhe"));
            // A slider still at its middle has not been moved.
            Assert.False(Complete(WidgetType.TwoTextItemsSlider, x => x.NumberValue1 = 50.7));
            Assert.True(Complete(WidgetType.TwoTextItemsSlider, x => x.NumberValue1 = 51));
            // An unticked checkbox is incomplete, while a content description, which takes no
            // input, is complete at once.
            Assert.False(Complete(WidgetType.CheckboxTextItem, x => x.Bool1 = false));
            Assert.True(Complete(WidgetType.ContentDescription, x => { }));
        }

        [Fact]
        public void The_next_step_is_the_custom_one_when_it_exists_else_the_following_one()
        {
            // Ordered by Number, so the indexes 2, 9 and 10 below are positions in the stage's
            // step order.
            var steps = Get<IPersistenceService>().Step.LoadWhere(x => x.StageID == Level1Stage1).OrderBy(x => x.Number).ToList();
            var stage = Stage(Level1Stage1);
            // Sets CustomNextStepId only on the in-memory step and calls ShowNext directly,
            // without tapping continue.
            void ShowNextAfter(StepModel step, Guid customNext)
            {
                step.CustomNextStepId = customNext;
                _host.OnMainThread(() => Get<IModuleService>().ShowNext(stage, step));
                Thread.Sleep(300);
            }

            ShowNextAfter(steps[2], steps[9].Id);
            Wait(() => Step?.StepModel.Id == steps[9].Id);
            // A new Guid matches no step, so ShowNext falls back to the following step: steps[10]
            // after steps[9].
            ShowNextAfter(steps[9], Guid.NewGuid());
            Wait(() => Step?.StepModel.Id == steps[10].Id);
        }

        [Fact]
        public void Reloading_the_program_keeps_each_stage_state()
        {
            // States are written, the levels are seeded again synchronously on the test thread,
            // and the rows are read back.
            var dao = Get<IPersistenceService>().Stage;
            // A fixed date, compared exactly after the reload.
            var lockDate = new DateTime(2030, 1, 2, 3, 4, 5);
            var started = Stage(Level1Stage1);
            var step = Get<IPersistenceService>().Step.LoadWhere(x => x.StageID == Level1Stage1 && x.Number == 4).Single();
            started.IsCompleted = true;
            started.IsEnabled = true;
            started.LockDate = lockDate;
            started.CurrentStepId = step.Id;
            dao.InsertOrReplace(started);
            var other = Stage(Level1Stage2);
            other.IsEnabled = true;
            // A random id that no step has, to show how the reload handles an unknown remembered
            // step.
            other.CurrentStepId = Guid.NewGuid();
            dao.InsertOrReplace(other);

            Get<IModuleStartService>().InitializeLevels();

            started = Stage(Level1Stage1);
            Assert.True(started.IsCompleted && started.IsEnabled);
            Assert.Equal(lockDate, started.LockDate);
            Assert.Equal(step.Id, started.CurrentStepId);
            // A remembered step that no longer exists is not kept.
            other = Stage(Level1Stage2);
            Assert.True(other.IsEnabled);
            Assert.Equal(Guid.Empty, other.CurrentStepId);
            // After the reload, the step table holds exactly 687 rows.
            Assert.Equal(687, Get<IPersistenceService>().Step.LoadAll().Count);
        }
    }
}
