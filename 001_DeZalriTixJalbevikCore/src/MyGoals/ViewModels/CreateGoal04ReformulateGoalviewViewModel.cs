/*
 * Fourth step shown when step three finds the negative feeling at 30 or more, or the success
 * probability under 70. Init turns the positive and negative feelings and the success probability
 * from the navigation parameters into two localized sentences. Continue leads to the same
 * resistance step as the accepted path.
 */
using System.Windows.Input;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    public class CreateGoal04ReformulateGoalviewViewModel : CreateGoalBaseViewModel
    {
        int negativeFeelingsPercentage;
        int positiveFeelingsPercentage;
        int successProbabilityPercentage;

        [Reactive] public string NegativeFeelingsText { get; set; }
        [Reactive] public string SuccessProbabilityText { get; set; }

        public ICommand ContinueCommand { get; }

        public CreateGoal04ReformulateGoalviewViewModel()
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
            base.Init(navigationParam);
            negativeFeelingsPercentage = navigationParam.NewGoalModel.NegativeFeeling;
            positiveFeelingsPercentage = navigationParam.NewGoalModel.PositiveFeeling;
            successProbabilityPercentage = navigationParam.NewGoalModel.SuccessProbability;

            // The first text takes two arguments: positive feeling as {0} and negative as {1}. For
            // example, 60 and 40 fill them in that order, so the localized string must keep that
            // order.
            NegativeFeelingsText = string.Format(TextProvider.GetText("CreateGoalPage4ReformText1"), positiveFeelingsPercentage, negativeFeelingsPercentage);
            SuccessProbabilityText = string.Format(TextProvider.GetText("CreateGoalPage4ReformText2"), successProbabilityPercentage);
        }

        async System.Threading.Tasks.Task OnContinueClicked()
        {
            await NavigationService.PushAsync<CreateGoal05PossibleResistanceviewViewModel>(new NavigationParameters(NewGoal));
        }
    }
}
