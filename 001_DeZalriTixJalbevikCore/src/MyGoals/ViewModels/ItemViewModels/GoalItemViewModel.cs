/*
 * Carries one goal model and two commands for a list item; the commands are assigned from outside,
 * not built here.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using ReactiveUI.Fody.Helpers;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels
{
    public class GoalItemViewModel : BaseItemViewModel
    {
        /// <summary>
        /// The Fody [Reactive] weaving adds change notification to these setters, so replacing the
        /// model or a command updates bound views.
        /// </summary>
        [Reactive]
        public MyGoalModel GoalModel { get; set; }

        [Reactive]
        public ICommand ShowMoreCommand { get; set; }

        [Reactive]
        public ICommand ToggleAchievedCommand { get; set; }
    }
}
