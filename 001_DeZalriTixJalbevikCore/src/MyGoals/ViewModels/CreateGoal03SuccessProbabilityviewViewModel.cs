/*
 * Third step of goal creation, asking for a success probability on NewGoal and then routing to one
 * of two fourth steps. Start mirrors the value as text and enables continue once it is above zero.
 * Continue either shows an alert or picks the reformulate or accepted view from the values
 * collected in steps two and three.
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
    public class CreateGoal03SuccessProbabilityviewViewModel : CreateGoalBaseViewModel
    {
        [Reactive] public string NormalizedValue { get; set; }
        private readonly IUserDialogs _userDialogs;

        public ICommand ContinueCommand { get; }
        public string FormulatedNewGoalHeadlineText { get; }
        public string SuccessProbabilityQuestion { get; }
        public string ContinueText { get; }
        [Reactive] public bool ContinueButtonEnabled { get; set; }

        public CreateGoal03SuccessProbabilityviewViewModel()
        {
            _userDialogs = Locator.Current.GetService<IUserDialogs>();

            Title = TextProvider.GetText("CreateGoalTitle");
            Step = "3/12"; 
            FormulatedNewGoalHeadlineText = TextProvider.GetText("CreateGoalStep2Text");
            ContinueText = TextProvider.GetText("CreateGoalContinue");
            SuccessProbabilityQuestion = TextProvider.GetText("CreateGoalStep3Text");

            ContinueCommand = ReactiveCommand.CreateFromTask(OnContinueClicked);
        }

        public override void Start()
        {
            NewGoal.WhenAnyValue(x => x.SuccessProbability).Subscribe(OnSliderChanged);
            // Negative values display as "0". Zero also displays as "0", but unlike positive
            // values it does not enable continue.
            NewGoal.WhenAnyValue(x => x.SuccessProbability).Subscribe(x =>
                NormalizedValue = x < 0 ? "0" : x.ToString()
            );
            base.Start();
        }

        public override void Stop()
        {
            base.Stop();
        }

        public void OnSliderChanged(int successProbability)
        {
            // The test is strictly greater than zero, so a probability of 0 keeps continue
            // disabled. Once the button is true, it is never reset here.
            if(NewGoal.SuccessProbability > 0)
                ContinueButtonEnabled = true;
        }
        
        private async System.Threading.Tasks.Task OnContinueClicked()
        {
            if(!ContinueButtonEnabled)
            {
                await _userDialogs.AlertAsync(new AlertConfig { Message = TextProvider.GetText("MyGoalsStep3PopupText1"), OkText = TextProvider.GetText("SharedOkText") }); 
                return;
            }
            
            // Reformulate when the negative feeling reaches 30 or the probability is under 70. For
            // example, negative 30 with probability 90 reformulates, negative 10 with 69
            // reformulates, and negative 20 with 80 goes to the accepted view.
            if(NewGoal.NegativeFeeling >= 30 || NewGoal.SuccessProbability < 70)
                await NavigationService.PushAsync<CreateGoal04ReformulateGoalviewViewModel>(new NavigationParameters(NewGoal));
            else
                await NavigationService.PushAsync<CreateGoal04AcceptedGoalviewViewModel>(new NavigationParameters(NewGoal));
        }
    }
}
