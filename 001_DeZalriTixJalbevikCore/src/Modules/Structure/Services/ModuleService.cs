/*
 * Drives a learner through a three-tier course of levels, stages and steps that are kept in a
 * persistence store. It works out which step comes next, records the current level, stage and
 * step, and pushes step views onto the navigation stack. When a stage is finished, it marks the
 * stage complete. If that leaves no other open stages in the level, it also marks the level
 * complete, then returns to the modules overview. Show sets CurrentStage and CurrentLevel, and
 * GetCurrentStepModel and GetCurrentStepNumber read CurrentStage afterwards, so a Show call must
 * come before them. The remaining methods are lookups by id or number and loaders that attach
 * stages to levels and steps to stages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Services
{
    public class ModuleService : IModuleService
    {
        private readonly ITextProvider _localization;
        private readonly INavigationService _navigationService;
        private readonly IPersistenceService _persistenceService;
        private readonly IStageCRUDService _stageCrudService;
        private readonly Reminder.Interfaces.IReminderNotificationService _reminderService;
        private readonly Core.Shared.Interfaces.IDateTimeService _timeService;
        private readonly ISettingsService _settingsService;

        public IWidgetDataService WidgetDataService
        {
            // Resolved from the Splat locator on first access and cached in the backing field, so
            // later reads reuse the same instance.
            get { return _widgetDataService ??= Locator.Current.GetService<IWidgetDataService>(); }
        }

        private IWidgetDataService _widgetDataService;

        public LevelModel CurrentLevel
        {
            get => _currentLevel;
            set
            {
                if (CurrentLevel == value)
                    return;
                _currentLevel = value;
            }
        }

        private LevelModel _currentLevel;

        public StageModel CurrentStage
        {
            get => _currentStage;
            set
            {
                if (CurrentStage != value) _currentStage = value;
            }
        }

        private StageModel _currentStage;


        public ModuleService(ITextProvider textProvider, INavigationService navigationService,
            IPersistenceService persistenceService, IStageCRUDService stageCRUDService,
            Reminder.Interfaces.IReminderNotificationService reminderNotificationService,
            Core.Shared.Interfaces.IDateTimeService dateTimeService, ISettingsService settingsService)
        {
            _localization = textProvider;
            _navigationService = navigationService;
            _persistenceService = persistenceService;
            _stageCrudService = stageCRUDService;
            _reminderService = reminderNotificationService;
            _timeService = dateTimeService;
            _settingsService = settingsService;
        }

        /// <summary>
        /// Writes CurrentLevel and its child records on a worker thread. Only after both writes
        /// finish does it post the user's progress, so the posted progress sees the saved level.
        /// </summary>
        public async Task UpdateLevelInDatabaseAsync()
        {
            await Task.Run(() =>
            {
                _persistenceService.Level.InsertOrReplace(CurrentLevel);
                _persistenceService.Level.UpdateChildren(CurrentLevel);
            });
            await _stageCrudService.PostUserProgressAsync();
        }

        /// <summary>
        /// Picks the next step in a fixed order. First comes the step's CustomNextStepId if that
        /// step exists. Next is the step numbered one higher in the same stage. Example: step 2 of
        /// a stage with no custom link leads to step 3. If there is no step 3, the stage is
        /// finished instead. Before finishing, step 0 of the next stage in this level is saved as
        /// progress, or, failing that, step 0 of stage 0 in the level numbered one higher.
        /// </summary>
        public Task ShowNext(StageModel currentStageModel, StepModel currentStepModel)
        {
            if (currentStageModel == null || currentStepModel == null)
                throw new ArgumentException(" CurrentStageModel or CurrentStepModel not found.");

            var levelModel = _persistenceService.Level
                .LoadWhere(x => x.Id.Equals(currentStageModel.LevelId))
                .FirstOrDefault();
            StepModel nextStepModel = null;
            if (currentStepModel.CustomNextStepId != Guid.Empty)
            {
                nextStepModel = _persistenceService.Step
                    .LoadWhere(x => x.Id.Equals(currentStepModel.CustomNextStepId))
                    .FirstOrDefault();
            }

            // Also reached when CustomNextStepId points at a step id that is not in the store,
            // which falls back to number order.
            if (nextStepModel == null)
            {
                var nextStepNumber = currentStepModel.Number + 1;
                nextStepModel = _persistenceService.Step
                    .LoadWhere(x => x.StageID.Equals(currentStepModel.StageID) && x.Number == nextStepNumber)
                    .FirstOrDefault();
            }

            if (nextStepModel != null)
            {
                // The widgets of the next step are loaded with their children before the step is
                // recorded as progress and shown.
                nextStepModel.Widgets = _persistenceService.Widget
                    .LoadWhereWithChildren(x => x.StepId.Equals(nextStepModel.Id));
                WidgetDataService.SaveCurrentModuleProgress(nextStepModel);
                return Show(currentStageModel, nextStepModel);
            }
            else
            {
                // Loads every stage and scans for the one in the same level with Number one
                // higher. The loop stops at the first match.
                var stageModels = _persistenceService.Stage.LoadAll();
                StageModel nextStageModel = null;
                foreach (StageModel stage in stageModels)
                {
                    if (stage.LevelId == currentStageModel.LevelId && stage.Number == currentStageModel.Number + 1)
                    {
                        nextStageModel = stage;
                        break;
                    }
                }

                if (nextStageModel != null)
                {
                    nextStepModel = _persistenceService.Step
                        .LoadWhere(x => x.StageID == nextStageModel.Id && x.Number == 0)
                        .FirstOrDefault();
                    WidgetDataService.SaveCurrentModuleProgress(nextStepModel);
                }
                else
                {
                    LevelModel currentLevel = _persistenceService.Level
                        .LoadWhere(x => x.Id == currentStageModel.LevelId)
                        .FirstOrDefault();
                    // Finds the next level by number alone. The lookup at the line above must find
                    // the current level, because its Number is read here.
                    LevelModel nextLevel = _persistenceService.Level
                        .LoadWhere(x => x.Number == currentLevel.Number + 1)
                        .FirstOrDefault();
                    if (nextLevel != null)
                    {
                        nextStageModel = _persistenceService.Stage.LoadWhere(x => x.LevelId == nextLevel.Id && x.Number == 0)
                            .FirstOrDefault();

                        if (nextStageModel != null)
                        {
                            var stepModel = _persistenceService.Step
                                .LoadWhere(x => x.StageID == nextStageModel.Id && x.Number == 0)
                                .FirstOrDefault();
                            WidgetDataService.SaveCurrentModuleProgress(stepModel);
                        }
                    }
                }

                // Every path without a next step in this stage ends here. Any progress saved above
                // only prepares the following stage or level, and the view still returns to the
                // overview.
                return MarkAsCompletedAndNavigateBack(currentStageModel);
            }
        }


        /// <summary>
        /// Reloads the stage's steps, makes the stage and its level current, and saves both.
        /// Example: showing step S of stage T in level L sets T.CurrentStepId to S and
        /// L.CurrentStageId to T, then opens a single step view.
        /// </summary>
        public async Task Show(StageModel stageModel, StepModel stepModel)
        {
            // Stage
            stageModel.CurrentStepId = stepModel.Id;
            UpdateStepModelsInStage(stageModel);
            CurrentStage = stageModel;
            CurrentStage.CurrentStepId = stepModel.Id;

            await Task.Run(async () =>
            {
                // Level
                CurrentLevel = _persistenceService.Level
                    .LoadWhere(x => x.Id == stageModel.LevelId).First();
                CurrentLevel.CurrentStageId = CurrentStage.Id;


                // Remember progress on last visited stageModel
                await _stageCrudService.InsertOrReplaceAsync(CurrentStage);
                _persistenceService.Level.InsertOrReplace(CurrentLevel);
            });

            await _navigationService.PushAsync<ModulesStepViewModel>(
                new ModulesStepViewModel.NavigationParameters(stageModel, stepModel));
        }

        /// <summary>
        /// Opens several steps at once as a stack, so going back walks through the earlier steps.
        /// The last entry becomes the current step, so stepModels must not be empty, because
        /// LastOrDefault would then give null and reading Id would throw.
        /// </summary>
        public async Task Show(StageModel stageModel, IList<StepModel> stepModels)
        {
            // Stage
            var lastStepModel = stepModels.LastOrDefault();
            UpdateStepModelsInStage(stageModel);
            stageModel.CurrentStepId = lastStepModel.Id;
            CurrentStage = stageModel;
            CurrentStage.CurrentStepId = lastStepModel.Id;

            // Level
            CurrentLevel = _persistenceService.Level.FirstOrDefault(x => x.Id == stageModel.LevelId);
            CurrentLevel.CurrentStageId = CurrentStage.Id;

            // Remember progress on last visited stageModel
            await _stageCrudService.InsertOrReplaceAsync(CurrentStage);
            _persistenceService.Level.InsertOrReplace(CurrentLevel);

            // Builds one navigation entry per step, in list order, all sharing the same stage.
            var configurations = stepModels.Select(step =>
                    new PushStackConfiguration(typeof(ModulesStepViewModel),
                        new ModulesStepViewModel.NavigationParameters(stageModel, step)))
                .ToList();
            await _navigationService.PushStackAsync(configurations);
        }

        public Task CompleteStageAndNavigateBack(StageModel stageModel)
        {
            return MarkAsCompletedAndNavigateBack(stageModel);
        }

        /// <summary>
        /// Replaces the level's stage list with the stages stored for its id. The old list is
        /// cleared first.
        /// </summary>
        public LevelModel UpdateStageModelsInLevel(LevelModel levelModel)
        {
            levelModel.Stages?.Clear();
            levelModel.Stages = _persistenceService.Stage.LoadWhere(x => x.LevelId == levelModel.Id);
            return levelModel;
        }

        /// <summary>
        /// Replaces the stage's step list with the steps stored for its id. The old list is cleared
        /// first.
        /// </summary>
        public StageModel UpdateStepModelsInStage(StageModel stageModel)
        {
            stageModel.Steps?.Clear();

            stageModel.Steps = _persistenceService.Step.LoadWhere(x => x.StageID == stageModel.Id);
            return stageModel;
        }

        /// <summary>
        /// Loads stages from the store only when the level has none attached, so an attached
        /// non-empty list is trusted as is. Returns a new list sorted by Number.
        /// </summary>
        public IEnumerable<StageModel> GetStagesFromLevelOrdered(LevelModel levelModel)
        {
            if (levelModel.Stages == null || levelModel.Stages.Count == 0)
            {
                levelModel = UpdateStageModelsInLevel(levelModel);
            }

            return levelModel.Stages.OrderBy(stage => stage.Number).ToList();
        }

        /// <summary>
        /// Steps are reloaded only when the stage has none attached. The result is a new list
        /// sorted by Number.
        /// </summary>
        public IEnumerable<StepModel> GetStepsFromStageOrdered(StageModel stageModel)
        {
            try
            {
                if (stageModel.Steps == null || stageModel.Steps.Count == 0)
                {
                    stageModel = UpdateStepModelsInStage(stageModel);
                }
            }
            catch(Exception)
            {

            }

            return stageModel.Steps.OrderBy(step => step.Number).ToList();
        }

        /// <summary>
        /// Loads levels, stages and steps with one call each and groups them in memory by parent
        /// id. Each stage and each level must have at least one child, because indexing a
        /// dictionary throws KeyNotFoundException for an id with no group.
        /// </summary>
        public IEnumerable<LevelModel> GetLevelsWithAllChildren()
        {
            var levels = _persistenceService.Level.LoadAll();
            var allStages = _persistenceService.Stage.LoadAll();
            var allSteps = _persistenceService.Step.LoadAll();
            Dictionary<Guid, List<StageModel>> stagesByLevelId = allStages.GroupBy(x => x.LevelId)
                .ToDictionary(x => x.Key, y => y.ToList());
            Dictionary<Guid, List<StepModel>> stepsByStageId = allSteps.GroupBy(x => x.StageID)
                .ToDictionary(x => x.Key, y => y.ToList());
            foreach (StageModel stage in allStages)
            {
                stage.Steps = stepsByStageId[stage.Id];
            }

            foreach (LevelModel level in levels)
            {
                level.Stages = stagesByLevelId[level.Id];
            }

            return levels;
        }

        /// <summary>
        /// Same grouping as GetLevelsWithAllChildren but without steps. Every level still needs at
        /// least one stored stage.
        /// </summary>
        public IEnumerable<LevelModel> GetLevelsWithStagesOnly()
        {
            var levels = _persistenceService.Level.LoadAll();
            var stagesByLevelId = _persistenceService.Stage.LoadAll().GroupBy(x => x.LevelId)
                .ToDictionary(x => x.Key, y => y.ToList());
            foreach (LevelModel level in levels)
            {
                level.Stages = stagesByLevelId[level.Id];
            }

            return levels;
        }


        /// <summary>
        /// Counts the stages of this level that the store still shows as incomplete, leaving out
        /// this stage. This stage's completed flag is set in memory but only saved further down.
        /// Example: a level with three stages, two stored as completed and this one not, gives a
        /// count of 0, so the level is marked complete.
        /// </summary>
        private async Task MarkAsCompletedAndNavigateBack(StageModel stageModel)
        {
            stageModel.IsCompleted = true;
            var uncompletedStages = _persistenceService.Stage
                .LoadWhere(x => x.LevelId == stageModel.LevelId && !x.IsCompleted).Where(x => x.Id != stageModel.Id)
                .Count();
            if (uncompletedStages == 0)
            {
                var currentLevel = _persistenceService.Level.LoadWhere(x => x.Id == stageModel.LevelId)
                    .FirstOrDefault();
                if (currentLevel != null)
                {
                    currentLevel.IsCompleted = true;
                    _persistenceService.Level.InsertOrReplace(currentLevel);
                    // Level number 4 is the level whose completion records the course as finished.
                    // HasLastJalbevikGoLevelCompleted looks up the same number.
                    if (currentLevel.Number == 4)
                    {
                        SetJalbevikGoFinished();
                    }
                }
            }

            // Clears the stage's current step so it no longer points at a step inside the finished
            // stage.
            stageModel.CurrentStepId = Guid.Empty;

            // When progress is recorded for this stage, that progress is reset to the stage's step
            // 0.
            var allStageProgresses = WidgetDataService.GetAllStageProgresses();
            var stageProgress = allStageProgresses?.Where(x=>x.Key == stageModel.Id);
            if (stageProgress != null && stageProgress.Any())
            {
                this.WidgetDataService.SaveCurrentModuleProgress(_persistenceService.Step
                    .LoadWhere(x => x.StageID == stageModel.Id && x.Number == 0).FirstOrDefault());
            }
            // Saves the stage with its completed flag and cleared step before returning to the
            // overview.
            await _stageCrudService.InsertOrReplaceAsync(stageModel);
            await _navigationService.PopToAsync<ModulesOverviewViewModel>();
        }

        /// <summary>
        /// Writes the finished setting only when the settings service does not already report it as
        /// set.
        /// </summary>
        private async Task SetJalbevikGoFinished()
        {
            var allreadymarkedfinished = await _settingsService.HasJalbevikGoFinished();
            if (!allreadymarkedfinished)
            {
                await _settingsService.UpdateJalbevikGoFinished();
            }
        }

        /// <summary>
        /// Looks up the step that CurrentStage.CurrentStepId names. CurrentStage must already be
        /// set, for example by Show. The result is null if no step has that id.
        /// </summary>
        public StepModel GetCurrentStepModel()
        {
            var stepModel = _persistenceService.Step.LoadWhere(x => x.Id == CurrentStage.CurrentStepId).FirstOrDefault();
            return stepModel;
        }

        public StepModel GetStepModelFromStepID(Guid stepID)
        {
            return _persistenceService.Step.LoadWhere(x => x.Id == stepID).FirstOrDefault();
        }

        public StageModel GetStageModelFromStageID(Guid stageID)
        {
            return _persistenceService.Stage.LoadWhere(x => x.Id == stageID).FirstOrDefault();
        }

        public LevelModel GetLevelModelFromLevelID(Guid levelID)
        {
            return _persistenceService.Level.LoadWhere(x => x.Id == levelID).FirstOrDefault();
        }

        /// <summary>
        /// Throws if GetCurrentStepModel finds no step.
        /// </summary>
        public int GetCurrentStepNumber()
        {
            return GetCurrentStepModel().Number;
        }

        /// <summary>
        /// Null input is ignored.
        /// </summary>
        public void InsertOrReplaceStepModel(StepModel stepModel)
        {
            if (stepModel != null)
            {
                _persistenceService.Step.InsertOrReplace(stepModel);
            }
        }


        /// <summary>
        /// Saves the step, then saves again each widget already stored under the step's id. It does
        /// not use the step's own in-memory widget list.
        /// </summary>
        public void InsertOrReplaceStepModelWithChildren(StepModel stepModel)
        {
            _persistenceService.Step.InsertOrReplace(stepModel);
            foreach (WidgetModel widget in _persistenceService.Widget.LoadWhere(x => x.StepId == stepModel.Id))
            {
                _persistenceService.Widget.InsertOrReplace(widget);
            }
        }

        /// <summary>
        /// Matches on both level id and stage number, because stage numbers are unique only within
        /// a level.
        /// </summary>
        public StageModel GetStageByNumber(int number, LevelModel level)
        {
            return _persistenceService.Stage.LoadWhere(x => x.LevelId == level.Id && x.Number == number)
                .FirstOrDefault();
        }

        public LevelModel GetLevelByNumber(int number)
        {
            return _persistenceService.Level.LoadWhere(x => x.Number == number).FirstOrDefault();
        }

        /// <summary>
        /// A stored completed flag on level 4 settles the answer at once. Otherwise the level
        /// counts as done when all its stages are completed. A level whose stage list loads empty
        /// therefore gives true, since All is true for an empty sequence.
        /// </summary>
        public bool HasLastJalbevikGoLevelCompleted()
        {
            var jalbevikGoLastLevel = GetLevelByNumber(4);
            if (jalbevikGoLastLevel?.IsCompleted == true)
            {
                return true;
            }

            if (jalbevikGoLastLevel == null)
            {
                return false;
            }

            var allStagesFinished =
                GetStagesFromLevelOrdered(jalbevikGoLastLevel).All(x => x.IsCompleted);
            return allStagesFinished;
        }
    }
}
