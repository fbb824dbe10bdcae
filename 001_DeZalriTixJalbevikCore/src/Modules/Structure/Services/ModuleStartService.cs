/*
 * Rebuilds the level, stage, step and widget tables from stage classes compiled into this
 * assembly, and prepares stages for display. InitializeLevels reads the stored rows, builds the
 * new content through GetLevelsFromFiles, clears the tables, copies each stage's progress state
 * from its old row onto the new stage with the same id, and bulk-inserts the result.
 * GetLevelsFromFiles creates every stage class under the levels namespace, drops repeated levels,
 * and SetGroupsByGuid links children to their parents and numbers them. StartStage picks the
 * current step from saved progress, keeps the steps up to it, follows custom next-step links,
 * loads their widgets and passes them to the module service. SetLockDateForNextStage uses server
 * time to set a stage's lock date and schedule an unlock reminder.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Services
{
    public class ModuleStartService : IModuleStartService
    {
        private readonly IPersistenceService _persistence;

        private readonly IModuleService _moduleService;

        private readonly IDateTimeService _timeService;

        private readonly ITextProvider _localization;

        private readonly IStageCRUDService _stageCrudService;

        private readonly IReminderNotificationService _reminderService;

        private IWidgetDataService _widgetDataService;
        /// <summary>
        /// Resolved from the Splat locator on first access and cached; if the locator returns null,
        /// the lookup is tried again on the next access.
        /// </summary>
        public IWidgetDataService WidgetDataService => _widgetDataService ?? (_widgetDataService = Splat.Locator.Current.GetService<IWidgetDataService>());

        private readonly WidgetFactory _widgetFactory;

        public ModuleStartService(
            IPersistenceService persistenceService,
            IModuleService moduleService,
            IDateTimeService dateTimeService,
            ITextProvider textProvider, 
            IStageCRUDService stageCRUDService,
            IReminderNotificationService reminderNotificationService)
        {
            _persistence = persistenceService;

            _moduleService = moduleService;

            _timeService = dateTimeService;

            _localization = textProvider;

            _stageCrudService = stageCRUDService;

            _reminderService = reminderNotificationService;

            _widgetFactory = new WidgetFactory();

        }

        /// <summary>
        /// Clears five tables, one more than InitializeLevels refills.
        /// </summary>
        public void DeleteAllLevelData()
        {
            _persistence.Level.DeleteAll();
            _persistence.Stage.DeleteAll();
            _persistence.Step.DeleteAll();
            _persistence.Widget.DeleteAll();
            _persistence.WidgetListItem.DeleteAll();
        }

       

        public void InitializeLevels()
        {
            try
            {
                // Rows of every kind go into one list of the shared base type, so the stage loop
                // below can look up an old row by id alone.
                List<BaseModelGuid> dBLevels = new List<BaseModelGuid>();
                foreach (LevelModel level in _persistence.Level.LoadAll())
                {
                    dBLevels.Add(level);
                }
                foreach (StageModel stage in _persistence.Stage.LoadAll())
                {
                    dBLevels.Add(stage);
                }
                foreach (StepModel step in _persistence.Step.LoadAll())
                {
                    dBLevels.Add(step);
                }
                foreach (WidgetModel widget in _persistence.Widget.LoadAllWithChildren(false))
                {
                    dBLevels.Add(widget);
                }

                // The new content is built before anything is deleted, so an exception while
                // creating the stage classes leaves the stored tables untouched.
                var levelModelsFromLevel = GetLevelsFromFiles();

                // Delete and reinsert are not done in one transaction. If an insert fails after
                // this point, the tables may be left partly empty and the error reaches the caller.
                DeleteAllLevelData();

                // Only the levels are taken from the flat list; stages, steps and widgets are
                // reached through the child lists that SetGroupsByGuid assigned, so they come out
                // grouped by parent.
                var newLevels = levelModelsFromLevel.OfType<LevelModel>().ToList();
                var newStages = newLevels.SelectMany(x => x.Stages).ToArray();
                var newSteps = newStages.SelectMany(x => x.Steps).ToArray();
                var newWidgets = newSteps.SelectMany(x => x.Widgets).ToArray();

                foreach (var newStageModel in newStages)
                {
                    // The search covers old rows of every kind, but state is copied only when the
                    // match is a StageModel; a new stage with no old row keeps the values its
                    // class gave it.
                    var equalStageFromDB = dBLevels.FirstOrDefault(x => x.Id == newStageModel.Id);
                    if (equalStageFromDB is StageModel stageModel)
                    {
                        newStageModel.IsCompleted = stageModel.IsCompleted;
                        newStageModel.LockDate = stageModel.LockDate;
                        newStageModel.IsEnabled = stageModel.IsEnabled;
                        // A remembered step is kept only if a step with that id exists in the new
                        // content, so a step removed from the content does not leave a dangling CurrentStepId.
                        if (newSteps.Any(x => x.Id == stageModel.CurrentStepId))
                        {
                            newStageModel.CurrentStepId = stageModel.CurrentStepId;
                        }
                    }
                }   

                // Parents are inserted before children: levels, then stages, steps and widgets.
                _persistence.Level.InsertBulk(newLevels);
                _persistence.Stage.InsertBulk(newStages);
                _persistence.Step.InsertBulk(newSteps);
                _persistence.Widget.InsertBulk(newWidgets);
            }
            catch(Exception)
            {
                // The caller keeps the former app version, so the levels are built again on the next start.
                throw;
            }

        }

        public List<BaseModelGuid> GetLevelsFromFiles()
        {
           var namespaceForLevels = "De.ZalriTix.Jalbevik.Core.Modules.Levels";
            // Only public types whose namespace starts with the levels namespace are used, grouped
            // by the number after ".Level" and ordered numerically, so Level10 follows Level9. A
            // type directly in the levels namespace, or in a deeper one such as Level3.Sub, makes
            // int.Parse throw.
            var widgetTypes = GetType().GetTypeInfo().Assembly.ExportedTypes
            .Where(type => type.Namespace.StartsWith(namespaceForLevels))
            .ToLookup(n =>  int.Parse(n.Namespace.Replace(namespaceForLevels+".Level","")), n => n.Name)
            .OrderBy(s => s.Key);

            var levelModelsFromLevel = new List<BaseModelGuid>();
            foreach (var widgetType in widgetTypes)
            {
                // Stages are taken in name order (Stage1 … Stage9); the order of the types in the
                // assembly follows the source files and is no stage order.
                foreach (var widget in widgetType.OrderBy(name => name))
                {
                    // Each class needs a parameterless constructor and must implement
                    // ILoadableStage; its flat list of models is appended. Type.GetType gets no
                    // assembly name here. Names are compared as text, so Stage10 sorts before
                    // Stage2.
                    var fromLevel = ((ILoadableStage)Activator.CreateInstance(Type.GetType(namespaceForLevels + ".Level" + widgetType.Key + "." + widget))).CreateStageWithChildren();
                    levelModelsFromLevel.AddRange(fromLevel);
                }

            }
            // Duplicates are removed before grouping because SetGroupsByGuid walks every level
            // left in the list.
            RemoveDuplicateLevelmodels(levelModelsFromLevel);
            SetGroupsByGuid(levelModelsFromLevel);
            return levelModelsFromLevel;
        }

        /// <summary>
        /// Keeps the first level seen for each id and removes the later ones. Example: if Stage1
        /// and Stage2 of Level1 both return level L, the second L is removed. Stages, steps and
        /// widgets are not deduplicated here.
        /// </summary>
        private void RemoveDuplicateLevelmodels(List<BaseModelGuid> modelsFromLevel) 
        {
            var duplicateLevelModels = new List<LevelModel>();
            var uniqueLevelModels = new List<LevelModel>();
            foreach (LevelModel level in modelsFromLevel.OfType<LevelModel>())
            {
                if (uniqueLevelModels.FindIndex(l => l.Id.Equals(level.Id)) >= 0)
                {
                    duplicateLevelModels.Add(level);
                }
                else
                {
                    uniqueLevelModels.Add(level);
                }
            }

            foreach (LevelModel duplicateLevel in duplicateLevelModels)
            {
                modelsFromLevel.Remove(duplicateLevel);
            }
        }

        /// <summary>
        /// Children are grouped by parent id and assigned as each parent's list; then every item
        /// gets a Number.
        /// </summary>
        private void SetGroupsByGuid(List<BaseModelGuid> modelsFromLevel)
        {
            var levelsList = modelsFromLevel.OfType<LevelModel>().ToArray();
            var stageList = modelsFromLevel.OfType<StageModel>().ToArray();
            var stepList = modelsFromLevel.OfType<StepModel>().ToArray();
            var widgetsList = modelsFromLevel.OfType<WidgetModel>().ToArray();
           

            //set GuiId of Stages in the levels
            var levelStageDict = stageList.GroupBy(x => x.LevelId).ToDictionary(x => x.Key, y => y.ToList());
            var levelStepDict = stepList.GroupBy(x => x.StageID).ToDictionary(x => x.Key, y => y.ToList());
            var stepWidgetDict = widgetsList.GroupBy(x => x.StepId).ToDictionary(x => x.Key, y => y.ToList());

            // The counter names are shifted one level: stageNumberCounter numbers levels across
            // the whole list, stepNumberCounter numbers stages within a level, widgetNumberCounter
            // numbers steps within a stage and numberCounter numbers widgets within a step.
            // Example: two levels of two stages each give levels 0 and 1 and stages 0 and 1 in
            // each.
            var numberCounter = 0;
            var widgetNumberCounter = numberCounter;
            var stepNumberCounter = numberCounter;
            var stageNumberCounter = numberCounter;
            foreach (var level in levelsList)
            {
                level.Number = stageNumberCounter;
                stageNumberCounter++;
                // The dictionary indexer throws KeyNotFoundException for a level without stages;
                // the same holds below for a stage without steps and a step without widgets.
                var levelStages = levelStageDict[level.Id];
                level.Stages = levelStages;
                foreach (var stage in levelStages)
                {
                    stage.Number = stepNumberCounter;
                    stepNumberCounter++;
                    var stageSteps = levelStepDict[stage.Id];
                    stage.Steps = stageSteps;

                    foreach (var step in stageSteps)
                    {

                        step.Number = widgetNumberCounter;
                        widgetNumberCounter++;
                        var stepWidgets = stepWidgetDict[step.Id];
                        step.Widgets = stepWidgets;

                        foreach (var widget in stepWidgets)
                        {
                            widget.Number = numberCounter;
                            // Only StepCounter widgets are parsed, from the leading digits of
                            // Text1: "3 of 10" gives 3, while "Step 3" has no leading digit and
                            // sets nothing. If a step has several StepCounter widgets, the last
                            // one that parses wins.
                            if (widget.Type == WidgetType.StepCounter && int.TryParse(new string(widget.Text1.TakeWhile(char.IsDigit).ToArray()), out int progressNumber))
                            {
                                step.ProgressNumber = progressNumber;
                            }
                            numberCounter++;
                        }
                        // Reset after each step so widget numbers restart at 0 in the next step;
                        // the resets below do the same for steps and stages.
                        numberCounter = 0;
                    }
                    widgetNumberCounter = 0;
                }
                stepNumberCounter = 0;
            }
        }
                
        /// <summary>
        /// levelNumber is the level's position across all levels and stageNumber the stage's
        /// position within that level, as numbered in SetGroupsByGuid. A missing level throws
        /// ArgumentException, while a missing stage returns null.
        /// </summary>
        public StageModel GetStageModel(int levelNumber, int stageNumber)
        {
            var levelModel = _persistence.Level.LoadWhere(x => x.Number == levelNumber).FirstOrDefault();
            if(levelModel == null)
            {
                throw new ArgumentException(string.Format("No Level with Number {0} found.", levelNumber));
            }
            return _persistence.Stage.LoadWhere(x => x.LevelId == levelModel.Id && x.Number.Equals(stageNumber)).FirstOrDefault();
        }

       

        public IEnumerable<LevelModel> GetAllLevelsWithChildren()
        {
            return _moduleService.GetLevelsWithAllChildren();
        }

        //Demo
        public async Task StartDemoStage()
        {
            // Uses the first stored level and its first stage in the order the store returns them;
            // with no levels, level.Id throws NullReferenceException.
            var level = _persistence.Level.LoadAll().FirstOrDefault();
            var stage = _persistence.Stage.LoadWhere(x => x.LevelId == level.Id).FirstOrDefault();
            _moduleService.UpdateStepModelsInStage(stage);
            // Aggregate keeps the step with the lowest Number and throws InvalidOperationException
            // if the stage has no steps.
            var demoStep = stage.Steps.Aggregate((arg1, arg2) => arg1.Number < arg2.Number ? arg1 : arg2);
            // The demo widgets replace the step's widgets only in memory; nothing is saved.
            demoStep.Widgets = GetOneWidgetOfEveryType(demoStep.Id);
            await _moduleService.Show(stage, demoStep);
        }

        public async Task StartStage(StageModel stage)
        {

            // The update runs on the thread pool and is awaited before stage.Steps is read below.
            await Task.Run(() => { return _moduleService.UpdateStepModelsInStage(stage); });

            StepModel currentStepModel = null;
            var stageProgresses = WidgetDataService.GetAllStageProgresses();
            // Progress saved by the widget service overrides the stage's own CurrentStepId. If no
            // step has the remembered number, the stage's own CurrentStepId is kept.
            if (stageProgresses.ContainsKey(stage.Id))
            {
                var step = stage.Steps;
                // Item1 of the stored progress is a step number, matched against step Number, not
                // an id.
                var currentStepNumber = stageProgresses[stage.Id].Item1;
                var rememberedStep = step.FirstOrDefault(x => x.Number == currentStepNumber);
                stage.CurrentStepId = rememberedStep?.Id ?? stage.CurrentStepId;
            }

            if (stage.CurrentStepId.Equals(Guid.Empty))
            {
                // With no remembered step, the step with the lowest Number is used; on equal
                // numbers the strict comparison keeps the earlier step.
                currentStepModel = stage.Steps.Aggregate((arg1, arg2) => arg1.Number < arg2.Number ? arg1 : arg2);
            }
            else
            {
                // If the id belongs to no step, this is null, IndexOf returns -1, Take(0) yields
                // an empty array, and Show receives no steps.
                currentStepModel = stage.Steps.FirstOrDefault(x => x.Id.Equals(stage.CurrentStepId));
            }
            var stepIndex = stage.Steps.IndexOf(currentStepModel);
            // Steps are cut by their position in the list, not by Number. Example: the current
            // step at index 2 keeps indexes 0, 1 and 2.
            var stepsToShowIncludingCurrentStep = stage.Steps.Take(stepIndex + 1).ToArray();

            var filteredStepsToShowIncludingCurrentStep = FilterOutSkipSteps(stepsToShowIncludingCurrentStep);

            var fastStepIds = filteredStepsToShowIncludingCurrentStep.Select(x => x.Id).ToList();
            // Widgets for all kept steps are loaded in one query and then split by StepId.
            var widgets = await GetWidgetsBySteps(fastStepIds);
            foreach (var step in filteredStepsToShowIncludingCurrentStep)
            {
                step.Widgets = widgets.Where(x => x.StepId == step.Id).ToList();
            }
            await _moduleService.Show(stage, filteredStepsToShowIncludingCurrentStep); 
        }

        /// <summary>
        /// Returns the input unchanged when no step sets CustomNextStepId. Otherwise it walks in
        /// list order and keeps a step if no jump is pending or if it is the jump target. Example:
        /// A (next C), B, C (no next), D keeps A, C and D and skips B.
        /// </summary>
        private StepModel[] FilterOutSkipSteps(StepModel[] stepModels)
        {
            var allNextStepsIdNotSet = stepModels.All(x => x.CustomNextStepId == Guid.Empty);
            if (allNextStepsIdNotSet)
            {
                return stepModels;
            }
            else
            {
                var filteredStepModels = new List<StepModel>();
                var nextStepId = Guid.Empty;
                foreach (var step in stepModels)
                {
                    if (nextStepId == Guid.Empty || nextStepId == step.Id)
                    {
                        filteredStepModels.Add(step);
                        nextStepId = step.CustomNextStepId;
                    }
                }
                return filteredStepModels.ToArray();
            }
        }

        /// <summary>
        /// Does nothing and returns true when LockDate is already at or after minDate. Returns
        /// false when server time is missing or earlier than minDate.
        /// </summary>
        public async Task<bool> SetLockDateForNextStage(StageModel model, DateTime minDate)
        {
            if (model.LockDate < minDate)
            {
                var dateTime = await _timeService.GetServerTime();
                // A null server time becomes DateTime.MinValue. Reaching this line means LockDate
                // < minDate, so minDate is above MinValue and a null always returns false; that
                // keeps dateTime.Value below from failing.
                if (dateTime.GetValueOrDefault(DateTime.MinValue) < minDate)
                {
                    return false;
                }
                DateTime serverTimeNow = dateTime.Value;
                // Example: WorkingTime 2 and server time T give a lock date of T plus two days.
                model.LockDate = serverTimeNow.AddDays(model.WorkingTime);
                var reminderNotification = new ReminderNotification()
                {
                    NotificationTitle = _localization.GetText("ReminderNotificationStageUnlockedTitel"),
                    NotificationMessage = _localization.GetText("ReminderNotificationStageUnlockedText"),
                    NotificationType = NotificationType.StageUnlocked,
                    NotificationDate = DateTime.Now.AddDays(model.WorkingTime)
                };
                // Saving and reminder creation are started without awaiting, so true is returned
                // before either finishes, and their failures are not seen here.
                _stageCrudService.InsertOrReplaceAsync(model).RunWithoutNotAwaitedWarning();
                _reminderService.Create(reminderNotification).RunWithoutNotAwaitedWarning();
                return true;
            }
            return true; 
        }

        private async Task<IList<WidgetModel>> GetWidgetsBySteps(IList<Guid> stepIds)
        {
            // The query runs on the thread pool and returns widgets of every listed step in one
            // list.
            return await Task.Run(() => { return _persistence.Widget.LoadWhereWithChildren(x => stepIds.Contains(x.StepId)); });
        }

        private void GetWidgetsByStep(StepModel step)
        {
            // Replaces the step's widgets with all stored widgets whose StepId matches.
            step.Widgets = _persistence.Widget.LoadWhereWithChildren(x => x.StepId.Equals(step.Id));
        }

        /// <summary>
        /// For each WidgetType in declared order, takes the first stored widget of that type, fills
        /// it with demo values and moves it to the given step. Rows are numbered 0, 1, 2 in that
        /// order, and types with no stored widget are skipped. Changes stay in memory.
        /// </summary>
        private List<WidgetModel> GetOneWidgetOfEveryType(Guid stepId)
        {
            Array widgetTypes = Enum.GetValues(typeof(WidgetType));
            var widgetList = new List<WidgetModel>();
            var foundWidgets = new List<WidgetType>();
            int row = 0;
            //Get widgetModel of type widget
            var widgetsFromLevel = _persistence.Widget.LoadAllWithChildren(false);
            foreach (WidgetType widgetType in widgetTypes)
            {
                var widgetModel = widgetsFromLevel.FirstOrDefault(x => x.Type == widgetType);
                if (widgetModel != null)
                {
                    widgetList.Add(widgetModel);
                    widgetModel.Row = row++;
                    widgetModel.StepId = stepId;
                    widgetModel.Text1 = "Text1Demo";
                    widgetModel.Text2 = "Text2Demo";
                    widgetModel.Text3 = "Text3Demo";
                    widgetModel.Text4 = "Text4Demo";
                    widgetModel.Text5 = "Text5Demo";
                    widgetModel.ImageOrIconSource1 = "sample.png";
                    widgetModel.ImageOrIconSource2 = "sample.png";
                    widgetModel.PopupTextMessage = "popupTextDemo";
                    widgetModel.PopupTextTitle = "popupTitleDemo";
                    widgetModel.Bool1 = true;
                    widgetModel.Bool2 = true;
                    widgetModel.Number = 60;
                    widgetModel.NumberValue1 = 40;
                    widgetModel.NumberValue2 = 70;
                    widgetModel.ActionType = ActionType.ShowScrollableOkDialog;
                    widgetModel.Value = null;
                    widgetModel.AudioSource = null;
                    widgetModel.VideoSource = null;
                }
                else
                {
                    foundWidgets.Add(widgetType);
                }
            }
            return widgetList;
        }

        /// <summary>
        /// stepNumber is the step's position within the stage as numbered in SetGroupsByGuid;
        /// returns null when no step matches.
        /// </summary>
        public StepModel GetStepModel(Guid stageGuid, int stepNumber)
        {
            return _persistence.Step.LoadWhere(x => x.StageID == stageGuid && x.Number.Equals(stepNumber)).FirstOrDefault();
        }
    }
}
