/*
 * Lets the user tick loaded primers and type new ones, as step 11 of goal creation. Items shows
 * loaded primers first, also held in Primers, then the typed entry cells, also held in
 * PrimersEntry. Completing the last entry with text appends a fresh blank cell, and blanking an
 * earlier entry removes it from both lists. Continue stores ticked primer texts and non-blank new
 * primer models in NewGoal, then pushes CreateGoal12DateviewViewModel.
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

    public class CreateGoal11ChoosePrimerViewModel : CreateGoalBaseViewModel
    {
        public ICommand ContinueCommand { get; }
        public IList<PrimerViewModel> Primers { get; }
        public IList<PrimerViewModel> PrimersEntry { get; }
        public ObservableCollection<PrimerViewModel> Items { get; }

        public CreateGoal11ChoosePrimerViewModel()
        {
            Title = TextProvider.GetText("CreateGoalTitle");
            Step = "11/12";

            Primers = new List<PrimerViewModel>();
            PrimersEntry = new List<PrimerViewModel>();
            Items = new ObservableCollection<PrimerViewModel>();

            ContinueCommand = ReactiveCommand.CreateFromTask(OnContinueClicked);

            // Fire-and-forget, so the primers list fills after construction.
            InitData().ConfigureAwait(false);
        }

        private async Task InitData()
        {
            // Loading comes first, so the entry cell always ends up after the loaded primers in
            // Items. If loading throws, the entry cell is not added.
            await LoadData();
            await CreateCell();
        }

        private async Task LoadData()
        {
            var primersService = Locator.Current.GetService<De.ZalriTix.Jalbevik.Core.MyPrimers.Interfaces.IPrimersService>();
            var result= await primersService.LoadAllAsync();
            result.ForEach(primer =>
            {
                var primerViewModel = new PrimerViewModel { Model = primer };
                Primers.Add(primerViewModel);
                Items.Add(primerViewModel);
            });
        }

        private async Task OnContinueClicked()
        {
            // Selected primers are reduced to their Text, while new primers below keep the full
            // PrimerModel.
            var selectedPrimers = Primers.Where(primer => primer.IsChecked).Select(primer => primer.Model).ToList();
            NewGoal.Primers = selectedPrimers.Select(x => x.Text).ToList();

            NewGoal.NewPrimers = new List<PrimerModel>();
            foreach (var primersEntry in PrimersEntry)
            {
                // The trailing blank cell and blank entries are left out of NewPrimers.
                if (!string.IsNullOrWhiteSpace(primersEntry.Model.Text))
                {
                    NewGoal.NewPrimers.Add(primersEntry.Model);
                }
            }

            await NavigationService.PushAsync<CreateGoal12DateviewViewModel>(new NavigationParameters(NewGoal));
        }

        private async Task CreateCell()
        {
            PrimerViewModel primerItem = new PrimerViewModel { Model = new PrimerModel() };
            primerItem.EditorCompletedCommand = ReactiveCommand.CreateFromTask(async () => await OnTextCompleted(primerItem));

            PrimersEntry.Add(primerItem);
            Items.Add(primerItem);
        }

        private async Task OnTextCompleted(PrimerViewModel primersItem)
        {
            if (primersItem != null)
            {
                if (string.IsNullOrWhiteSpace(primersItem.Model?.Text))
                {
                    // The last cell survives even when blank, keeping PrimersEntry non-empty for
                    // the index above.
                    if (!Equals(primersItem, PrimersEntry[PrimersEntry.Count - 1]))
                    {
                        PrimersEntry.Remove(primersItem);
                        Items.Remove(primersItem);
                    }
                }
                else
                {
                    // Only the last cell spawns a new one, so exactly one blank cell trails the
                    // filled entries.
                    if (Equals(primersItem, PrimersEntry[PrimersEntry.Count - 1]))
                    {
                        await CreateCell();
                    }
                }
            }
        }
    }
}
