/*
 * Fourth step shown when the goal passes the threshold check of step three. Init copies the
 * negative feeling and success probability from the navigation parameters into localized
 * sentences, and continue moves on to the resistance step with NewGoal.
 */
using System.Windows.Input;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    public class CreateGoal04AcceptedGoalviewViewModel : CreateGoalBaseViewModel
    {
        int negativeFeelingsPercentage;
        int successProbabilityPercentage;

        [Reactive] public string NegativeFeelingsText { get; set; }
        [Reactive] public string SuccessProbabilityText { get; set; }

        public ICommand ContinueCommand { get; }

        public CreateGoal04AcceptedGoalviewViewModel()
        {
            Title = TextProvider.GetText("CreateGoalTitle");
            Step = "4/12";

            ContinueCommand = ReactiveCommand.CreateFromTask(OnContinueClicked);
        }

        public override void Start()
        {
            base.Start();
        }

        public override void Stop()
        {
            base.Stop();
        }

        public override void Init(NavigationParameters navigationParam)
        {
            // Base initialization runs first. The values are then read from
            // navigationParam.NewGoalModel, not from NewGoal, and each fills the first format
            // argument of its text; for example, 20 goes into the first sentence and 80 into the
            // second.
            base.Init(navigationParam);
            negativeFeelingsPercentage = navigationParam.NewGoalModel.NegativeFeeling;
            successProbabilityPercentage = navigationParam.NewGoalModel.SuccessProbability;

            NegativeFeelingsText = string.Format(TextProvider.GetText("CreateGoalPage4AcceptText1"), negativeFeelingsPercentage);
            SuccessProbabilityText = string.Format(TextProvider.GetText("CreateGoalPage4AcceptText2"), successProbabilityPercentage);
        }

        async System.Threading.Tasks.Task OnContinueClicked()
        {
            await NavigationService.PushAsync<CreateGoal05PossibleResistanceviewViewModel>(new NavigationParameters(NewGoal));
        }
    }
}
