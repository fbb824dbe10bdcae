/*
 * Builds a five-level progress list for display. Start calls UpdateLevelState, which appends a
 * done start entry, then one entry per level from the module service, then placeholder entries up
 * to level 5. The work runs synchronously and returns a completed task.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Modules.Progress.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class StepsWidgetViewModel : NewBaseWidgetViewModel
    {
        public ObservableCollection<ModuleProgressItemViewModel> LevelItems { get; set; }

        public StepsWidgetViewModel()
        {
            LevelItems = new ObservableCollection<ModuleProgressItemViewModel>();
        }

        public override void Start()
        {
            base.Start();
            UpdateLevelState().ConfigureAwait(false);
        }

        public override Task StopAndSave()
        {
            return Task.CompletedTask;
        }

        private Task UpdateLevelState()
        {
            var levels = _moduleService.GetLevelsWithStagesOnly();
            LevelItems.Add(new ModuleProgressItemViewModel(true)
            {
                Text = TextProvider.GetText("MyProgressExerciseStart"),
                TextInImage = "0",
                IsDone = true
            });

            foreach (var level in levels)
            {
                // Level numbers are zero-based but displayed numbers start at 1. A level with no
                // stages counts as done because All is true on an empty sequence, and any
                // displayed number of 5 or more is marked last.
                var levelNumber = level.Number + 1;
                var newLevel = new ModuleProgressItemViewModel(true)
                {
                    Text = TextProvider.GetText($"MyProgressExerciseLevel{levelNumber}"),
                    TextInImage = levelNumber.ToString(),
                    IsDone = level.Stages.All(x => x.IsCompleted),
                    IsLast = 5 <= levelNumber
                };
                LevelItems.Add(newLevel);
            }

            // Fillers continue from the level count. For example, three levels numbered 0 to 2
            // give entries 1 to 3 from data, plus undone fillers 4 and 5, with 5 marked last.
            for (var i = levels.Count() + 1; i <= 5; i++)
            {
                var newLevel = new ModuleProgressItemViewModel(true)
                {
                    Text = TextProvider.GetText($"MyProgressExerciseLevel{i}"),
                    TextInImage = i.ToString(),
                    IsDone = false,
                    IsLast = 5 <= i
                };
                LevelItems.Add(newLevel);
            }

            return Task.CompletedTask;
        }
    }
}
