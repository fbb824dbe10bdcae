/*
 * Shows the useful behaviors gathered in step 7 as models and passes the goal on unchanged to step
 * 9. Init turns each string stored in NewGoal into a UsefulBehaviorModel for the view, and the
 * continue command only navigates onward with the same NewGoal.
 */
namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Acr.UserDialogs;
    using Base.ViewModels;
    using Models;
    using ReactiveUI;

    public class CreateGoal08BehaviorsOverviewViewModel : CreateGoalBaseViewModel
    {
        public IList<UsefulBehaviorModel> Behaviors { get; set; }
        public ICommand ContinueCommand { get; }
        public string HeaderText { get; }
        public string SubHeaderText { get; }
        public string FooterText { get; }
        public string PreFooterText { get; }
        public string ContinueText { get; }

        public CreateGoal08BehaviorsOverviewViewModel()
        {
            Title = TextProvider.GetText("CreateGoalTitle");
            Step = "8/12";

            HeaderText = TextProvider.GetText("CreateGoalStep8Text");
            SubHeaderText = TextProvider.GetText("CreateGoalStep8Text2");
            PreFooterText = TextProvider.GetText("CreateGoalStep8Text3");
            FooterText = TextProvider.GetText("CreateGoalStep8Text4");
            ContinueText = TextProvider.GetText("CreateGoalContinue");

            // The property is typed as IList, but the instance is an ObservableCollection, so
            // items added in Init reach the bound view.
            Behaviors = new ObservableCollection<UsefulBehaviorModel>();
            ContinueCommand = ReactiveCommand.CreateFromTask(OnContinueClicked);
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            // Reads NewGoal only after base.Init has handled the navigation parameters. The
            // collection is never cleared, so a second Init call would append the same behaviors
            // again.
            foreach (var behaviorName in NewGoal.UsefulBehaviors)
            {
                Behaviors.Add(new UsefulBehaviorModel() { UsefulBehaviorText = behaviorName });
            }
        }

        private async Task OnContinueClicked()
        {
            await NavigationService.PushAsync<CreateGoal09ChooseAttitudesViewModel>(new NavigationParameters(NewGoal));
        }
    }
}
