/*
 * Drives the first step of goal creation: once started, it watches the shared NewGoal's Title and
 * keeps ContinueButtonEnabled true only while that title has non-whitespace text. Pressing
 * continue either shows a localized alert when the button is disabled or pushes the feelings step,
 * handing over the same NewGoal so later steps keep editing one object.
 */
using System;
using System.Windows.Input;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using ReactiveUI;
using Splat;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    public class CreateGoal01FormulateviewViewModel : CreateGoalBaseViewModel
    {
        private readonly IUserDialogs _userDialogs;

        [Reactive] public bool ContinueButtonEnabled { get; set; }
        public ICommand ContinueCommand { get; }

        public CreateGoal01FormulateviewViewModel()
        {
            _userDialogs = Locator.Current.GetService<IUserDialogs>();

            Title = TextProvider.GetText("CreateGoalTitle");
            Step = "1/12";

            ContinueCommand = ReactiveCommand.CreateFromTask(OnContinueClicked);
        }

        public override void Start()
        {
            // WhenAnyValue also emits the current Title on subscription, so the button state is
            // right from the start and not only after the first edit.
            NewGoal.WhenAnyValue(x => x.Title).Subscribe(OnTitleChanged);

            base.Start();
        }

        public override void Stop()
        {
            base.Stop();
        }

        public void OnTitleChanged(string title)
        {
            // The argument is ignored and the title is reread from NewGoal, so null, empty and
            // whitespace-only titles all give false.
            ContinueButtonEnabled = !string.IsNullOrWhiteSpace(NewGoal.Title);
        }

        private async System.Threading.Tasks.Task OnContinueClicked()
        {
            if (!ContinueButtonEnabled)
            {
                await _userDialogs.AlertAsync(new AlertConfig
                {
                    Message = TextProvider.GetText("MyGoalsStep1PopupText1"),
                    OkText = TextProvider.GetText("SharedOkText")
                });
                return;
            }

            await NavigationService.PushAsync<CreateGoal02FeelingviewViewModel>(new NavigationParameters(NewGoal));
        }
    }
}
