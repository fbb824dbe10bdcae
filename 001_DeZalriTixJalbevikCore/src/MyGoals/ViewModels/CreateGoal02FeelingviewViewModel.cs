/*
 * Second step of goal creation, asking for a positive and a negative feeling value on NewGoal.
 * Start subscribes to each value twice: once to decide whether continue is allowed, and once to
 * mirror the value as display text, where any negative value shows as "0". Continue shows an alert
 * while the button is disabled, otherwise it passes NewGoal on to the success probability step.
 */
using System;
using System.Reactive.Linq;
using System.Windows.Input;
using Acr.UserDialogs;
using ReactiveUI;
using Splat;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    public class CreateGoal02FeelingviewViewModel : CreateGoalBaseViewModel
    {
        [Reactive] private bool PositiveSliderChanged { get; set; }
        [Reactive] private bool NegativeSliderChanged { get; set; }
        private readonly IUserDialogs _userDialogs;

        public ICommand ContinueCommand { get; }
        public string FormulatedNewGoalHeadlineText { get; }
        public string FeelingQuestionText { get; }
        public string FeelingQuestionText2 { get; }
        public string ContinueText { get; }
        [Reactive] public bool ContinueButtonEnabled { get; set; }

        [Reactive] public string NormalizedPositiveValue { get; set; }

        [Reactive] public string NormalizedNegativeValue { get; set; }

        public CreateGoal02FeelingviewViewModel()
        {
            _userDialogs = Locator.Current.GetService<IUserDialogs>();

            Title = TextProvider.GetText("CreateGoalTitle");
            Step = "2/12";
            FormulatedNewGoalHeadlineText = TextProvider.GetText("CreateGoalStep2Text");
            FeelingQuestionText = TextProvider.GetText("CreateGoalStep2Text2");
            FeelingQuestionText2 = TextProvider.GetText("CreateGoalStep2Text3");
            ContinueText = TextProvider.GetText("CreateGoalContinue");

            ContinueCommand = ReactiveCommand.CreateFromTask(OnContinueClicked);
        }

        public override void Start()
        {
            // Either value changing reruns the same check, which reads both values from NewGoal
            // rather than its argument, so the parameter name positiveFeeling doesn't limit it to
            // one slider.
            NewGoal.WhenAnyValue(x => x.PositiveFeeling).Subscribe(OnSliderChanged);
            NewGoal.WhenAnyValue(x => x.NegativeFeeling).Subscribe(OnSliderChanged);

            // A negative value is shown as "0": for example -1 gives "0" and 35 gives "35".
            NewGoal.WhenAnyValue(x => x.PositiveFeeling).Subscribe(x =>
                NormalizedPositiveValue = x < 0 ? "0" : x.ToString()
            );

            NewGoal.WhenAnyValue(x => x.NegativeFeeling).Subscribe(x =>
                NormalizedNegativeValue = x < 0 ? "0" : x.ToString()
            );
            
            base.Start();
        }

        public override void Stop()
        {
            base.Stop();
        }

        public void OnSliderChanged(int positiveFeeling)
        {
            // Enables only once both values are zero or more: positive 50 with negative -1 leaves
            // the button as it was. Nothing here ever sets it back to false.
            if(NewGoal.PositiveFeeling >= 0 && NewGoal.NegativeFeeling >= 0)
                ContinueButtonEnabled = true;
        }
        
        private async System.Threading.Tasks.Task OnContinueClicked()
        {
            if(!ContinueButtonEnabled)
            {
                await _userDialogs.AlertAsync(new AlertConfig { Message = TextProvider.GetText("MyGoalsStep2PopupText1"), OkText = TextProvider.GetText("SharedOkText") });
                return;
            }    
            
            await NavigationService.PushAsync<CreateGoal03SuccessProbabilityviewViewModel>(new NavigationParameters(NewGoal));
        }
    }
}
