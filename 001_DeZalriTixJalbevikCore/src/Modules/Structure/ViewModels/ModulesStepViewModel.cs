/*
 * Drives a single step page of a module. The constructor resolves services from the Splat locator.
 * Init must run first: it turns each widget model of the step into a widget view model and fills
 * the header from the stage. Start records the start time and starts the widgets. Stop records the
 * time spent and saves widget data. The continue command checks the widgets' input, saves, moves
 * to the next step through the module service, and starts a stage email after the last step. The
 * _workingTime and stopAndSaveInProgress fields are shared state: Start resets both, and Stop and
 * the continue command read them.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using ViewModelNavigationParameters = De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.FollowUpEmail.Interfaces;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Progress.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Progress.Views;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.MyProgress.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Rg.Plugins.Popup.Services;
using Splat;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.ViewModels
{
    public class ModulesStepViewModel : BaseViewModel<ModulesStepViewModel.NavigationParameters>
    {
        private readonly IModuleService _moduleService;
        private readonly IWidgetDataService _widgetDataService;
        private readonly IUserDataService _userDataService;
        private readonly IEmailService _emailService;
        private readonly IPersistenceService _persistenceService;
        private readonly IGlobalProgressService _globalProgressService;

        private readonly WidgetFactory _widgetFactory;

        private readonly IUserDialogs _userDialogs;

        /// <summary>
        /// Guards StopAsync so widget data is saved only once per Start; the flag stays set until
        /// Start clears it again.
        /// </summary>
        private bool stopAndSaveInProgress;

        /// <summary>
        /// Holds the UTC time at which Start ran; Stop subtracts it from the current time to get
        /// the time spent on the module.
        /// </summary>
        private DateTime _workingTime;

        /// <summary>
        /// Kept in step with widget input only when the step does not allow continuing with missing
        /// values. Stop also reads it to decide whether to save partial progress.
        /// </summary>
        [Reactive]
        public bool ContinueButtonEnabled { get; set; }

        [Reactive]
        public string Title { get; set; }

        [Reactive]
        public float HeaderProgress { get; set; }

        [Reactive]
        public ImageSource HeaderImageSource { get; set; }

        [Reactive]
        public string HeaderTextPrimary { get; set; }

        [Reactive]
        public string HeaderTextSecondary { get; set; }

        [Reactive]
        public StepModel StepModel { get; set; }

        [Reactive]
        public StageModel StageModel { get; set; }

        /// <summary>
        /// Filled in Init in the same order as StepModel.Widgets; Start, Stop and the input check
        /// all walk this collection.
        /// </summary>
        public ObservableCollection<NewBaseWidgetViewModel> Widgets { get; }

        public ICommand ShowModuleProgressCommand { get; set; }
        public ICommand ContinueButtonCommand { get; set; }

        [Reactive]
        public bool IsLoading { get; private set; }

        public ModulesStepViewModel()
        {
            ContinueButtonCommand = ReactiveCommand.CreateFromTask(OnContinuePressed);
            ContinueButtonEnabled = true;

            _moduleService = Locator.Current.GetService<IModuleService>();
            _widgetDataService = Locator.Current.GetService<IWidgetDataService>();
            _userDataService = Locator.Current.GetService<IUserDataService>();
            _emailService = Locator.Current.GetService<IEmailService>();
            _persistenceService = Locator.Current.GetService<IPersistenceService>();
            _globalProgressService = Locator.Current.GetService<IGlobalProgressService>();

            ShowModuleProgressCommand = ReactiveCommand.CreateFromTask(OnShowModuleProgressClicked);
            Widgets = new ObservableCollection<NewBaseWidgetViewModel>();

            _widgetFactory = new WidgetFactory();

            _userDialogs = Locator.Current.GetService<IUserDialogs>();
        }

        /// <summary>
        /// Throws if navigationParam is null, but only after the base class has already received
        /// it.
        /// </summary>
        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            if (navigationParam == null)
            {
                throw new ArgumentNullException(nameof(navigationParam));
            }

            StepModel = navigationParam.CurrentStep;
            StageModel = navigationParam.CurrentStage;

            foreach (var widgetModel in StepModel.Widgets)
            {
                try
                {
                    NewBaseWidgetViewModel widgetViewModel = null;

                    // Two text-item category types share one view model, and so do the two content
                    // types; any type not listed falls back to the plain base widget view model.
                    switch (widgetModel.Type)
                    {
                        case WidgetType.Audio:
                            widgetViewModel = new NewAudioWidgetViewModel();
                            break;
                        case WidgetType.SmallAudio:
                            widgetViewModel = new NewSmallAudioWidgetViewModel();
                            break;
                        case WidgetType.Meditation:
                            widgetViewModel = new NewMeditationWidgetViewModel();
                            break;
                        case WidgetType.Video:
                            widgetViewModel = new NewVideoWidgetViewModel();
                            break;
                        case WidgetType.ImageGallery:
                            widgetViewModel = new NewImageGalleryWidgetViewModel();
                            break;
                        case WidgetType.TextItemMenu:
                            widgetViewModel = new NewItemMenuWidgetViewModel();
                            break;
                        case WidgetType.SpreadButtons:
                            widgetViewModel = new SpreadButtonsWidgetViewModel();
                            break;
                        case WidgetType.ProgressOverview:
                            widgetViewModel = new ProgressOverviewWidgetViewModel();
                            break;
                        case WidgetType.Steps:
                            widgetViewModel = new StepsWidgetViewModel();
                            break;
                        case WidgetType.TextItem2CategorySelectionBordered:
                        case WidgetType.TextItem4CategorySelectionBordered:
                            widgetViewModel = new TextItemCategorySelectionBorderedWidgetViewModel();
                            break;
                        case WidgetType.Quiz:
                            widgetViewModel = new QuizWidgetViewModel();
                            break;
                        case WidgetType.List:
                            widgetViewModel = new ListBaseWidgetViewModel();
                            break;
                        case WidgetType.StepCounter:
                            widgetViewModel = new StepWidgetViewModel();
                            break;
                        case WidgetType.ContentDescription:
                        case WidgetType.ContentTitle:
                            widgetViewModel = new ContentWidgetViewModel();
                            break;
                        default:
                            widgetViewModel = new NewBaseWidgetViewModel();
                            break;
                    }

                    widgetViewModel.WidgetModel = widgetModel;

                    if (!StepModel.CanContinueIfValuesMissing)
                    {
                        // WhenAnyValue emits the current value as soon as it is subscribed, while
                        // Widgets does not yet hold this widget or any that follow. The check is
                        // therefore repeated after the loop.
                        widgetViewModel.WhenAnyValue(x => x.IsInputComplete).Subscribe(OnCanContinueChanged);
                    }

                    Widgets.Add(widgetViewModel);
                }
                catch (Exception)
                {
                    throw;
                }
            }

            Title = TextProvider.GetText(navigationParam.CurrentStage.Title);
            HeaderTextPrimary = TextProvider.GetText(navigationParam.CurrentStage.PrimaryText);
            // Replaces every lowercase "x" in the secondary text with the stage's working time, so
            // "x min" with a working time of 15 becomes "15 min". A null text stays null.
            HeaderTextSecondary = TextProvider.GetText(navigationParam.CurrentStage.SecondaryText)
                ?.Replace("x", navigationParam.CurrentStage.WorkingTime.ToString());
            HeaderImageSource = ImageSource.FromFile(navigationParam.CurrentStage.StageImageSource);
            // The float casts avoid integer division: step 3 of 4 gives 0.75 rather than 0. A
            // TotalSteps of 0 gives Infinity or NaN instead of an exception.
            HeaderProgress = (float)StepModel.ProgressNumber / (float)StageModel.TotalSteps;

            if (!StepModel.CanContinueIfValuesMissing)
            {
                // Recomputed once all widgets are in the collection, because the values emitted
                // during the loop only saw part of the list.
                ContinueButtonEnabled = CheckForCompletedInput();
            }
        }

        public override void RemovedFromNavigationStack()
        {
            base.RemovedFromNavigationStack();
        }

        public override void Start()
        {
            base.Start();

            // Restarts the timer on each Start, so each visible period is timed on its own.
            _workingTime = DateTime.UtcNow;
            stopAndSaveInProgress = false;

            foreach (var widget in Widgets)
            {
                widget.Start();
            }
        }

        public override void Stop()
        {
            base.Stop();

            var level = _moduleService.GetLevelModelFromLevelID(StageModel.LevelId);

            // Neither this task nor StopAsync is awaited, so Stop returns before the time and the
            // widget data are stored.
            _globalProgressService.SetModulTime(level.Number, StageModel.Number, DateTime.UtcNow.Subtract(_workingTime)).ConfigureAwait(false);
            StopAsync().ConfigureAwait(false);

            // If the input check still blocks continuing, the step's current progress is saved
            // separately so it can be restored.
            if (!ContinueButtonEnabled)
            {
                _widgetDataService.SaveCurrentModuleProgress(StepModel);
            }
        }

        private async Task StopAsync()
        {
            if (stopAndSaveInProgress)
            {
                return;
            }

            stopAndSaveInProgress = true;

            // ToArray starts StopAndSave on every widget before any widget's Stop is called.
            // StoreUserData only runs once all of those saves have finished.
            var tasks = Widgets.Select(x => x.StopAndSave()).ToArray();

            foreach (var widget in Widgets)
            {
                widget.Stop();
            }

            await Task.WhenAll(tasks);

            await _widgetDataService.StoreUserData();

            IsLoading = false;
        }

        protected override async Task OnPopToRoot(bool includeRoot = false)
        {
            // Returns to the modules overview page instead of the navigation root, with WillClose
            // and DidClose around the pop.
            await WillClose();
            await NavigationService.PopToAsync<ModulesOverviewViewModel>();
            await DidClose();

            IsLoading = false;
        }

        /// <summary>
        /// Recomputes only when the emitted value differs from the button state. It checks all
        /// widgets rather than trusting this one value, because AllowedFailedChecks can tolerate
        /// some incomplete widgets.
        /// </summary>
        private void OnCanContinueChanged(bool canContinue)
        {
            if (ContinueButtonEnabled != canContinue)
            {
                ContinueButtonEnabled = CheckForCompletedInput();
            }
        }

        /// <summary>
        /// Counts incomplete widgets and fails as soon as the count exceeds AllowedFailedChecks; -1
        /// means any number is allowed. With an allowance of 1 and two incomplete widgets, the
        /// first leaves 1-1 = 0 and the second gives 1-2 &lt; 0, so the result is false. An
        /// allowance of 0 fails on the first incomplete widget.
        /// </summary>
        public bool CheckForCompletedInput()
        {
            var checkFailCounter = 0;
            foreach (var widget in Widgets)
            {
                if (!widget.IsInputComplete)
                {
                    checkFailCounter++;
                    if (StepModel.AllowedFailedChecks != -1 && StepModel.AllowedFailedChecks - checkFailCounter < 0)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        private async Task OnContinuePressed()
        {
            // Determined before navigating, from the current step: it is the last step when the
            // persisted steps of the same stage have no step with the next number.
            bool lastStep = !_persistenceService.Step.Any(x => x.StageID.Equals(StepModel.StageID) && x.Number == StepModel.Number + 1);

            if (StepModel.HasCanContinueCheck && !CheckForCompletedInput())
            {
                // Builds the dialog text key from the step title, so a title such as
                // "Step1Headline" looks up "Step1CanContinueDialogText".
                var msg = TextProvider.GetText(StepModel.Title.Replace("Headline", "CanContinueDialogText"));
                AlertConfig alertConfig = new AlertConfig
                {
                    Message = msg,
                    OkText = TextProvider.GetText("SharedOkText"),
                };
                await _userDialogs.AlertAsync(alertConfig);

                // After the alert, continuing goes ahead only if the step allows it with missing
                // values; otherwise the user stays on the step.
                if (!StepModel.CanContinueIfValuesMissing)
                {
                    return;
                }
            }

            // The loading indicator is shown only when this step's progress number equals the
            // stage's total, meaning it is the final step of the stage.
            if (StepModel.ProgressNumber == StageModel.TotalSteps)
            {
                IsLoading = true;
            }
            // Widget data is saved before moving on, so the next page does not start until the
            // saves are done.
            await StopAsync();
            await ShowNext();
            IsLoading = false;

            if (lastStep)
            {
                var level = _persistenceService.Level.LoadWhere(x => x.Id.Equals(StageModel.LevelId)).FirstOrDefault();
                // The stage email is started after navigation and is not awaited.
                _emailService.CreateStageEmail(level.Number, StageModel.Number).RunWithoutNotAwaitedWarning();
            }
        }

        private async Task ShowNext()
        {
            // Reloads the step by its Id from the module service before handing it to ShowNext.
            StepModel = _moduleService.GetStepModelFromStepID(StepModel.Id);
            await _moduleService.ShowNext(StageModel, StepModel);
        }

        private async Task OnShowModuleProgressClicked()
        {
            // The popup view model fills its own items from the current stage, so the popup needs
            // nothing from this page.
            ModuleProgressPopupViewModel pageModel = new ModuleProgressPopupViewModel();
            pageModel.PopulateItemsFromCurrentStage();

            await PopupNavigation.PushAsync(new ModuleProgressPopupPage
            {
                ViewModel = pageModel
            });
        }

        /// <summary>
        /// Carries the stage and step to show. Init reads the step's widgets and the stage's texts,
        /// image, working time and total steps from it.
        /// </summary>
        public class NavigationParameters : ViewModelNavigationParameters.BaseViewModelNavigationParameters
        {
            public StepModel CurrentStep { get; }
            public StageModel CurrentStage { get; }

            public NavigationParameters(StageModel currentStage, StepModel currentStep)
            {
                CurrentStep = currentStep;
                CurrentStage = currentStage;
            }
        }
    }
}
