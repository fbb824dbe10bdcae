/*
 * Alternative fourth step offering three proof prompts and an accept text, all built once from
 * localized strings in the constructor. Unlike its sibling step views, it puts the step counter
 * into Title itself rather than into Step. Continue pushes the resistance step with NewGoal, while
 * the back command pops the stack to the formulate view.
 */
using System;
using System.Windows.Input;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    public class CreateGoal04ProofGoalviewViewModel : CreateGoalBaseViewModel
    {
        public DateTime TemporaryDate { get; set; } = DateTime.Now;

        public ICommand ContinueCommand { get; }
        public ICommand BackToFormulateGoalCommand { get; }

        public string CreateGoal04HeadlineText { get; }
        public string MyGoalHeadlineText { get; }
        public string ContinueText { get; }
        public string CreateGoalFirstProofText { get; }
        public string CreateGoalSecondProofText { get; }
        public string CreateGoalThirdProofText { get; }
        public string CreateGoalAcceptProofText { get; }
        public string BackToFormulateText { get; }

        public CreateGoal04ProofGoalviewViewModel()
        {
            // The title reads as the localized title, then a space, then 4/12.
            Title = $"{TextProvider.GetText("CreateGoalTitle")} {"4/12"}";
            CreateGoal04HeadlineText = TextProvider.GetText("CreateGoalStep4Text");

            CreateGoalFirstProofText = TextProvider.GetText("CreateGoalStep4Text2");
            CreateGoalSecondProofText = TextProvider.GetText("CreateGoalStep4Text3");
            CreateGoalThirdProofText = TextProvider.GetText("CreateGoalStep4Text4");
            CreateGoalAcceptProofText = TextProvider.GetText("CreateGoalStep4Text5");
            BackToFormulateText = TextProvider.GetText("CreateGoalStep4Text6");
            ContinueText = TextProvider.GetText("CreateGoalContinue");

            ContinueCommand = ReactiveCommand.CreateFromTask(OnContinueClicked);
            // Built with Create, not CreateFromTask: the handler is synchronous and starts the pop
            // without awaiting it.
            BackToFormulateGoalCommand = ReactiveCommand.Create(OnBackToFormulateGoalClicked);
        }

        public override void Start()
        {
            base.Start();
        }

        public override void Stop()
        {
            base.Stop();
        }

        void OnBackToFormulateGoalClicked()
        {
            // Pops back to the formulate view instead of pushing, so the navigation stack shrinks
            // rather than grows.
            NavigationService.PopToAsync<CreateGoal01FormulateviewViewModel>();
        }

        async System.Threading.Tasks.Task OnContinueClicked()
        {
            await NavigationService.PushAsync<CreateGoal05PossibleResistanceviewViewModel>(new NavigationParameters(NewGoal));
        }
    }
}
