/*
 * Shows a list of learning stages grouped under collapsible level headers, with a fixed start card
 * at the top. Initialize fills Items with that card and one empty header per level, and Start
 * reopens the level that was open before. Expanding a header collapses any other open header,
 * builds that level's stage items on first use, and inserts them below the header on the main
 * thread; collapsing removes them again. _stageItems keeps every stage item created so far, which
 * progress and lock refreshes walk. Tapping a stage either starts it after setting a lock date or
 * shows a dialog saying why it is unavailable.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Threading.Tasks;
using Xamarin.Forms;
using Acr.UserDialogs;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Common.ViewModels;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.Wrapper.Interfaces;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.ViewModels
{
    public class ModulesOverviewViewModel : BaseOverviewViewModel
    {
        #region Fields
        private readonly IModuleStartService _moduleStartService;
        private readonly IUserDialogs _userDialogs;
        private readonly IModuleService _moduleService;
        private readonly IWidgetDataService _widgetDataService;
        private readonly IDateTimeService _timeService;
        private readonly INavigationService _navigationService;
        private readonly IMainThread _mainThread;

        private StageModel currentHighestStageModel;
        /// <summary>
        /// Maps a stage id to its saved step number and a timestamp, and is replaced as a whole on
        /// each fetch. UpdateStageProgressItem reads it, so it has to be loaded before any item is
        /// updated.
        /// </summary>
        private Dictionary<Guid, Tuple<int /*stepNumber*/, DateTime>> allStageProgresses;

        /// <summary>
        /// Flat list of the start card plus every stage item built so far, kept sorted by level and
        /// then stage, so the first locked entry is the earliest locked stage.
        /// </summary>
        private IList<ModulesOverviewItemViewModel> _stageItems;
        /// <summary>
        /// One header per level in list order, used to find and collapse the other open headers.
        /// </summary>
        private IList<CollapsableItemGroupViewModel<ModulesOverviewItemViewModel>> _levelItems;
        /// <summary>
        /// AddStages indexes this list by a header's LevelNumber, so each level's Number has to
        /// equal its position in the list.
        /// </summary>
        private IList<LevelModel> _levels;
        /// <summary>
        /// Tells the first Start call apart from later ones.
        /// </summary>
        private bool _started;
        /// <summary>
        /// Raised on the main thread after a level expands, with that level as the sender.
        /// </summary>
        public EventHandler ItemsUpdated;

        /// <summary>
        /// Static, so the title of the open level outlives this view model and is reused by the
        /// next instance. It holds an empty string while everything is collapsed.
        /// </summary>
        private static string _lastExpandetLevel { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// Bound list holding the start card, the level headers and the stage items of the expanded
        /// level, each placed directly below its header.
        /// </summary>
        public ObservableCollection<BaseItemViewModel> Items { get; }

        //loading
        [Reactive] public bool IsLoading { get; set; }
        [Reactive] public string LoadingText { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Only stores the services and creates empty lists. Items is filled later, in Initialize.
        /// </summary>
        public ModulesOverviewViewModel(
            IUserDialogs userDialogs,
            IDateTimeService dateTimeService,
            IModuleStartService moduleStartService,
            IModuleService moduleService,
            IWidgetDataService widgetDataService,
            INavigationService navigationService,
            IMainThread mainThread)
        {
            _userDialogs = userDialogs;
            _timeService = dateTimeService;
            _moduleStartService = moduleStartService;
            _moduleService = moduleService;
            _widgetDataService = widgetDataService;
            _navigationService = navigationService;
            _mainThread = mainThread;

            _stageItems = new List<ModulesOverviewItemViewModel>();
            _levelItems = new List<CollapsableItemGroupViewModel<ModulesOverviewItemViewModel>>();
            Items = new ObservableCollection<BaseItemViewModel>();
        }
        #endregion

        #region BaseViewModel
        /// <summary>
        /// Headers must exist before Start, because Start looks up the last expanded level among
        /// them.
        /// </summary>
        public override void Initialize(BaseViewModelNavigationParameters navigationParameters)
        {
            base.Initialize(navigationParameters);
            InitItems();
        }

        /// <summary>
        /// On the first call this restores the expanded level. On later calls, such as returning to
        /// the page, progress and lock states are refreshed in the background; ConfigureAwait alone
        /// does not await these tasks.
        /// </summary>
        public override void Start()
        {
            base.Start();

            if (_started)
            {
                UpdateStageProgress().ConfigureAwait(false);
                CheckAndUpdateLockStates().ConfigureAwait(false);
            }
            else
            {
                ToggleLevelIfNeeded();
            }

            _started = true;
        }
        #endregion

        #region Other
        /// <summary>
        /// Compares titles, which are formatted display texts, so the match works only while the
        /// title text stays the same.
        /// </summary>
        private void ToggleLevelIfNeeded()
        {
            foreach (var level in _levelItems)
            {
                if (level.Title == _lastExpandetLevel)
                {
                    ToggleItemGroupItems(level).RunWithoutNotAwaitedWarning();
                }
            }
        }

        /// <summary>
        /// Adds the start card, then one header per level. Stage items are not built here. The
        /// header shows Number plus one, so level 0 is labelled with 1.
        /// </summary>
        private void InitItems()
        {
            _levels = _moduleStartService.GetAllLevelsWithChildren().ToList();

            Items.Add(CreateJalbevikStartStage());

            foreach (var levelModel in _levels)
            {
                var levelIndex = string.Format(TextProvider.GetText("MyProgressExerciseLevelSmall"), levelModel.Number + 1);
                Items.Add(CreateItemGroup(levelIndex, levelModel.Number));
            }
        }

        /// <summary>
        /// Registers the header in _levelItems so that expanding another level can find it and
        /// collapse it.
        /// </summary>
        private CollapsableItemGroupViewModel CreateItemGroup(string title, int levelNumber)
        {
            var itemGroup = new CollapsableLevelViewModel<ModulesOverviewItemViewModel>
            {
                Title = title,
                LevelNumber = levelNumber,
                Items = new List<ModulesOverviewItemViewModel>(),
                ToggleCollapseCommand = ReactiveCommand.CreateFromTask<CollapsableItemGroupViewModel<ModulesOverviewItemViewModel>>(ToggleItemGroupItems)
            };

            _levelItems.Add(itemGroup);
            return itemGroup;
        }

        /// <summary>
        /// Runs on the thread pool. Every change to Items is sent to the main thread and awaited
        /// through a TaskCompletionSource, so removals and insertions happen in order. IsCollapsed
        /// is flipped last, on a call that is queued but not awaited.
        /// </summary>
        private Task ToggleItemGroupItems(CollapsableItemGroupViewModel<ModulesOverviewItemViewModel> itemGroup)
        {
            return Task.Run(async () =>
            {
                // Collapse path: removes the level's items from the bound list but keeps them in
                // itemGroup.Items for the next expansion.
                if (itemGroup.IsCollapsed == false)
                {
                    var tcs = new TaskCompletionSource<short>();
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        foreach (var item in itemGroup.Items)
                        {
                            _ = Items.Remove(item);
                        }
                        tcs.SetResult(0);
                    });
                    await tcs.Task;
                    _lastExpandetLevel = string.Empty;
                }
                else
                {
                    // Collapses every other open level first. For those levels the recursive call
                    // takes the collapse path.
                    foreach (CollapsableItemGroupViewModel<ModulesOverviewItemViewModel> item in _levelItems)
                    {
                        if (!item.IsCollapsed && !item.Equals(itemGroup))
                        {
                            await ToggleItemGroupItems(item);
                        }
                    }

                    // An empty level has never been expanded, so its stage items are built now and
                    // shown at once.
                    if (itemGroup.Items.Count == 0)
                    {
                        await AddStages(itemGroup as CollapsableLevelViewModel<ModulesOverviewItemViewModel>, true);
                    }
                    else
                    {
                        // Reinserts the cached items right after the header. With the header at
                        // index 3, the items go to 4, 5, 6 and so on. Each insert is awaited
                        // before i increments, so the captured i still has the right value when
                        // the main thread runs.
                        var indexOfGroup = this.Items.IndexOf(itemGroup);

                        for (var i = 0; i < itemGroup.Items.Count; i++)
                        {
                            if (i < itemGroup.Items.Count)
                            {
                                TaskCompletionSource<short> tcs = new TaskCompletionSource<short>();

                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    this.Items.Insert(indexOfGroup + i + 1, itemGroup.Items[i]);
                                    tcs.SetResult(0);
                                });
                                await tcs.Task;
                            }
                        }
                    }

                    // Remembered so that a later first Start can reopen this level.
                    _lastExpandetLevel = itemGroup.Title;
                    Device.BeginInvokeOnMainThread(() => ItemsUpdated.Invoke(itemGroup, null));
                }

                Device.BeginInvokeOnMainThread(() => itemGroup.IsCollapsed = !itemGroup.IsCollapsed);
            });
        }

        /// <summary>
        /// Builds one item per stage of the level. The progress map is fetched in parallel, and
        /// each item's progress update waits for that fetch. The lock check runs only once all
        /// items exist.
        /// </summary>
        private async Task AddStages(CollapsableLevelViewModel<ModulesOverviewItemViewModel> itemGroup, bool shouldShowDirectly = false)
        {
            var allProgressTask = Task.Run(() => allStageProgresses = _widgetDataService.GetAllStageProgresses());

            await Task.Run(async () =>
            {
                var indexofGroup = this.Items.IndexOf(itemGroup);
                var stages = _levels[itemGroup.LevelNumber].Stages;
                foreach (var stage in stages)
                {
                    try
                    {
                        // If this call throws, the stage being built is used instead.
                        currentHighestStageModel = _widgetDataService.GetCurrentHighestStageModel();
                    }
                    catch (Exception)
                    {
                        currentHighestStageModel = stage;
                    }

                    var item = CreateItemViewModel(stage);
                    // A completed stage is always tappable, even if its stage model is not
                    // enabled.
                    if (item.IsCompleted == true)
                    {
                        item.IsEnabled = true;
                    }

                    item.LevelNumber = itemGroup.LevelNumber;
                    item.StageNumber = stage.Number;
                    item.NavigationCommand = ReactiveCommand.CreateFromTask<ModulesOverviewItemViewModel>(OnStartPressed);
                    // Alternates the icon side across the whole list. Level 0, first stage: 0 is
                    // even, so the icon is on the left. Level 1, first stage: 9 is odd, so it is
                    // on the right.
                    item.IconIsOnTheLeft = ((itemGroup.LevelNumber * 9) + itemGroup.Items.Count) % 2 == 0;

                    _stageItems.Add(item);
                    itemGroup.Items.Add(item);
                    Task.Run(async () =>
                    {
                        await allProgressTask;
                        await UpdateStageProgressItem(item);
                    }).RunWithoutNotAwaitedWarning();

                    if (shouldShowDirectly)
                    {
                        var tcs = new TaskCompletionSource<short>();
                        _mainThread.BeginInvokeOnMainThread(() =>
                        {
                            // Places the stage by its Number, so stage 0 lands right below the
                            // header. This assumes stage numbers run from 0 without gaps.
                            Items.Insert(indexofGroup + stage.Number + 1, item);
                            tcs.SetResult(0);
                        });
                        await tcs.Task;
                    }
                }

                // Re-sorted because levels can be expanded in any order, and
                // CheckAndUpdateLockStates relies on level and stage order.
                _stageItems = _stageItems.OrderBy(x => x.LevelNumber).ThenBy(y => y.StageNumber).ToList();
            });

            CheckAndUpdateLockStates().RunWithoutNotAwaitedWarning();
        }

        /// <summary>
        /// Reloads the whole progress map, then updates each known item one after another.
        /// </summary>
        private async Task UpdateStageProgress()
        {
            await Task.Run(() => allStageProgresses = _widgetDataService.GetAllStageProgresses());

            foreach (var item in _stageItems)
            {
                await UpdateStageProgressItem(item);
            }
        }

        /// <summary>
        /// Progress text is "done/total", where done is the step's ProgressNumber minus one.
        /// ProgressNumber 3 with 10 steps gives "2/10". A saved progress entry takes precedence,
        /// then the stage's current step, then "0/total".
        /// </summary>
        private Task UpdateStageProgressItem(ModulesOverviewItemViewModel itemViewModel)
        {
            return Task.Run(() =>
            {
                var stageModel = _moduleStartService.GetStageModel(itemViewModel.LevelNumber, itemViewModel.StageNumber);

                itemViewModel.IsCompleted = stageModel.IsCompleted;

                if (allStageProgresses.ContainsKey(stageModel.Id))
                {
                    var stepModel = _moduleStartService.GetStepModel(stageModel.Id, allStageProgresses[stageModel.Id].Item1);
                    itemViewModel.Progress = $"{stepModel.ProgressNumber - 1}/{stageModel.TotalSteps}";
                    return;
                }

                var step = stageModel.Steps?.FirstOrDefault(x => x.Id == stageModel.CurrentStepId);

                if (step != null)
                {
                    itemViewModel.Progress = $"{step.ProgressNumber - 1}/{stageModel.TotalSteps}";
                }
                else
                {
                    itemViewModel.Progress = "0/" + stageModel.TotalSteps.ToString();
                }
            });
        }

        /// <summary>
        /// Returns without changes when no server time is available. Only the first disabled item
        /// is checked. It is enabled once the previous stage is completed and that stage's lock
        /// date has passed. Otherwise the remaining time is stored, for example 2 days and 3 hours
        /// before the lock date.
        /// </summary>
        private async Task CheckAndUpdateLockStates()
        {
            DateTime? time = await _timeService.GetServerTime();
            if (time == null)
            {
                return;
            }

            var nextItem = _stageItems.FirstOrDefault(x => !x.IsEnabled);
            if (nextItem != null)
            {
                var prevItem = GetPrevStageModel(nextItem);
                // Only a previous lock date after the release date counts as set. With any other
                // date nothing changes.
                if (prevItem?.LockDate > AppConstants.AppReleaseDate)
                {
                    if (prevItem.IsCompleted == true && prevItem.LockDate <= time.Value)
                    {
                        nextItem.IsEnabled = true;
                    }
                    else
                    {
                        nextItem.TimeToUnlock = prevItem.LockDate.Subtract(time.Value);
                    }
                }
            }
        }

        /// <summary>
        /// The first stage of a level follows stage 8 of the level before, which is nine stages per
        /// level, the same nine as in the icon formula. Level 0, stage 0 has no predecessor and
        /// gets null.
        /// </summary>
        private StageModel GetPrevStageModel(ModulesOverviewItemViewModel nextLockedStage)
        {
            var isFirstItemOnLevel = nextLockedStage.StageNumber == 0;
            var prevLevelNumber = isFirstItemOnLevel ? nextLockedStage.LevelNumber - 1 : nextLockedStage.LevelNumber;
            var prevStageNumber = isFirstItemOnLevel ? 8 : nextLockedStage.StageNumber - 1;

            if (prevLevelNumber < 0)
            {
                return null;
            }

            return _moduleStartService.GetStageModel(prevLevelNumber, prevStageNumber);
        }

        /// <summary>
        /// The start card counts as level 0, stage 0, is always enabled and completed, and is the
        /// first entry in _stageItems.
        /// </summary>
        private ModulesOverviewItemViewModel CreateJalbevikStartStage()
        {
            var item = new ModulesOverviewItemViewModel
            {
                IsCompleted = true,
                IsEnabled = true,
                Headline = TextProvider.GetText("MyJalbevikStartTitle"),
                IsPreviewView = true,
                Worktime = string.Empty,
                ImageSource = "JalbevikStart_Wissen_Card.png",
                LevelNumber = 0,
                StageNumber = 0,
                IconIsOnTheLeft = true,
                NavigationCommand = ReactiveCommand.CreateFromTask<ModulesOverviewItemViewModel>(OnJalbevikStartPressed)
            };
            _stageItems.Add(item);

            return item;
        }

        /// <summary>
        /// The work time is the stage's WorkingTime followed directly by a localized suffix.
        /// </summary>
        private ModulesOverviewItemViewModel CreateItemViewModel(StageModel stageModel)
        {
            var viewModel = new ModulesOverviewItemViewModel
            {
                Headline = TextProvider.GetText(stageModel.PrimaryText),
                Worktime = stageModel.WorkingTime.ToString() + TextProvider.GetText("ModulesOverviewWorktime"),
                IsCompleted = stageModel.IsCompleted,
                IsEnabled = stageModel.IsEnabled,
                ImageSource = stageModel.StageImageSource
            };

            return viewModel;
        }

        #endregion

        #region Command Executions
        /// <summary>
        /// Opens the introduction exercise overview inside the current tab.
        /// </summary>
        private async Task OnJalbevikStartPressed(ModulesOverviewItemViewModel itemViewModel)
        {
            await _navigationService.PushAsync<IntroductionExerciseOverviewViewModel>(
                                new PushConfiguration(NavigationType.Tabbed, TabType.MyJalbevikTab),
                                new IntroductionExerciseOverviewViewModel.NavigationParameters(isPresentingInTabs: true));
        }

        /// <summary>
        /// An enabled stage is started. A disabled stage triggers a fresh lock check and is then
        /// either started or explained in a dialog.
        /// </summary>
        private async Task OnStartPressed(ModulesOverviewItemViewModel itemViewModel)
        {
            var prevItem = GetPrevStageModel(itemViewModel);

            if (itemViewModel.IsEnabled == true)
            {
                // Levels with index 5 and up, the sixth level onward, only show a not-available
                // alert.
                if (itemViewModel.LevelNumber > 4)
                {
                    var checkServerLabel = TextProvider.GetText("SharedCheckUpdate");
                    var popupConfig = new AlertConfig()
                    {
                        Title = (TextProvider.GetText("LevelEtappePopupNotAvailableTitle")),
                        Message = (TextProvider.GetText("LevelEtappePopupNotAvailableMessage") + " " + checkServerLabel),
                        OkText = TextProvider.GetText("SharedOkText")
                    };

                    await _userDialogs.AlertAsync(popupConfig);
                    return;
                }

                var selectedStage = _moduleStartService.GetStageModel(itemViewModel.LevelNumber, itemViewModel.StageNumber);

                // The next stage's lock date is derived from the previous stage's lock date, or
                // from the release date when there is no previous stage. If this fails, an error
                // alert is shown without awaiting it, and the stage does not start.
                var prevLockDate = prevItem?.LockDate ?? AppConstants.AppReleaseDate;
                var unlockSettedCorrectly = await _moduleStartService.SetLockDateForNextStage(selectedStage, prevLockDate);
                if (unlockSettedCorrectly == false)
                {
                    var popupConfig = new AlertConfig() { Title = (TextProvider.GetText("LevelEtappePopupFirstStartErrorTitle")), Message = (TextProvider.GetText("LevelEtappePopupFirstStageErrorText")), OkText = TextProvider.GetText("SharedOkText") };
                    _userDialogs.AlertAsync(popupConfig).RunWithoutNotAwaitedWarning();
                    return;
                }

                // One-based label: level 1, stage 2 becomes "2-3".
                var levelStage = $"{itemViewModel.LevelNumber + 1}-{itemViewModel.StageNumber + 1}";

                LoadingText = selectedStage.CurrentStepId != Guid.Empty ?
                    string.Format(TextProvider.GetText("ModulesOverviewLoadStageWithProgressText"), levelStage) :
                    string.Format(TextProvider.GetText("ModulesOverviewLoadStageText"), levelStage);

                // The loading indicator is on only while StartStage runs.
                IsLoading = true;
                await _moduleStartService.StartStage(selectedStage);
                IsLoading = false;
            }
            else
            {
                await CheckAndUpdateLockStates();

                if (itemViewModel.IsEnabled)
                {
                    // The lock check just enabled the item, so the enabled path runs again without
                    // being awaited.
                    OnStartPressed(itemViewModel).RunWithoutNotAwaitedWarning();
                }
                else
                {
                    var message = TextProvider.GetText("LevelEtappeBlockedPopupNoNetworkText");
                    // Days plus one rounds up. One day and five hours remaining is shown as 2
                    // days.
                    var dayUnlockInfo = itemViewModel.TimeToUnlock.Days + 1;
                    // Message precedence is no network first, then previous stage not completed,
                    // and finally a positive time remaining, which overrides both.
                    if (prevItem?.IsCompleted == false)
                    {
                        message = TextProvider.GetText("LevelEtappeBlockedPopupText");
                    }

                    if (itemViewModel.TimeToUnlock.Ticks > 0)
                    {
                        message = string.Format(TextProvider.GetText("LevelEtappeBlockedtimePopupText"), dayUnlockInfo);
                    }

                    var popupConfig = new AlertConfig()
                    {
                        Title = TextProvider.GetText("LevelEtappePopupNotAvailableTitle"),
                        Message = message,
                        OkText = TextProvider.GetText("SharedOkText")
                    };

                    await _userDialogs.AlertAsync(popupConfig);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Adds the level index that AddStages uses to look up the level's stages in _levels.
    /// </summary>
    public class CollapsableLevelViewModel<TItem> : CollapsableItemGroupViewModel<TItem>
    {
        public CollapsableLevelViewModel() : base()
        {

        }
        public int LevelNumber { get; set; }
    }

}
