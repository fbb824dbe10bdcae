/*
 * Fifth step, collecting a variable-length list of inner resistances as editable rows. The list
 * starts with one blank row. When a row finishes editing, it is removed if it is blank and not the
 * last row, and a new blank row is appended if the edited row was the last one and is now filled.
 * Continue needs at least two rows, then stores each non-empty text as a key of NewGoal's
 * resistance dictionary for the if-then step.
 */
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels.ItemViewModels;
using ReactiveUI;
using Splat;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    public class CreateGoal05PossibleResistanceviewViewModel : CreateGoalBaseViewModel
    {
        private readonly IUserDialogs _userDialogs;
        private readonly IMyGoalsService _myGoalsService;

        [Reactive] public bool ContinueButtonEnabled { get; set; }

        public ICommand ContinueCommand { get; }
        public ObservableCollection<InnerResistanceItemViewModel> InnerResistances { get; }
        public IMyGoalsService MyGoalsService => _myGoalsService;

        public CreateGoal05PossibleResistanceviewViewModel()
        {
            _myGoalsService = Locator.Current.GetService<IMyGoalsService>();
            _userDialogs = Locator.Current.GetService<IUserDialogs>();

            Title = TextProvider.GetText("CreateGoalTitle");
            Step = "5/12";

            ContinueCommand = ReactiveCommand.CreateFromTask(OnContinueClicked);
            InnerResistances = new ObservableCollection<InnerResistanceItemViewModel>();

            // Adds the first blank row during construction, so the list is never empty. CreateCell
            // completes synchronously.
            CreateCell().ConfigureAwait(false);
        }

        public override void Start()
        {
            base.Start();
        }

        public override void Stop()
        {
            base.Stop();
        }

        public void OnTitleChanged()
        {
            // Completing the first filled row appends a blank one, so the count moves from 1 to 2
            // and continue becomes enabled.
            ContinueButtonEnabled = InnerResistances.Count >= 2;
        }

        private async Task OnContinueClicked()
        {
            if (!ContinueButtonEnabled)
            {
                await _userDialogs.AlertAsync(new AlertConfig
                {
                    Message = TextProvider.GetText("SharedNoUserInputPopup"),
                    OkText = TextProvider.GetText("SharedOkText")
                });
                return;
            }

            // A new dictionary replaces any earlier one, so continuing again after returning to
            // this step drops the then-texts stored by step six.
            NewGoal.InnerRessistences = new System.Collections.Generic.Dictionary<string, string>();

            foreach (var innerResistance in InnerResistances)
            {
                // Only null or empty texts are skipped. Equal texts share one key through the
                // indexer, so duplicates collapse instead of throwing, and every value starts
                // empty for step six to fill.
                if(!string.IsNullOrEmpty(innerResistance.InnerResistance.ResistanceText))
                    NewGoal.InnerRessistences[innerResistance.InnerResistance.ResistanceText] = "";
            }    

            await NavigationService.PushAsync<CreateGoal06IfThenSentencesViewModel>(new NavigationParameters(NewGoal));
        }

        private async Task CreateCell()
        {
            InnerResistanceItemViewModel innerResistanceItem = new InnerResistanceItemViewModel
            {
                PossibleInnerResistanceText = TextProvider.GetText("CreateGoalPossibleInnerResistance"),
                PossibleInnerResistanceHelpText = TextProvider.GetText("CreateGoalPossibleInnerResistanceManual"),
                InnerResistance = new InnerResistanceModel()
            };

            // The lambda captures this specific row, so the handler knows which row finished
            // editing.
            innerResistanceItem.EditorCompletedCommand = ReactiveCommand.CreateFromTask(async () =>
                {
                    await OnInnerResistanceTextCompleted(innerResistanceItem);
                });

            InnerResistances.Add(innerResistanceItem);

            await Task.CompletedTask;
        }

        async Task OnInnerResistanceTextCompleted(InnerResistanceItemViewModel innerResistanceItem)
        {
            if (innerResistanceItem != null)
            {
                if (string.IsNullOrWhiteSpace(innerResistanceItem.InnerResistance?.ResistanceText))
                {
                    // Only a blank row that is not the last is removed. The last row always stays,
                    // which keeps the list non-empty and the index Count - 1 valid.
                    if (!Equals(innerResistanceItem, InnerResistances[InnerResistances.Count - 1]))
                        InnerResistances.Remove(innerResistanceItem);
                }
                else
                {
                    // Filling a middle row adds nothing; only filling the last row grows the list.
                    if (Equals(innerResistanceItem, InnerResistances[InnerResistances.Count - 1]))
                        await CreateCell();
                }

                OnTitleChanged();
            }

            await Task.CompletedTask;
        }
    }
}
