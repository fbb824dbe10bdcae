/*
 * Collects the goal's useful behaviors as a growing list of text cells for step 7 of 12 of goal
 * creation. The constructor adds one empty cell. Each cell's editor-completed command runs
 * OnUsefulBehaviorTextCompleted. That method appends a fresh cell when the last cell gets text,
 * and removes a cell left blank unless it is the last one. After each completion the continue flag
 * is recomputed from the cell count. OnContinueClicked copies the non-empty texts into NewGoal
 * before pushing the behaviors overview.
 */
namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Base.ViewModels;
    using De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces;
    using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
    using ReactiveUI;
    using ReactiveUI.Fody.Helpers;
    using Acr.UserDialogs;
    using Splat;

    public class CreateGoal07UsefulBehaviorsViewModel : CreateGoalBaseViewModel
    {
        private readonly IMyGoalsService _myGoalsService;
        private readonly IUserDialogs _userDialogs;
        /// <summary>
        /// Backing field for ContinueButtonEnabled; it stays false until a completed entry has
        /// grown the list to two cells.
        /// </summary>
        private bool continueButtonEnabled;

        public CreateGoal07UsefulBehaviorsViewModel()
        {
            _myGoalsService = Locator.Current.GetService<IMyGoalsService>();
            _userDialogs = Locator.Current.GetService<IUserDialogs>();

            Title = TextProvider.GetText("CreateGoalTitle");
            Step = "7/12";

            ContinueCommand = ReactiveCommand.CreateFromTask(OnContinueClicked);
            UsefulBehaviorsList = new ObservableCollection<ItemViewModels.UsefulBehaviorItemViewModel>();

            // CreateCell never awaits anything, so the first cell is already in the list when the
            // constructor returns.
            CreateCell().ConfigureAwait(false);
        }

        public ICommand ContinueCommand { get; }
        public ObservableCollection<ItemViewModels.UsefulBehaviorItemViewModel> UsefulBehaviorsList { get; }

        [Reactive]
        public bool ContinueButtonEnabled
        {
            get => continueButtonEnabled;
            set => this.RaiseAndSetIfChanged(ref continueButtonEnabled, value);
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
            // Counts cells, not texts. One filled entry plus the trailing blank cell gives Count 2
            // and enables continue, while a lone blank cell gives Count 1 and disables it.
            ContinueButtonEnabled = UsefulBehaviorsList.Count >= 2;
        }

        private async Task OnContinueClicked()
        {
            // Tapping while disabled shows an alert instead of navigating, because the command
            // itself stays executable.
            if (!ContinueButtonEnabled)
            {
                await _userDialogs.AlertAsync(new AlertConfig
                {
                    Message = TextProvider.GetText("SharedNoUserInputPopup"),
                    OkText = TextProvider.GetText("SharedOkText")
                });
                return;
            }

            // A new list is built on every tap, so coming back to this step and continuing again
            // does not duplicate entries. The empty check drops the trailing blank cell.
            NewGoal.UsefulBehaviors = new List<string>();
            foreach (var usefulBehavior in UsefulBehaviorsList)
            {
                if (!String.IsNullOrEmpty(usefulBehavior.UsefulBehavior.UsefulBehaviorText))
                    NewGoal.UsefulBehaviors.Add(usefulBehavior.UsefulBehavior.UsefulBehaviorText);
            }

            await NavigationService.PushAsync<CreateGoal08BehaviorsOverviewViewModel>(new NavigationParameters(NewGoal));
        }

        private async Task CreateCell()
        {
            ItemViewModels.UsefulBehaviorItemViewModel usefulBehaviorItem = new ItemViewModels.UsefulBehaviorItemViewModel
            {
                UsefulBehaviorLabelText = TextProvider.GetText("CreateGoalUsefulBehavior"),
                UsefulBehaviorLabelHelpText = TextProvider.GetText("CreateGoalUsefulBehaviorManual"),
                UsefulBehavior = new UsefulBehaviorModel()
            };

            // The lambda captures this item, so the handler knows which cell finished editing.
            usefulBehaviorItem.EditorCompletedCommand = ReactiveCommand.CreateFromTask(async () => await OnUsefulBehaviorTextCompleted(usefulBehaviorItem));

            UsefulBehaviorsList.Add(usefulBehaviorItem);
        }

        private async Task OnUsefulBehaviorTextCompleted(ItemViewModels.UsefulBehaviorItemViewModel usefulBehaviorItem)
        {
            if (usefulBehaviorItem != null)
            {
                if (string.IsNullOrWhiteSpace(usefulBehaviorItem.UsefulBehavior.UsefulBehaviorText))
                {
                    // The last cell is never removed, so the list never becomes empty and the
                    // Count - 1 index stays valid.
                    if (!Equals(usefulBehaviorItem, UsefulBehaviorsList[UsefulBehaviorsList.Count - 1]))
                    {
                        UsefulBehaviorsList.Remove(usefulBehaviorItem);
                    }
                }
                else
                {
                    // Only completing the last cell adds a new one; editing an earlier cell leaves
                    // the count alone. For example, with cells ["walk", blank], completing the
                    // blank one with "read" appends another blank, giving three cells and keeping
                    // continue enabled.
                    if (Equals(usefulBehaviorItem, UsefulBehaviorsList[UsefulBehaviorsList.Count - 1]))
                    {
                        await CreateCell();
                    }
                }

                OnTitleChanged();
            }
        }        
    }
}
