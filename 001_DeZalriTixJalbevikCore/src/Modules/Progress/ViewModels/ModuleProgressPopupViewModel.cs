/*
 * Fills the rows of a progress popup in one of three ways: the steps of the current stage, every
 * level with its stages, or the introduction sequence. The constructor resolves the services from
 * the Splat locator. A caller then runs one Populate method, which sets the header text, hides the
 * footer and appends rows to Items. NavigateBackCommand closes the popup by emptying the whole
 * popup stack.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Introduction.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Progress.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Onboarding.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using ReactiveUI.Fody.Helpers;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Services;
using Splat;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ReactiveUI;
using De.ZalriTix.Jalbevik.Core.Introduction.Models;

namespace De.ZalriTix.Jalbevik.Core.Modules.Progress.ViewModels
{
    public class ModuleProgressPopupViewModel : BaseViewModel
    {
        private readonly IIntroductionProgressService _introductionProgressService;

        private readonly IModuleService _moduleService;

        private readonly IModuleStartService _moduleStartService;

        private readonly IAnamnesisService _anamnesisService;

        private readonly ISettingsService _settingsService;

        [Reactive]
        public bool ShouldShowListFooter { get; set; }

        [Reactive]
        public string ListHeaderText { get; set; }

        /// <summary>
        /// No Populate method clears this collection, so calling two of them on one instance leaves
        /// both lists in it.
        /// </summary>
        public ObservableCollection<ModuleProgressItemViewModel> Items { get; set; }

        [Reactive]
        public ICommand NavigateBackCommand { get; set; }

        public ModuleProgressPopupViewModel()
        {
            _introductionProgressService = Locator.Current.GetService<IIntroductionProgressService>();
            _moduleService = Locator.Current.GetService<IModuleService>();
            _moduleStartService = Locator.Current.GetService<IModuleStartService>();
            _anamnesisService = Locator.Current.GetService<IAnamnesisService>();
            _settingsService = Locator.Current.GetService<ISettingsService>();
            NavigateBackCommand = ReactiveCommand.CreateFromTask(OnNavigateBackPressed);
            Items = new ObservableCollection<ModuleProgressItemViewModel>();
            ShouldShowListFooter = true;
        }

        public async Task OnNavigateBackPressed()
        {
            // PopAllAsync removes every page on the popup stack, not only this one.
            await PopupNavigation.PopAllAsync();
        }

        public void PopulateItemsFromCurrentStage()
        {
            ListHeaderText = TextProvider.GetText("MyProgressPopupText1") + " " + TextProvider.GetText(_moduleService.CurrentStage.Title);
            ShouldShowListFooter = false;
            // Each step is compared with this number. A lower number makes the step done, an equal
            // number makes it current, and a higher number leaves it neither. For current number 3
            // and steps 1 to 5, steps 1 and 2 are done and step 3 is current.
            var currentStageNumber = _moduleService.GetCurrentStepNumber();
            var stageSteps = _moduleService.GetStepsFromStageOrdered(_moduleService.CurrentStage);

            int i = 0;
            foreach (var step in stageSteps)
            {
                // Passing false leaves TextColor at its default, so only the background shows
                // progress here. TextInImage counts from 1 by position in the ordered list, not by
                // step.Number.
                var item = new ModuleProgressItemViewModel(false)
                {
                    Text = TextProvider.GetText(step.Title),
                    TextInImage = $"{i + 1}"
                };
                if (step.Number == currentStageNumber)
                {
                    item.IsCurrent = true;
                }

                if (step.Number < currentStageNumber)
                {
                    item.IsDone = true;
                }

                Items.Add(item);
                i++;
            }

            // The final step is dropped and the new last row is flagged IsLast. This needs at
            // least two steps, because RemoveAt(-1) or Last() on an empty collection throws.
            Items.RemoveAt(Items.Count - 1);
            Items.Last().IsLast = true;
        }

        public void PopulateItemsFromAllLevels()
        {
            ShouldShowListFooter = false;
            ListHeaderText = TextProvider.GetText("MyJalbevikMyTraining");
            var levels = _moduleService.GetLevelsWithStagesOnly();
            // The start row is always done and has no TextInImage. It also guarantees that Items
            // is not empty when IsLast is set at the end.
            Items.Add(new ModuleProgressItemViewModel(true)
            {
                Text = TextProvider.GetText("MyProgressExerciseStart"),
                IsDone = true
            });

            // The current level is the in-progress level with the highest Number, where in
            // progress means it has a current stage id and is not completed. If no level is in
            // progress, the first level is used, which requires the list to be non-empty. Example:
            // levels numbered 0, 1 and 2, with 0 and 1 in progress, give level 1.
            LevelModel currentLevel = null;
            var inProgressLevels = levels.Where(x => x.CurrentStageId != Guid.Empty && !x.IsCompleted);
            if (inProgressLevels.Count() > 0)
            {
                currentLevel = inProgressLevels.Aggregate((arg1, arg2) => arg1.Number > arg2.Number ? arg1 : arg2);
            }
            else
            {
                currentLevel = levels.First();
            }

            foreach (var level in levels)
            {
                // The shown number is level.Number plus one, so Number 0 shows the localized level
                // text followed by 1.
                var levelItemNumber = level.Number + 1;
                Items.Add(new ModuleProgressItemViewModel(true)
                {
                    Text = TextProvider.GetText("MyProgressExerciseLevel") + levelItemNumber.ToString(),
                    TextInImage = levelItemNumber.ToString(),
                    IsCurrent = level == currentLevel,
                    IsDone = level.Stages.All(x => x.IsCompleted),
                    Level = 0
                });

                foreach (var stage in level.Stages)
                {
                    Items.Add(new ModuleProgressItemViewModel(true)
                    {
                        Text = TextProvider.GetText(stage.PrimaryText),
                        IsCurrent = level.CurrentStageId == stage.Id,
                        IsDone = stage.IsCompleted,
                        Level = 1
                    });
                }
            }

            // Placeholder rows pad the list up to five level rows, numbered on from the count of
            // real levels rather than from their Number. With 3 levels, rows 4 and 5 are added
            // with neither done nor current set. With five or more levels nothing is added.
            for (int i = levels.Count() + 1; i <= 5; i++)
            {
                Items.Add(new ModuleProgressItemViewModel(true)
                {
                    Text = TextProvider.GetText("MyProgressExerciseLevel") + i.ToString(),
                    TextInImage = i.ToString(),
                    Level = 0
                });
            }

            Items[Items.Count - 1].IsLast = true;
        }

        public async Task PopulateItemsFromJalbevikStart()
        {
            ShouldShowListFooter = false;
            ListHeaderText = TextProvider.GetText("MyJalbevikMyTraining");
            // The whole list is built before any row is added, so Items gets nothing if building
            // throws.
            foreach (var item in await CreateIntroductionProgressItems())
            {
                Items.Add(item);
            }
        }

        private async Task<IList<ModuleProgressItemViewModel>> CreateIntroductionProgressItems()
        {
            // The anamnesis may be missing. userSymptoms is then null, and before the start is
            // finished every symptom row is hidden.
            var anamnesisModel = await _anamnesisService.LoadFirstOrDefaultAsync();
            var jalbevikStartFinished = await _settingsService.HasJalbevikStartFinished();
            var userSymptoms = anamnesisModel?.Symptoms;

            ModuleProgressItemViewModel CreateModuleProgressItem(string textKey, bool isDone)
            {
                return new ModuleProgressItemViewModel(true)
                {
                    Text = TextProvider.GetText(textKey),
                    Level = 1,
                    IsDone = isDone
                };
            }

            // Before the start is finished, a row is shown only if the user's symptoms include
            // that flag. Afterwards every symptom row is shown.
            bool ShouldShowItem(Symptom symptom)
            {
                if(!jalbevikStartFinished) 
                {
                    return userSymptoms?.HasFlag(symptom) ?? false;
                }
                return true;
            }

            var introductionProgress = await _introductionProgressService.GetIntroductionProgressAsync();

            // The first row is always done. The three fixed rows and the final next-step row
            // follow the stored progress flags, and any symptom rows are placed between them in
            // the order below.
            var items = new List<ModuleProgressItemViewModel>
            {
                new ModuleProgressItemViewModel(true)
                {
                    Text = TextProvider.GetText("MyJalbevikStartTitle"),
                    IsDone = true
                },

                CreateModuleProgressItem("MyJalbevikStartKnowledgeTitle", introductionProgress.KnowledgeFinished),
                CreateModuleProgressItem("MyJalbevikStartSoundTitle", introductionProgress.SoundFinished),
                CreateModuleProgressItem("MyJalbevikStartRelaxTitle", introductionProgress.RelaxationFinished)
            };

            if (ShouldShowItem(Symptom.Geraeuscheempfindlich))
            {
                items.Add(CreateModuleProgressItem("MyJalbevikStartHyperakusisTitle", introductionProgress.HyperacusisFinished));
            }
            if (ShouldShowItem(Symptom.Kiefergelenksprobleme))
            {
                items.Add(CreateModuleProgressItem("MyJalbevikStartCMDTitle", introductionProgress.CMDFinished));
            }
            if (ShouldShowItem(Symptom.HoereSchlecter))
            {
                items.Add(CreateModuleProgressItem("MyJalbevikStartHearinglossTitle", introductionProgress.HearingLossFinished));
            }
            if (ShouldShowItem(Symptom.SchlafeSchlechter))
            {
                items.Add(CreateModuleProgressItem("MyJalbevikStartSleepDisorderTitle", introductionProgress.SleepDisorderFinished));
            }

            items.Add(CreateModuleProgressItem("MyJalbevikStartNextStepTitle", introductionProgress.NextStepsFinished));

            // Once the start is finished every row is marked done. The current marker, which goes
            // to the first row not done or else to the last row, then falls on the last row.
            if(jalbevikStartFinished)
            {
                items.ForEach(x => x.IsDone = true);
            }

            (items.FirstOrDefault(x => !x.IsDone) ?? items.Last()).IsCurrent = true;
            // The list always holds at least five rows, so Last() has a row to flag.
            items.Last().IsLast = true;

            return items;
        }

        /// <summary>
        /// Returns a fixed list of rows with literal text instead of localized keys. It has a start
        /// row, two levels with seven stages each, and then five levels without stages, with the
        /// last one flagged IsLast. Level one and its first stage are both marked current.
        /// </summary>
        private IList<ModuleProgressItemViewModel> CreateDemoModules()
        {
            return new List<ModuleProgressItemViewModel>()
            {
                new ModuleProgressItemViewModel(true) { Text = "Start", IsDone = true },
                new ModuleProgressItemViewModel(true){ Text = "1. Level", TextInImage = "1", IsCurrent = true },
                new ModuleProgressItemViewModel(true){ Text = "Etappe eins", Level = 1, IsCurrent = true },
                new ModuleProgressItemViewModel(true){ Text = "Etappe zwei", Level = 1 },
                new ModuleProgressItemViewModel(true){ Text = "Etappe drei", Level = 1 },
                new ModuleProgressItemViewModel(true){ Text = "Etappe vier", Level = 1 },
                new ModuleProgressItemViewModel(true){ Text = "Etappe fünf", Level = 1 },
                new ModuleProgressItemViewModel(true){ Text = "Etappe sechs", Level = 1 },
                new ModuleProgressItemViewModel(true){ Text = "Etappe sieben", Level = 1 },
                new ModuleProgressItemViewModel(true){ Text = "2. Level", TextInImage = "2" },
                new ModuleProgressItemViewModel(true){ Text = "Etappe eins", Level = 1 },
                new ModuleProgressItemViewModel(true){ Text = "Etappe zwei", Level = 1 },
                new ModuleProgressItemViewModel(true){ Text = "Etappe drei", Level = 1 },
                new ModuleProgressItemViewModel(true){ Text = "Etappe vier", Level = 1 },
                new ModuleProgressItemViewModel(true){ Text = "Etappe fünf", Level = 1 },
                new ModuleProgressItemViewModel(true){ Text = "Etappe sechs", Level = 1 },
                new ModuleProgressItemViewModel(true){ Text = "Etappe sieben", Level = 1 },
                new ModuleProgressItemViewModel(true){ Text = "3. Level", TextInImage = "3" },
                new ModuleProgressItemViewModel(true){ Text = "4. Level", TextInImage = "4" },
                new ModuleProgressItemViewModel(true){ Text = "5. Level", TextInImage = "5" },
                new ModuleProgressItemViewModel(true){ Text = "6. Level", TextInImage = "6" },
                new ModuleProgressItemViewModel(true){ Text = "7. Level", TextInImage = "7", IsLast = true }
            };
        }
    }
}
