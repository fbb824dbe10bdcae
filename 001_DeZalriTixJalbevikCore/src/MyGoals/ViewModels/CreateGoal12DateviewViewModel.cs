/*
 * Final step of the goal-creation wizard: the user picks a date in a native dialog, and the choice
 * is shown on the page and stored on the goal from the wizard's navigation parameters. On
 * continue, the new attitudes, strengths and primers are inserted through their services and their
 * texts are appended to the goal's lists. The goal is then saved and the app returns to the goals
 * overview. NewGoal is set by the base Init, so both commands expect Init to have run first.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

using De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyAttitudes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyPrimers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces;
using ReactiveUI.Fody.Helpers;
using ReactiveUI;
using Splat;
using Acr.UserDialogs;


namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    public class CreateGoal12DateviewViewModel : CreateGoalBaseViewModel
    {
        readonly IMyGoalsService _myGoalsService;
        readonly IUserDialogs _dialogs;

        readonly IAttitudesService _myAttitudesService;
        readonly IPrimersService _myPrimersService;
        readonly IStrengthsService _myStrengthService;

        public CreateGoal12DateviewViewModel()
        {
            _myGoalsService = Locator.Current.GetService<IMyGoalsService>();
            _dialogs = Locator.Current.GetService<IUserDialogs>();

            _myAttitudesService = Locator.Current.GetService<IAttitudesService>();
            _myPrimersService = Locator.Current.GetService<IPrimersService>();
            _myStrengthService = Locator.Current.GetService<IStrengthsService>();
            Title = TextProvider.GetText("CreateGoalTitle");
            Step = "12/12";
            // The date picker runs synchronously because the dialog reports its result through a
            // callback, while continue is async because it awaits several service calls.
            OpenDatePickerCommand = ReactiveCommand.Create(OnOpenDatePicker);
            ContinueCommand = ReactiveCommand.CreateFromTask(OnContinueClicked);
            // DateText holds a localized placeholder until a date is confirmed.
            DateText = TextProvider.GetText("SharedChoose");
        }

        public ICommand ContinueCommand { get; }
        public ICommand OpenDatePickerCommand { get; }

        [Reactive]
        public string DateText { get; set; }

        public override void Start()
        {
            base.Start();
        }

        public override void Stop()
        {
            base.Stop();
        }

        private async Task OnContinueClicked()
        {
            // The new items are inserted before their texts are copied, so the saved goal refers
            // only to entries already stored by their own services.
            await _myAttitudesService.InsertAsync(NewGoal.NewAttitudes);
            await _myStrengthService.InsertAsync(NewGoal.NewStrengths);
            await _myPrimersService.InsertAsync(NewGoal.NewPrimers);

            // Only each item's Text is copied, so the goal's lists hold strings, not the item
            // objects.
            NewGoal.Attitudes.AddRange(NewGoal.NewAttitudes.Select(x => x.Text).ToList());
            NewGoal.Strengths.AddRange(NewGoal.NewStrengths.Select(x => x.Text).ToList());
            NewGoal.Primers.AddRange(NewGoal.NewPrimers.Select(x => x.Text).ToList());

            // The goal is saved only after the three lists are merged, so the stored goal contains
            // the new texts. Popping to the overview then leaves the wizard pages.
            await _myGoalsService.CreateOrUpdateGoal(NewGoal);
            await NavigationService.PopToAsync<MyGoalsOverviewViewModel>();
        }

        private void OnOpenDatePicker()
        {
            var datePromt = new DatePromptConfig
            {
                IsCancellable = true,
                OkText = TextProvider.GetText("SharedOkayText"),
                CancelText = TextProvider.GetText("SharedAbort"),
                iOSPickerStyle = iOSPickerStyle.Wheels
            };

            datePromt.OnAction = (result) =>
            {
                // On cancel, DateText and MemoryDateInBinary keep their earlier values.
                if (!result.Ok)
                    return;

                // The date shows as day, full month name and four-digit year, separated by dots,
                // with the month named by the current culture.
                DateText = result.Value.ToString("dd.MMMM.yyyy");

                // ToBinary keeps the DateTimeKind along with the ticks, so DateTime.FromBinary can
                // restore the same value.
                NewGoal.MemoryDateInBinary = result.Value.ToBinary();
            };

            _dialogs.DatePrompt(datePromt);
        }
    }
}
