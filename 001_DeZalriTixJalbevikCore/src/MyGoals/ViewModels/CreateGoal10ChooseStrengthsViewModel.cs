/*
 * Lets the user tick loaded strengths and add their own, as step 10 of goal creation. Loaded
 * strengths are listed first in Items and also tracked in Strengths. The free-text entry cells
 * come after them and are also tracked in StrengthsEntry. Completing the last entry with text
 * appends a new blank cell, and completing an earlier entry blank removes it from both lists. On
 * continue, ticked strength texts and non-blank new strength models are written into NewGoal
 * before step 11 is pushed.
 */
namespace De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels
{
    using De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces;
    using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
    using MyGoals.ViewModels.ItemViewModels;
    using ReactiveUI;
    using Splat;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Xamarin.Forms.Internals;

    public class CreateGoal10ChooseStrengthsViewModel : CreateGoalBaseViewModel
    {
        public ICommand ContinueCommand { get; }
        public IList<StrengthItemViewModel> Strengths { get; }
        public IList<StrengthItemViewModel> StrengthsEntry { get; }
        public ObservableCollection<StrengthItemViewModel> Items { get; }

        public CreateGoal10ChooseStrengthsViewModel()
        {
            Title = TextProvider.GetText("CreateGoalTitle");
            Step = "10/12";

            Strengths = new List<StrengthItemViewModel>();
            StrengthsEntry = new List<StrengthItemViewModel>();

            Items = new ObservableCollection<StrengthItemViewModel>();

            ContinueCommand = ReactiveCommand.CreateFromTask(OnContinueClicked);

            // Runs without being awaited, so the loaded strengths and the entry cell fill in after
            // the constructor returns.
            InitData().ConfigureAwait(false);
        }

        private async Task InitData()
        {
            // Nothing is caught here, so if loading throws, InitData stops and the entry cell is
            // never created.
            await LoadData();
            await CreateCell();
        }

        private async Task LoadData()
        {
            var strengthsServices = Locator.Current.GetService<De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces.IStrengthsService>();
            var result= await strengthsServices.LoadAllAsync();
            result.ForEach(strength =>
            {
                var strengthViewModel = new StrengthItemViewModel { Model = strength };
                Strengths.Add(strengthViewModel);
                Items.Add(strengthViewModel);
            });
        }

        private async Task OnContinueClicked()
        {
            // Only ticked loaded strengths count, and their texts become NewGoal.Strengths. For
            // example, ticking two of five loaded strengths stores two strings.
            var selectedStrengths = Strengths.Where(strength => strength.IsChecked).Select(strength => strength.Model).ToList();
            NewGoal.Strengths = selectedStrengths.Select(x => x.Text).ToList();

            NewGoal.NewStrengths = new List<StrengthModel>();
            foreach (var strengthsEntry in StrengthsEntry)
            {
                // Blank entries, including the trailing empty cell, are not passed on.
                if (!string.IsNullOrWhiteSpace(strengthsEntry.Model.Text))
                {
                    NewGoal.NewStrengths.Add(strengthsEntry.Model);
                }
            }

            await NavigationService.PushAsync<CreateGoal11ChoosePrimerViewModel>(new NavigationParameters(NewGoal));
        }

        private async Task CreateCell()
        {
            StrengthItemViewModel strengthItem = new StrengthItemViewModel { Model = new StrengthModel() };
            strengthItem.EditorCompletedCommand = ReactiveCommand.CreateFromTask(async () => await OnTextCompleted(strengthItem));

            StrengthsEntry.Add(strengthItem);
            Items.Add(strengthItem);
        }

        private async Task OnTextCompleted(StrengthItemViewModel strengthItem)
        {
            if (strengthItem != null)
            {
                if (string.IsNullOrWhiteSpace(strengthItem.Model?.Text))
                {
                    // The last entry cell is kept even when blank, so there is always a place to
                    // type and the Count - 1 index stays valid.
                    if (!Equals(strengthItem, StrengthsEntry[StrengthsEntry.Count - 1]))
                    {
                        StrengthsEntry.Remove(strengthItem);
                        Items.Remove(strengthItem);
                    }
                }
                else
                {
                    // For example, with entries ["calm", blank], filling the blank with "curious"
                    // appends a third, empty cell; refilling "calm" adds nothing.
                    if (Equals(strengthItem, StrengthsEntry[StrengthsEntry.Count - 1]))
                    {
                        await CreateCell();
                    }
                }
            }
        }        
    }
}
