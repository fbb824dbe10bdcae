/*
 * Shared base for the goal-creation wizard steps: each step reads the goal being built from its
 * navigation parameters and exposes it as NewGoal, along with a title and a step label.
 */
using System;
using ReactiveUI.Fody.Helpers;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    public abstract class CreateGoalBaseViewModel : BaseViewModel<CreateGoalBaseViewModel.NavigationParameters>
    {
        [Reactive]
        public MyGoalModel NewGoal { get; set; }

        public string Title { get; set; }
        public string Step { get; set; }

        public override void Init(NavigationParameters navigationParam)
        {
            // The base Init runs before the null check, so it also receives a null argument.
            base.Init(navigationParam);

            if (navigationParam == null)
                throw new ArgumentNullException(nameof(navigationParam));

            // A missing goal model throws the same ArgumentNullException, naming navigationParam,
            // as a null argument does.
            NewGoal = navigationParam.NewGoalModel ?? throw new ArgumentNullException(nameof(navigationParam));
        }

        public class NavigationParameters : Base.ViewModels.ViewModelNavigationParameters.BaseViewModelNavigationParameters
        {
            public MyGoalModel NewGoalModel { get; }

            public NavigationParameters(MyGoalModel newGoalModel)
            {
                // The constructor accepts null, and Init then rejects it.
                NewGoalModel = newGoalModel;
            }
        }
    }
}
