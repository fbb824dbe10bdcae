/*
 * Holds one useful-behavior entry with flags for editing and a hint, plus three commands for entry
 * events; it derives from ReactiveObject directly, not from a shared item base.
 */
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels
{
    public class MyGoalDetailsBehaviorItemViewModel : ReactiveUI.ReactiveObject
    {
        [Reactive]
        public UsefulBehaviorModel Model { get; set; }

        [Reactive]
        public bool EditingEnabled { get; set; }

        [Reactive]
        public bool ShowHint { get; set; }

        public ICommand EntryCompletedCommand { get; set; }

        public ICommand EntryFocusedCommand { get; set; }

        public ICommand EntryUnfocusedCommand { get; set; }

        public MyGoalDetailsBehaviorItemViewModel()
        {
            // Editing starts enabled, while ShowHint keeps its default of false.
            EditingEnabled = true;
        }
    }
}
